namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历搜索类型
    /// </summary>
    public enum EnumSearchResumeType
    {
        Default = 0,
        NormalSearch = 1,
        Receive = 2,
        FolderResume = 3,
        AllResume = 4,
        Direct = 5,
        All = 6,
        简历 = 7,
        全公司 = 8,
        HOME_LIST = 9
    }
}
