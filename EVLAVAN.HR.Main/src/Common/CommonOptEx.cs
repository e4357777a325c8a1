namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// CommonOpt 的字符串方法写成扩展方法（调用处的写法 str.Method()）
    /// </summary>
    public static class CommonOptEx
    {
        public static string ClearProccessStatus(this string info)
        {
            return CommonOpt.ClearProccessStatus(info);
        }

        public static string GetHtmlFont(this string str)
        {
            return CommonOpt.GetHtmlFont(str);
        }
    }
}
