namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 平台类型 1-企业 2-官方 3-渠道
    /// </summary>
    public enum EnumChannelType
    {
        Company = 1,
        Official = 2,
        Channel = 3
    }
}
