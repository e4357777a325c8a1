using System;

namespace BelriRio
{
    /// <summary>
    /// 主frame的url改变
    /// </summary>
    public class UrlChangedEventArgs : EventArgs
    {
        public UrlChangedEventArgs(string url, bool canGoBack, bool canGoForward)
        {
            Url = url;
            CanGoBack = canGoBack;
            CanGoForward = canGoForward;
        }
        public string Url { get; private set; }
        public bool CanGoBack { get; private set; }
        public bool CanGoForward { get; private set; }
    }
}
