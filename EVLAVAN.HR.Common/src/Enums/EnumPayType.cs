namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public enum EnumPayType
    {
        None = 0,
        WeChat = 1,
        Alipay = 2,
        NONE = 3,
        WECHAT = 4,
        ALIPAY = 5,
        UnKnow = 6,
        Wechat = 7
    }
}
