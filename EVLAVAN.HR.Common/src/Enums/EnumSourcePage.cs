namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 来源页面
    /// </summary>
    public enum EnumSourcePage
    {
        None = 0,
        Folder = 1
    }
}
