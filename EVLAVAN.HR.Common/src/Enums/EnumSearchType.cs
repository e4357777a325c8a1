namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 搜索方式
    /// </summary>
    public enum EnumSearchType
    {
        Resume = 0,
        默认 = 1,
        全文 = 2,
        精确 = 3,
        编号 = 4
    }
}
