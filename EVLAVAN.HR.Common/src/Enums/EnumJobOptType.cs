namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 职位操作类型
    /// </summary>
    public enum EnumJobOptType
    {

    }
}
