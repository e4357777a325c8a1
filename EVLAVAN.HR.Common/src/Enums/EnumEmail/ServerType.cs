namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 收信服务器类型（与绑定邮箱时的收信方式 1:POP3 2:IMAP 对应；POP3 账号由收信助手接收）
        /// </summary>
        public enum ServerType
        {
            unknown = 0,
            POP = 1,
            IMAP = 2,
            OtherPop3 = POP
        }
    }
}
