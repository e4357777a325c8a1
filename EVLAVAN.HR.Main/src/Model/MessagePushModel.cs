namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Plain data holder for a pushed notice; every field is a string, including link_type, so
    /// callers compare it as text.
    /// </summary>
    public class MessagePushModel
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 消息标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 消息概要
        /// </summary>
        public string desc { get; set; }

        /// <summary>
        /// 链接类型
        /// </summary>
        public string link_type { get; set; }

        /// <summary>
        /// 消息链接
        /// </summary>
        public string link { get; set; }
    }
}
