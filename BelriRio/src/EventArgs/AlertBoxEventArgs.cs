using System;

namespace BelriRio
{
    /// <summary>
    /// 网页调用alert
    /// </summary>
    public class AlertBoxEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
