namespace EVLAVAN.HR.Common.WinApi
{
    /// <summary>
    /// ShellExecute 的窗口显示方式
    /// </summary>
    public enum WindowsShowStyle
    {
        Hide = 0,
        ShowNormal = 1,
        ShowMinimized = 2,
        ShowMaximized = 3,
        ShowNormalNoActivate = 4,
        Show = 5,
        Minimize = 6,
        ShowMinNoActivate = 7,
        ShowNoActivate = 8,
        Restore = 9
    }
}
