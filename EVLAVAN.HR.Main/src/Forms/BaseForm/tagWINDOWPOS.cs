using System;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// This mirrors the Win32 WINDOWPOS layout, so the fields must keep this order and these types.
    /// cx and cy are width and height, not right and bottom.
    /// </summary>
    public struct tagWINDOWPOS
    {
        public IntPtr hwnd;
        public IntPtr hwndInsertAfter;
        public int x;
        public int y;
        public int cx;
        public int cy;
        /// <summary>
        /// flags holds SWP_ bit values, so test it with bitwise masks rather than equality.
        /// </summary>
        public uint flags;
    }
}
