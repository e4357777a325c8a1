namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 积分兑换校验结果：status 为 0 时不可兑换，message 为原因
    /// </summary>
    public class ExchangeGoodsResult
    {
        public int status { get; set; }

        public string message { get; set; }
    }
}
