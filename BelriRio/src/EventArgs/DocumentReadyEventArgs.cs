using System;

namespace BelriRio
{
    /// <summary>
    /// 页面DOM发出ready事件
    /// </summary>
    public class DocumentReadyEventArgs : EventArgs
    {
        public IntPtr FrameId { get; set; }
        public bool IsMainFrame { get; set; }
    }
}
