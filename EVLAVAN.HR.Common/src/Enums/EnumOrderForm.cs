namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum EnumOrderForm
    {
        Share = 0,
        Own = 1,
        ORDER = 2,
        SMS = 3,
        OrderBuy = 4,
        SmsBuy = 5
    }
}
