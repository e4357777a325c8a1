namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 消息推送的键
    /// </summary>
    public static class ServerKey
    {
        /// <summary>
        /// 提示绑定渠道账号
        /// </summary>
        public const string SHOW_ACCOUNT_BIND = "show_account_bind";
    }
}
