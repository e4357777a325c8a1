namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 性别
    /// </summary>
    public enum EnumSex
    {
        男 = 0
    }
}
