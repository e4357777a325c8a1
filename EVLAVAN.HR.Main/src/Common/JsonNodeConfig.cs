namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 推送消息的节点名
    /// </summary>
    public static class JsonNodeConfig
    {
        public const string action = "action";
        public const string type = "type";
        public const string data = "data";
    }
}
