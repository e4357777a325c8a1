namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 薪酬类型
    /// </summary>
    public enum EnumSalaryType
    {
        Area = 0,
        Reasonable = 1,
        Salary = 2
    }
}
