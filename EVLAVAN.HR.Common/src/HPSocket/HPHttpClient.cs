using System;
using System.Drawing;
using System.IO;
using System.Net;

namespace EVLAVAN.HR.Common.HPSocket
{
    /// <summary>
    /// HTTP 下载客户端：按地址取图片、分段（断点）下载文件
    /// </summary>
    public class HPHttpClient : IDisposable
    {
        /// <summary>
        /// 界面线程ID
        /// </summary>
        public static int ManagedThreadId;

        private readonly string _url;
        private int _rangeFrom = -1;

        /// <summary>
        /// 请求超时（毫秒）
        /// </summary>
        public int Timeout { get; set; } = 100000;

        /// <summary>
        /// 读写超时（毫秒）
        /// </summary>
        public int ReadWriteTimeout { get; set; } = 300000;

        /// <summary>
        /// 本次响应的内容长度
        /// </summary>
        public long ContentLength { get; private set; }

        /// <summary>
        /// 收到一段数据
        /// </summary>
        public event EventHandler<PointerDataBodyEventHandler> PointerDataBody;

        public HPHttpClient(string url)
        {
            _url = url;
        }

        /// <summary>
        /// 从指定位置开始下载
        /// </summary>
        public void AddRange(int from)
        {
            _rangeFrom = from;
        }

        private HttpWebResponse GetResponse()
        {
            var request = (HttpWebRequest)WebRequest.Create(_url);
            request.Timeout = Timeout;
            request.ReadWriteTimeout = ReadWriteTimeout;
            if (_rangeFrom > 0)
            {
                request.AddRange(_rangeFrom);
            }
            var response = (HttpWebResponse)request.GetResponse();
            ContentLength = response.ContentLength;
            return response;
        }

        /// <summary>
        /// 下载，数据分段通过 PointerDataBody 交给调用方
        /// </summary>
        public void DownLoadFile()
        {
            using (var response = GetResponse())
            using (var stream = response.GetResponseStream())
            {
                var buffer = new byte[81920];
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    var chunk = new byte[read];
                    Array.Copy(buffer, chunk, read);
                    PointerDataBody?.Invoke(this, new PointerDataBodyEventHandler(chunk));
                }
            }
        }

        /// <summary>
        /// 取远程图片
        /// </summary>
        public Image GetImage()
        {
            using (var response = GetResponse())
            using (var stream = response.GetResponseStream())
            {
                var ms = new MemoryStream();
                stream.CopyTo(ms);
                ms.Position = 0;
                return Image.FromStream(ms);
            }
        }

        public void Dispose()
        {
        }
    }
}
