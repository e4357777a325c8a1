using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// A plain data record for one notice; every property is an unvalidated auto-property, so
    /// subject and url may be null or empty.
    /// </summary>
    public class NoticesMsg
    {
        /// <summary>
        /// 自编主键
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 通知标题
        /// </summary>
        public string subject { get; set; }
        /// <summary>
        /// 通知链接
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 消息Id
        /// </summary>
        public int msg_id { get; set; }
    }
}
