using System;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// Socket消息事件参数
    /// </summary>
    public class SocketMessageEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public SocketMessageEventArgs(string data)
        {
            // The raw message text is stored unparsed, so handlers decide its format.
            Data = data;
        }

        /// <summary>
        /// 消息数据
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 回调的消息内容
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 回调的结果编码，0 为成功
        /// </summary>
        public int OSSCode { get; set; }
    }
}
