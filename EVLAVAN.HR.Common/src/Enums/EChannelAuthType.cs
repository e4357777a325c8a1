namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 渠道账号授权类型，本地（无渠道账号）为 0，与 EnumAccountType.NONE 相同
    /// </summary>
    public enum EChannelAuthType
    {
        本地 = 0
    }
}
