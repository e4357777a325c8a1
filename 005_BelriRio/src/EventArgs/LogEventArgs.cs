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
    }
}
