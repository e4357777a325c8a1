namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 职位状态
    /// </summary>
    public enum EnumPosState
    {
        发布中 = 0
    }
}
