namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 界面当前使用的字体
    /// </summary>
    public static class FontCache
    {
        /// <summary>当前字体名（皮肤的默认字体）</summary>
        public static string G_CURRENTFONT
        {
            get { return DSkin.Common.DSkinContext.DefaultFont; }
        }
    }
}
