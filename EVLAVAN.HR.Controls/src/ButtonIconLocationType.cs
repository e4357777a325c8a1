namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// 按钮图标位置（IconLocationType的值）：Left 图标在文字左侧
    /// </summary>
    public static class ButtonIconLocationType
    {
        public const int Left = 1;
    }
}
