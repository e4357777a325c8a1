namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历列表排序方式
    /// </summary>
    public enum EnumSearchTypeSort
    {
        时间排序 = 0,
        SortByUpdateTime = 1,
        SortByMatching = 2,
        SortByOptTime = 3,
        SortByCreateTime = 4,
        全部时间 = 5,
        投递次数倒序 = 6,
        投递时间倒序 = 7,
        入库时间倒序 = 8
    }
}
