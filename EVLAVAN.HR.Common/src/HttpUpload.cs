using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// multipart/form-data 文件上传：先设置字段与文件，再上传
    /// </summary>
    public class HttpUpload
    {
        private readonly string boundary = "----" + DateTime.Now.Ticks.ToString("x");
        private readonly MemoryStream body = new MemoryStream();

        /// <summary>
        /// 设置文本字段
        /// </summary>
        public void SetFieldValue(string name, string value)
        {
            Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"\r\n\r\n" + value + "\r\n");
        }

        /// <summary>
        /// 设置文件字段
        /// </summary>
        public void SetFieldValue(string name, string fileName, string contentType, byte[] data)
        {
            Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"; filename=\"" + fileName + "\"\r\nContent-Type: " + contentType + "\r\n\r\n");
            body.Write(data, 0, data.Length);
            Write("\r\n");
        }

        /// <summary>
        /// 上传，返回是否成功，content 为服务器返回内容（失败时为空串）
        /// </summary>
        public bool Upload(string url, Dictionary<string, string> headers, out string content)
        {
            content = string.Empty;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                if (headers != null)
                {
                    foreach (var item in headers)
                    {
                        request.Headers[item.Key] = item.Value;
                    }
                }
                byte[] end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
                byte[] data = body.ToArray();
                request.ContentLength = data.Length + end.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Write(end, 0, end.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    content = reader.ReadToEnd();
                }
                return true;
            }
            catch (Exception ex)
            {
                Config.Log("HttpUpload:" + ex.ToString());
                return false;
            }
        }

        private void Write(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            body.Write(bytes, 0, bytes.Length);
        }
    }
}
