namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 最近收到的一封新邮件（接收完毕提醒主程序）
    /// </summary>
    public class email_last_received
    {
        /// <summary>
        /// 邮箱id
        /// </summary>
        public int email_id { get; set; }

        /// <summary>
        /// 邮件在服务器上的UID
        /// </summary>
        public string server_id { get; set; }
    }
}
