using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 编辑简历事件参数
    /// </summary>
    public class ResumeEditEventArgs : EventArgs
    {
        public ResumeEditEventArgs()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_rid">简历Id</param>
        public ResumeEditEventArgs(int _rid)
        {
            rid = _rid;
        }

        /// <summary>
        /// 简历Id
        /// </summary>
        public int rid { get; set; }

        /// <summary>
        /// 简历Id（同 rid）
        /// </summary>
        public int nResumeRid
        {
            get { return rid; }
            set { rid = value; }
        }

        /// <summary>
        /// 编辑窗体的结果
        /// </summary>
        public DialogResult DialogResult { get; set; }

        /// <summary>
        /// 编辑后的简历数据
        /// </summary>
        public string EditData { get; set; }
    }
}
