namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历未识别项
    /// </summary>
    public enum EnumResumeUnknow
    {
        无经验年数 = 0,
        性别 = 1,
        学历 = 2,
        工作地点 = 3,
        公司及行业 = 4,
        姓名 = 5
    }
}
