namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// SmButton图标显示的位置（IconLocationType）：0顶部居中，1垂直居中（图标在文字左侧），2底部
    /// </summary>
    public static class IconLocationType
    {
        public const int Up = 0;
        public const int Center = 0;
        public const int VerticalCenter = 1;
        public const int Left = 1;
        public const int 左 = 1;
        public const int IconText = 1;
        public const int IconToText = 1;
        public const int LeftToRight = 1;
        public const int OnTextLeft = 1;
        /// <summary>SmButton 不画右侧图标：按未知值处理（同 1，靠左）</summary>
        public const int Right = 3;
    }
}
