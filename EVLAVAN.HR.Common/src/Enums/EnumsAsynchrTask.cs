namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 异步任务类型
    /// </summary>
    public enum EnumsAsynchrTask
    {
        舍弃继续 = 0,
        DataChange = 1,
        获取待办任务 = 2,
        获取简历分析结果 = 3,
        获取查询统计 = 4
    }
}
