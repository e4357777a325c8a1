namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 评价记录的文字颜色
    /// </summary>
    public static class ColorParam
    {
        public const string title_gray_col_333 = "#333333";
        public const string text_info_col = "#999999";
    }
}
