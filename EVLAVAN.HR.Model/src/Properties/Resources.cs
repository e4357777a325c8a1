using System.Drawing;

namespace EVLAVAN.HR.Model.Properties
{
    /// <summary>
    /// 文件夹图标资源。每个图标为空白占位图。
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(20, 20);
        }

        internal static Bitmap ic_folder_shared { get { return Blank(); } }
        internal static Bitmap ic_folder_nor_2x { get { return Blank(); } }
        internal static Bitmap ic_folder_sel_2x { get { return Blank(); } }
        internal static Bitmap ic_folder_b_nor_2x { get { return Blank(); } }
        internal static Bitmap ic_folder_b_sel_2x { get { return Blank(); } }
        internal static Bitmap 共享目录_指定人_已关联_ { get { return Blank(); } }
        internal static Bitmap 共享目录_全部_已关联 { get { return Blank(); } }
        internal static Bitmap 共享目录_指定人 { get { return Blank(); } }
        internal static Bitmap 共享目录_全部 { get { return Blank(); } }
        internal static Bitmap ic_folder_b_shared { get { return Blank(); } }
    }
}
