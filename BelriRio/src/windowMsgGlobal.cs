namespace BelriRio
{
    public enum windowMsgGlobal
    {
        WM_KILLACTIVE = 0x0006,
        WM_KILLFOCUS = 0x0008
    }
}
