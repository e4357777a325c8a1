namespace BelriRio
{
    /// <summary>
    /// 网页调用C#方法的消息号
    /// </summary>
    public enum JSFunctinType
    {
        ShowMessage = 0x310001,
        rcClient_ui_resumeEditWinResize
    }
}
