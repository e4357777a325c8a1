using System;

namespace BelriRio
{
    /// <summary>
    /// 网络请求收到数据后的参数
    /// </summary>
    public class ResponseEndEventArgs : EventArgs
    {
        public ResponseEndEventArgs(string url, IntPtr job, IntPtr buf, int len)
        {
            Url = url;
            Job = job;
            Buf = buf;
            Length = len;
        }
        public string Url { get; private set; }
        public IntPtr Job { get; private set; }
        public IntPtr Buf { get; private set; }
        public int Length { get; private set; }
        /// <summary>返回的数据</summary>
        public byte[] BufData { get; set; }
    }
}
