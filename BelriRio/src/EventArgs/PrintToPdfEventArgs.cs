using System;

namespace BelriRio
{
    /// <summary>
    /// 页面生成PDF后的每页数据
    /// </summary>
    public class PrintToPdfEventArgs : EventArgs
    {
        public IntPtr[] pdfDatas { get; set; }
        public int[] sizes { get; set; }
        public mbPrintSettings param { get; set; }
        public int pageCount { get; set; }
    }
}
