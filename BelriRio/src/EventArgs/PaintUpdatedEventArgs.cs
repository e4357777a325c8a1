using System;

namespace BelriRio
{
    /// <summary>
    /// 页面重绘的区域
    /// </summary>
    public class PaintUpdatedEventArgs : EventArgs
    {
        public IntPtr hdc { get; set; }
        public int x { get; set; }
        public int y { get; set; }
        public int cx { get; set; }
        public int cy { get; set; }
    }
}
