using System;

namespace BelriRio
{
    /// <summary>
    /// POST请求的数据
    /// </summary>
    public class GetPostBodyEventArgs : EventArgs
    {
        public GetPostBodyEventArgs(string url, IntPtr job)
        {
            Url = url;
            Job = job;
        }
        public string Url { get; private set; }
        public IntPtr Job { get; private set; }
        public IntPtr PostBody { get; set; }
        public IntPtr Heads { get; set; }
    }
}
