namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 接口结果类型
    /// </summary>
    public enum EnumResultType
    {
        NeedUpGrade = 0
    }
}
