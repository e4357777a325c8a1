namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮件备份方式
        /// </summary>
        public enum BackupType
        {
            NONE = 0,
            INBOX = 1,
            SENT = 2,
            JUNK = 3,
            TRUSH = 4,
            ALL = 5,
            DeleteServer = 6
        }
    }
}
