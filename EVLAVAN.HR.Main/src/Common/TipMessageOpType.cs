namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 提示框的标题
    /// </summary>
    public static class TipMessageOpType
    {
        public const string Confirm = "提示";
    }
}
