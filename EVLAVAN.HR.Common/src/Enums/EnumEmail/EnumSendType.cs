namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 写邮件方式
        /// </summary>
        public enum EnumSendType
        {
            BatchSend = 0,
            Resume = 1,
            New = 2,
            write = 3,
            relay = 4,
            reply = 5,
            replyAll = 6,
            Pass = 7,
            Arrange = 8,
            Refuse = 9,
            Turn = 10,
            候选人简历 = 11,
            // The mail page's names for the write form's kinds (re-edit fills the form as written)
            REPLY = reply,
            REEDIT = write,
            REPLYALL = replyAll,
            TRANSMIT = relay
        }
    }
}
