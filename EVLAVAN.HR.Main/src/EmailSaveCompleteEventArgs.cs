/*
 * Wraps the list of e_email_resume results for handlers of an email-save completion event. The
 * list reference is stored as given, not copied, and the setter can replace it.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 邮箱保存结果委托事件参数
    /// </summary>
    public class EmailSaveCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_list_email_save_result"></param>
        public EmailSaveCompleteEventArgs(List<e_email_resume> _list_email_save_result)
        {
            // A null list is accepted and stored as null, so handlers must check it before
            // iterating.
            list_email_save_result = _list_email_save_result;
        }

        private List<e_email_resume> m_list_email_save_result;
        /// <summary>
        /// 保存结果邮箱简历列表
        /// </summary>
        public List<e_email_resume> list_email_save_result
        {
            get { return m_list_email_save_result; }
            set { m_list_email_save_result = value; }
        }
    }
}
