namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 职位状态
    /// </summary>
    public enum EnumJobStatus
    {

    }
}
