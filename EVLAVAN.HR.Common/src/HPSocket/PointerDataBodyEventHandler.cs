using System;

namespace EVLAVAN.HR.Common.HPSocket
{
    /// <summary>
    /// 下载时收到的一段数据
    /// </summary>
    public class PointerDataBodyEventHandler : EventArgs
    {
        public byte[] data;

        public PointerDataBodyEventHandler(byte[] data)
        {
            this.data = data;
        }
    }
}
