namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 接口返回 JSON 的键名（检查/设置进度的结果）
    /// </summary>
    public static class Keyword
    {
        public const string Result = "result";
        public const string Data = "data";
        public const string Ids = "ids";
        public const string Count = "count";
    }
}
