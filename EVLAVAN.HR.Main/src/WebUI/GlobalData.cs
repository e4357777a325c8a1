namespace EVLAVAN.HR.Main.WebUI
{
    /// <summary>
    /// 报表导出提示框的标题与按钮文字
    /// </summary>
    public static class GlobalData
    {
        public const string AppName = "提示";
        public const string ConfirmExportBnt = "确认";
        public const string CancelExportBnt = "取消";
    }
}
