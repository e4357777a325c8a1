using System;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 重新加载简历列表项事件参数
    /// </summary>
    public class ReLoadResumeListItemEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_rids">简历Id，多个以逗号分隔</param>
        public ReLoadResumeListItemEventArgs(string _rids)
        {
            rids = _rids;
        }

        /// <summary>
        /// 简历Id，多个以逗号分隔
        /// </summary>
        public string rids { get; set; }
    }
}
