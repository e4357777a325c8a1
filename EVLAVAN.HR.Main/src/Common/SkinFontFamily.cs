namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面字体名
    /// </summary>
    public static class SkinFontFamily
    {
        public const string PingFangSC_Regular = "PingFangSC-Regular";
    }
}
