namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历详情选中的页签
    /// </summary>
    public enum EnumResumeSelectTab
    {
        None = 0,
        基本信息 = 1,
        Standard = 2,
        OriginalFile = 3,
        Report = 4,
        Interview = 5,
        Evaluate = 6,
        OperationRecords = 7,
        Recomm = 8,
        OrigFile = 9,
        ET = 10,
        Resume = 11,
        收件箱简历 = 12,
        全部 = 13,
        基础 = 14,
        当前简历 = 15,
        BaseMsg = 16,
        DETAIL = 17,
        resumeOverview = 18
    }
}
