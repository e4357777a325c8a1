namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 简历是否已读
    /// </summary>
    public enum IsRead
    {
        weiRead = 0,
        yiRead = 1
    }
}
