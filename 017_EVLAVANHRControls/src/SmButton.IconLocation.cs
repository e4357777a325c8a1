using DSkin.Controls;

namespace EVLAVAN.HR.Controls
{
    public partial class SmButton : DSkinButton
    {
        /// <summary>
        /// 图标显示的位置（IconLocationType的值）：Center 顶部居中
        /// </summary>
        public static class IconLocation
        {
            public const int Center = 0;
        }
    }
}
