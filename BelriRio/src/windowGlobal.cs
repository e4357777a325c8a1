namespace BelriRio
{
    /// <summary>
    /// 通知浏览器控件激活/失去激活的自定义消息
    /// </summary>
    public enum windowGlobal
    {
        ACTIVE_THISWINDOW = 0x0400 + 0x101,
        NOACTIVE_THISWINDOW = 0x0400 + 0x102
    }
}
