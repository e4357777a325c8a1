using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// HTTP 请求帮助类：失败时返回空串，由调用方重试
    /// </summary>
    public class HttpOtherHelper
    {
        /// <summary>
        /// POST 表单数据
        /// </summary>
        public static string HttpPostData(string url, string postData, Dictionary<string, string> headers, int timeout)
        {
            WebHeaderCollection responseHeaders = null;
            return HttpPostData(url, postData, headers, timeout, ref responseHeaders);
        }

        /// <summary>
        /// POST 表单数据，并取回响应头
        /// </summary>
        public static string HttpPostData(string url, string postData, Dictionary<string, string> headers, int timeout, ref WebHeaderCollection responseHeaders)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.Timeout = timeout;
                request.ContentType = "application/x-www-form-urlencoded";
                request.ServicePoint.Expect100Continue = false;
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        request.Headers[header.Key] = Uri.EscapeDataString(header.Value ?? string.Empty);
                    }
                }
                byte[] data = Encoding.UTF8.GetBytes(postData ?? string.Empty);
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    responseHeaders = response.Headers;
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                Config.Log("请求失败：" + url + "，" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// GET 请求
        /// </summary>
        public static string HttpGetData(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
