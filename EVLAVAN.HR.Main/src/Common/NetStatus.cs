namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 网络状态
    /// </summary>
    public enum NetStatus
    {
        OnLine,
        OffLine
    }
}
