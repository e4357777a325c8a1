// Stand-in for the Win32 GDI/user32 calls (gdi32.dll, user32.dll) that the miniblink wrapper makes to
// copy the engine's frames and to move focus between windows. Those libraries do not exist here and
// the stand-in engine draws nothing, so the calls change nothing and return empty handles; only the
// word arithmetic on message parameters is real.
using System;

namespace BelriRio
{
    public static class Help
    {
        public static bool BitBlt(IntPtr hdc, int x, int y, int cx, int cy, IntPtr hdcSrc, int x1, int y1, int rop) => false;
        public static IntPtr SelectObject(IntPtr hdc, IntPtr h) => IntPtr.Zero;
        public static bool DeleteObject(IntPtr h) => false;
        public static bool DeleteDC(IntPtr hdc) => false;
        public static IntPtr CreateCompatibleDC(IntPtr hdc) => IntPtr.Zero;
        public static IntPtr CreateDIBSection(IntPtr hdc, IntPtr pbmi, uint usage, IntPtr ppvBits, IntPtr hSection, uint offset) => IntPtr.Zero;
        public static IntPtr GetCurrentObject(IntPtr hdc, int type) => IntPtr.Zero;
        public static int GetObject<T>(IntPtr h, int c, ref T pv) where T : struct => 0;
        public static bool PostMessage(IntPtr hWnd, uint msg, int wParam, int lParam) => false;
        public static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent) => IntPtr.Zero;
        public static IntPtr SetFocus(IntPtr hWnd) => IntPtr.Zero;
        public static IntPtr GetFocus() => IntPtr.Zero;
        public static IntPtr SetCapture(IntPtr hWnd) => IntPtr.Zero;
        public static bool ReleaseCapture() => false;
        public static bool ScreenToClient<T>(IntPtr hWnd, ref T point) where T : struct => false;
        public static int HIWORD(IntPtr value) => (short)((value.ToInt64() >> 16) & 0xFFFF);
        public static int LOWORD(IntPtr value) => (short)(value.ToInt64() & 0xFFFF);
    }

    public static class HDCHelp
    {
        /// <summary>The pixels of a GDI bitmap as an image file: the stand-in has no frames, so none</summary>
        public static byte[] Bitmap2Bytes(IntPtr hBitmap, int x, int y, int width, int height) => null;
    }
}
