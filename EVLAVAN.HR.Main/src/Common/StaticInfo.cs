namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 进程间通信地址
    /// </summary>
    public static class StaticInfo
    {
        /// <summary>
        /// 渠道客户端（抓取引擎）的 IPC 地址
        /// </summary>
        public const string ipcApi = "ipc://EVLAVAN.HR.Crawler/RemoteObjectServer";
    }
}
