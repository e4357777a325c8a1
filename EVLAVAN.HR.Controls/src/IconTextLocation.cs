namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// 图标与文字的排列（SmButton.IconLocationType 的值）：0顶部居中，1垂直居中（图标在文字左侧）
    /// </summary>
    public static class IconTextLocation
    {
        public const int 水平 = 1;
    }
}
