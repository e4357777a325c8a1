namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    using System;

    public class TSocketMessage : IDisposable
    {
        /// <summary>
        ///     数据包对应的请求ID
        /// </summary>
        public int MsgID;
        public byte[] MsgBuffer;
        /// <summary>
        /// 标识是否加密
        /// </summary>
        public Int64 isEncod;

        public TSocketMessage(byte[] msg, Int64 isEncod)
        {
            MsgBuffer = msg;
            this.isEncod = isEncod;
        }

        #region IDisposable 成员

        //释放对象
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool flag1)
        {
            if (flag1)
            {
                MsgBuffer = null;
            }
        }

        #endregion
    }
}
