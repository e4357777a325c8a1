using System;
using EVLAVAN.HR.Main.Model.EmailTreeNode;

namespace EVLAVAN.HR.Main.usContrl.Email
{
    /// <summary>
    /// 选中邮件树节点时的参数
    /// </summary>
    public class EmailNodeSelectEventArgs : EventArgs
    {
        /// <summary>选中的邮件树节点</summary>
        public EmailTreeNode SelectNode { get; set; }
    }
}
