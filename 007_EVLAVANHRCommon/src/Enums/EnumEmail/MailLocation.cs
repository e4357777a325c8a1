namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮件所在位置
        /// </summary>
        public enum MailLocation
        {
            None = 0,
            InboxEmail = 1,
            UnreadEmail = 2,
            SendEmail = 3,
            DraftEmail = 4,
            GarbageEmail = 5,
            sent = 6,
            inbox = 7,
            trash = 8,
            articleDelete = 9,
            articleSent = 10,
            drefts = 11,
            NONE = 12,
            ALL = 13,
            INBOX = 14,
            TRASH = 15,
            UNREAD = 16,
            RECEIVE = 17
        }
    }
}
