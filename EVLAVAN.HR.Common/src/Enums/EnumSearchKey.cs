namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 搜索条件键
    /// </summary>
    public enum EnumSearchKey
    {
        datastatus = 0
    }
}
