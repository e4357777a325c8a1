using System;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl.Email
{
    /// <summary>
    /// 选中联系人树节点时的参数
    /// </summary>
    public class ContactsNodeSelectEventArgs : EventArgs
    {
        /// <summary>选中的联系人树节点</summary>
        public ContactsTreeNode SelectNode { get; set; }
    }
}
