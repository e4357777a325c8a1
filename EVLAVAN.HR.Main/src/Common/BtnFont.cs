namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 按钮字体
    /// </summary>
    public static class BtnFont
    {
        public const string FontRegularFamily = "微软雅黑";
    }
}
