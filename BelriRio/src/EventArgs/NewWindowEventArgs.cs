using System;

namespace BelriRio
{
    /// <summary>
    /// 新建窗口，IsDestroy为true时不创建
    /// </summary>
    public class NewWindowEventArgs : EventArgs
    {
        public string Url { get; set; }
        public mbNavigationType NavigationType { get; set; }
        public IntPtr MiniBlinkHandle { get; set; }
        public IntPtr WindowFeatures { get; set; }
        public bool IsDestroy { get; set; }
        /// <summary>新浏览器的标识</summary>
        public string guid { get; set; }
    }
}
