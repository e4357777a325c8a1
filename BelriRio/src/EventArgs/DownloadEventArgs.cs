using System;

namespace BelriRio
{
    /// <summary>
    /// 页面下载
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {
        public string Url { get; set; }
        public bool Handled { get; set; }
    }
}
