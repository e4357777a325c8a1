using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace EVLAVAN.HR.WebCrawler.Core
{
    /// <summary>
    /// 发送抓取请求
    /// </summary>
    public static class HttpSender
    {
        /// <summary>
        /// GET 请求；gzip/deflate 自动解压；失败时 Html 为空串、ResultByte 为 null
        /// </summary>
        public static HttpResult GetHtml(HttpRequest request)
        {
            HttpResult result = new HttpResult { Html = string.Empty };
            try
            {
                HttpWebRequest web = (HttpWebRequest)WebRequest.Create(request.Url);
                web.Method = "GET";
                web.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                web.Headers.Add(request.Header);
                if (!string.IsNullOrEmpty(request.Referer)) web.Referer = request.Referer;
                if (!string.IsNullOrEmpty(request.Accept)) web.Accept = request.Accept;
                if (!string.IsNullOrEmpty(request.UserAgent)) web.UserAgent = request.UserAgent;
                if (!string.IsNullOrEmpty(request.ContentType)) web.ContentType = request.ContentType;
                if (!string.IsNullOrEmpty(request.Cookie)) web.Headers[HttpRequestHeader.Cookie] = request.Cookie;
                using (HttpWebResponse response = (HttpWebResponse)web.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    result.StatusCode = response.StatusCode;
                    result.Header = response.Headers;
                    if (request.ResultType == ResultType.Byte)
                    {
                        result.ResultByte = memory.ToArray();
                    }
                    else
                    {
                        Encoding encoding = string.IsNullOrEmpty(response.CharacterSet) ? Encoding.UTF8 : Encoding.GetEncoding(response.CharacterSet);
                        result.Html = encoding.GetString(memory.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                result.Html = string.Empty;
                EVLAVAN.HR.Common.Config.Log("HttpSender:" + ex.Message);
            }
            return result;
        }
    }
}
