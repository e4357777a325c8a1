/*
 * Hands the string result of a content-fetching callback to event handlers.
 */
using DSkin.Controls;
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.BLL;
using System.Web;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 获取HTML元素列表函数回调事件参数
    /// </summary>
    public class GetContentCallbackEventArgs : EventArgs
    {
        /// <summary>
        /// The result is stored exactly as given. Any parsing or decoding of its text is left to
        /// the handler.
        /// </summary>
        public GetContentCallbackEventArgs(string result)
        {
            Result = result;
        }
        /// <summary>
        /// 返回结果
        /// </summary>
        public string Result { get; set; }
    }
}
