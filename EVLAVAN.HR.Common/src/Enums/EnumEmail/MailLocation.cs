namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮件所在位置，数值即邮件表的 client_inbox（1:收件箱 2:草稿箱 3:已发送 4:已删除）
        /// </summary>
        public enum MailLocation
        {
            NONE = -1,
            None = 0,
            InboxEmail = 1,
            inbox = InboxEmail,
            INBOX = InboxEmail,
            RECEIVE = InboxEmail,
            DraftEmail = 2,
            drefts = DraftEmail,
            SendEmail = 3,
            sent = SendEmail,
            GarbageEmail = 4,
            trash = GarbageEmail,
            TRASH = GarbageEmail,
            articleDelete = 5,
            articleSent = 6,
            UnreadEmail = 7,
            UNREAD = UnreadEmail,
            ALL = 8
        }
    }
}
