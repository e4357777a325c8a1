/*
 * Carries the URL that the crawling view should navigate to.
 */
using System;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 爬网界面指向URL委托事件参数
    /// </summary>
    public class GotoUrlEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_url"></param>
        public GotoUrlEventArgs(string _url)
        {
            // There is no validation or normalization here, so a malformed or empty URL reaches
            // handlers unchanged.
            url = _url;
        }

        private string m_url;
        /// <summary>
        /// 要跳转的url
        /// </summary>
        public string url
        {
            get { return m_url; }
            set { m_url = value; }
        }
    }
}
