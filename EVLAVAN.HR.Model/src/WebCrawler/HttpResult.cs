using System.Net;

namespace EVLAVAN.HR.WebCrawler.Core
{
    /// <summary>
    /// 抓取请求的结果
    /// </summary>
    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// 响应头
        /// </summary>
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();

        /// <summary>
        /// 文本内容（ResultType.String 时）
        /// </summary>
        public string Html { get; set; }

        /// <summary>
        /// 字节内容（ResultType.Byte 时）
        /// </summary>
        public byte[] ResultByte { get; set; }
    }
}
