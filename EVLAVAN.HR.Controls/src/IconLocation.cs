namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// 按钮图标位置（SmButton.IconLocationType 的值）：0顶部居中，1垂直居中（图标在文字左侧）
    /// </summary>
    public static class IconLocation
    {
        public const int Center = 0;
        public const int middle = 1;
        public const int LeftCenter = 1;
        public const int none = 1;
    }
}
