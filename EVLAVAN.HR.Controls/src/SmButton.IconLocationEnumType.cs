using DSkin.Controls;

namespace EVLAVAN.HR.Controls
{
    public partial class SmButton : DSkinButton
    {
        /// <summary>
        /// 图标显示的位置（IconLocationType的值）
        /// </summary>
        public static class IconLocationEnumType
        {
            public const int 左侧 = 1;
        }
    }
}
