namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 接口返回 JSON 的键名（搜索建议、搜索历史）
    /// </summary>
    public static class WebApiConfig
    {
        public const string Receive_status = "status";
        public const string Receive_resultarray = "resultarray";
        public const string Receive_result = "result";
    }
}
