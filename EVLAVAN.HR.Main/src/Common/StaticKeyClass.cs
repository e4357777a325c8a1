namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面公用的常量
    /// </summary>
    public static class StaticKeyClass
    {
        /// <summary>
        /// 常用字体
        /// </summary>
        public const string CommonFontFamilyA = "微软雅黑";
    }
}
