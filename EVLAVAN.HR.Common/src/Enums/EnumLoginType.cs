namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 登录方式
    /// </summary>
    public enum EnumLoginType
    {
        hand = 0,
        banner = 1
    }
}
