using System;

namespace BelriRio
{
    /// <summary>
    /// 页面加载完成
    /// </summary>
    public class LoadingFinishEventArgs : EventArgs
    {
        public string Url { get; set; }
        public mbLoadingResult LoadingResult { get; set; }
        /// <summary>失败原因</summary>
        public string FailedReason { get; set; }
    }
}
