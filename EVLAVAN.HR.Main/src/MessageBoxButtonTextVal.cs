namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 提示框按钮文字
    /// </summary>
    public static class MessageBoxButtonTextVal
    {
        public const string 确定按钮文字 = "确定";
        public const string 取消按钮文字 = "取消";
    }
}
