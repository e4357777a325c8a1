namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮箱页签
        /// </summary>
        public enum EmailSelectTabContrl
        {
            InboxEmail = 0,
            Contacts = 1,
            联系人 = 2,
            邮箱 = 3,
            recvEmails = 4,
            Ddresslist = 5
        }
    }
}
