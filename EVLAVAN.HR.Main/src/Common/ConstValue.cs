namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 接口返回的节点名与常用值
    /// </summary>
    public static class ConstValue
    {
        public const string ISSUCCESS = "success";
        public const string MESSAGE = "message";
        public const string DATA = "data";
        public const string RIDS = "rids";

        /// <summary>
        /// 提示框标题
        /// </summary>
        public const string MESSAGE_TYPE_CUE = "提示";

        /// <summary>
        /// 招聘机器人客户端进程名
        /// </summary>
        public const string PROEXE_HQ_MAIN = "EVLAVAN.HR.Robot";
    }
}
