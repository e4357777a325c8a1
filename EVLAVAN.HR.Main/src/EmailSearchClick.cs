/*
 * Passes one email search keyword string to event handlers.
 */
using System;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 邮箱查找委托事件参数
    /// </summary>
    public class EmailSearchClick : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_search"></param>
        public EmailSearchClick(string _search)
        {
            // Stored unchanged, with no trimming or null check, so an empty or null keyword
            // reaches handlers as is.
            search = _search;
        }

        private string m_search;
        /// <summary>
        /// 邮箱搜索关键词
        /// </summary>
        public string search
        {
            get { return m_search; }
            set { m_search = value; }
        }
    }
}
