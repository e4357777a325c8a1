using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Uninstaller
{
    /// <summary>
    /// HTTP(S) 请求帮助类
    /// </summary>
    public class HttpsHelper
    {
        /// <summary>
        /// POST 表单数据，返回响应内容；请求失败时抛出异常，由调用方处理
        /// </summary>
        public static string HttpPostData(string url, string postData, Dictionary<string, string> headers)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                foreach (KeyValuePair<string, string> header in headers)
                {
                    client.Headers[header.Key] = header.Value;
                }
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(url, postData);
            }
        }
    }
}
