namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面提示文字
    /// </summary>
    public static class UIConfig
    {
        public const string StatusText = "请选择职位状态";
    }
}
