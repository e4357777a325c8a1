namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 账号绑定状态
    /// </summary>
    public enum EnumBoundStatus
    {
        已绑定 = 0,
        已被绑定 = 1
    }
}
