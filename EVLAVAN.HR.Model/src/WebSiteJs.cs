/*
 * Pairs a website Url with an action, its parameter and a JavaScript string to inject, all as
 * plain settable strings.
 */
using System;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 网站注入js
    /// </summary>
    public class WebSiteJs
    {
        public WebSiteJs()
        {
        }
        //网站
        public string Url { get; set; }
        //操作
        public string Action { get; set; }
        //参数
        public string Param { get; set; }
        //注入js
        public string Js { get; set; }
    }
}
