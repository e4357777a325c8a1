using System;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 推送消息事件参数
    /// </summary>
    public class PushMsgEventArgs : EventArgs
    {
        public PushMsgEventArgs(PushMsgModel model)
        {
            Model = model;
        }

        /// <summary>
        /// 推送的消息
        /// </summary>
        public PushMsgModel Model { get; private set; }
    }
}
