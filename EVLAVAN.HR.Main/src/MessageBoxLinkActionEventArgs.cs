/*
 * Passes a link action keyword from a message box to handlers. It also lets handlers or the raiser
 * record a DialogResult on the same object.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    public class MessageBoxLinkActionEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_action"></param>
        public MessageBoxLinkActionEventArgs(string _action)
        {
            action = _action;
        }

        private string m_action;
        /// <summary>
        /// 要跳转的action
        /// auth ：重新授权   MailExpire ： 邮件到 
        /// </summary>
        public string action
        {
            get { return m_action; }
            set { m_action = value; }
        }

        /// <summary>
        /// Not set by the constructor. It starts at the DialogResult default, None, until someone
        /// assigns a value.
        /// </summary>
        private DialogResult dialogResult;
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }
    }
}
