namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮箱邮件数及未读数
    /// </summary>
    public class email_unread
    {
        public int total { get; set; }

        public int total_unread { get; set; }
    }
}
