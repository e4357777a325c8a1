namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 搜索触发方式
    /// </summary>
    public enum EnumPerformType
    {
        关键字联想 = 0,
        历史搜索 = 1
    }
}
