using System.Net;

namespace EVLAVAN.HR.WebCrawler.Core
{
    /// <summary>
    /// 抓取请求的参数（GET；HttpSender.GetHtml 发送）
    /// </summary>
    public class HttpRequest
    {
        public string Url { get; set; }

        public string Referer { get; set; }

        public string Cookie { get; set; }

        public string Accept { get; set; }

        public string UserAgent { get; set; }

        public string ContentType { get; set; }

        public ResultType ResultType { get; set; }

        /// <summary>
        /// 其余请求头
        /// </summary>
        public WebHeaderCollection Header { get; } = new WebHeaderCollection();
    }
}
