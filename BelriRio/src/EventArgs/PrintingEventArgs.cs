using System;

namespace BelriRio
{
    /// <summary>
    /// 页面打印
    /// </summary>
    public class PrintingEventArgs : EventArgs
    {
        public IntPtr param { get; set; }
        public IntPtr step { get; set; }
        public IntPtr hdc { get; set; }
        public IntPtr settings { get; set; }
        public int pageCount { get; set; }
    }
}
