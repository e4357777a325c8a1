using System;

namespace BelriRio
{
    /// <summary>
    /// 输出日志
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string msg)
        {
            this.msg = msg;
        }
        public string msg { get; private set; }
        /// <summary>
        /// 输出日志时浏览器的地址
        /// </summary>
        public string url { get; set; }
    }
}
