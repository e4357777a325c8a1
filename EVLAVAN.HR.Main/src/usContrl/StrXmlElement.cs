namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 搜索类型列表的颜色
    /// </summary>
    public static class StrXmlElement
    {
        /// <summary>选中行的底色（模板 tempSearchOption 的选中色）</summary>
        public const string TempColor = "#E9F3FF";
        public const string Color_2D8FEF = "#2D8FEF";
        public const string Color_565656 = "#565656";
    }
}
