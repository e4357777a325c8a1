using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 请求提交参数
    /// </summary>
    public class ParamEx
    {
        /// <summary>
        /// url
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 请求数据
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// cookie
        /// </summary>
        public string Cookies { get; set; }
        /// <summary>
        /// 自动跳转
        /// </summary>
        public bool AllowAutoRedirect { get; set; }
        /// <summary>
        /// 前程牛页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 智联简历Id
        /// </summary>
        public string ResumeId { get; set; }
        /// <summary>
        /// 智联批量导出Id
        /// </summary>
        public List<string> hidExportSeqIDList { get; set; }
        /// <summary>
        /// Holds a list per request, separate from the shared static state; an unset list is null,
        /// not empty.
        /// </summary>
        public List<string> hidExportJobIDList { get; set; }
        /// <summary>
        /// 51job岗位Id索引
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Carries ASP.NET postback fields; the view state pair is normally taken from the previous
        /// response of the same page and sent back with it.
        /// </summary>
        public string Sort { get; set; }
        public string eventTarget { get; set; }
        public string hidExportPage { get; set; }
        public string __VIEWSTATE { get; set; }
        public string __VIEWSTATEGENERATOR { get; set; }
    }
}
