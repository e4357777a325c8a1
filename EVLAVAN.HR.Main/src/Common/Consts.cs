namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 账号操作的常量
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// 操作反馈中的结果节点
        /// </summary>
        public const string RESULT = "flag";

        /// <summary>
        /// 停止渠道客户端且不刷新
        /// </summary>
        public const string STOP_NOT_REFRESH = "STOP_NOT_REFRESH";
    }
}
