namespace BelriRio
{
    /// <summary>
    /// 传给浏览器的键盘标记
    /// </summary>
    public enum WindowsKeyFlags
    {
        WKF_EXTENDED = 0x0100,
        WKF_REPEAT = 0x4000
    }
}
