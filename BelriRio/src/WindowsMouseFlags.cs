namespace BelriRio
{
    /// <summary>
    /// 传给浏览器的鼠标标记
    /// </summary>
    public enum WindowsMouseFlags
    {
        WMF_LBUTTON = 1,
        WMF_RBUTTON = 2,
        WMF_SHIFT = 4,
        WMF_CONTROL = 8,
        WMF_MBUTTON = 16
    }
}
