using System.Drawing;

namespace EVLAVAN.HR.AutoUpdateA.Properties
{
    /// <summary>
    /// 升级窗口资源。每张图为空白占位图。
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(20, 20);
        }

        internal static Bitmap ill_13 { get { return Blank(); } }
        internal static Bitmap ill_14 { get { return Blank(); } }
        internal static Bitmap ill_15 { get { return Blank(); } }
        internal static Bitmap nac_ic_close_nor { get { return Blank(); } }
        internal static Bitmap nac_ic_close_sel { get { return Blank(); } }
    }
}
