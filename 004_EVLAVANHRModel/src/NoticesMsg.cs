namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 系统通知消息
    /// </summary>
    public class NoticesMsg
    {
        /// <summary>
        /// 通知Id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 消息Id
        /// </summary>
        public int msg_id { get; set; }
    }
}
