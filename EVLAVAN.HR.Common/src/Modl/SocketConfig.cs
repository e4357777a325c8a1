namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 推送服务器地址
    /// </summary>
    public class SocketConfig
    {
        public string host { get; set; }

        public int port { get; set; }

        /// <summary>
        /// 是否优先连接
        /// </summary>
        public bool isdefault { get; set; }
    }
}
