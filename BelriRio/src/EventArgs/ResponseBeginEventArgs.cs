using System;

namespace BelriRio
{
    /// <summary>
    /// 网络请求发起前的参数
    /// </summary>
    public class ResponseBeginEventArgs : EventArgs
    {
        public ResponseBeginEventArgs(string url, IntPtr job)
        {
            Url = url;
            Job = job;
        }
        /// <summary>请求的URL</summary>
        public string Url { get; private set; }
        /// <summary>MB的网络任务标记</summary>
        public IntPtr Job { get; private set; }
        /// <summary>为true时取消该请求</summary>
        public bool Result { get; set; }
        /// <summary>为true时在请求完成后取回返回的数据（ResponseEndCall）</summary>
        public bool IsNetHookRequest { get; set; }
    }
}
