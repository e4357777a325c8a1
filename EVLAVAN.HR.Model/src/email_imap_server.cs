namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 需要同步到邮件服务器（IMAP）的邮件
    /// </summary>
    public class email_imap_server
    {
        /// <summary>
        /// 本地邮件Id
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 收信协议 1:POP3 2:IMAP
        /// </summary>
        public int agreement { get; set; }

        /// <summary>
        /// 邮箱账号Id
        /// </summary>
        public int email_id { get; set; }

        /// <summary>
        /// 邮件在服务器上的文件夹
        /// </summary>
        public string inbox_id { get; set; }

        /// <summary>
        /// 邮件在服务器上的Id
        /// </summary>
        public string server_id { get; set; }
    }
}
