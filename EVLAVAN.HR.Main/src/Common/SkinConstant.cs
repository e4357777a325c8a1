using System.Drawing;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面颜色
    /// </summary>
    public static class SkinConstant
    {
        /// <summary>
        /// 鼠标进入时的文字颜色
        /// </summary>
        public static readonly Color HOVERFONTCOLOR = Color.FromArgb(76, 137, 251);
        /// <summary>
        /// 默认文字颜色
        /// </summary>
        public static readonly Color NORMALFONTCOLOR = Color.FromArgb(63, 63, 63);
    }
}
