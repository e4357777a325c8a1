namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 账号配置列表的查询条件
    /// </summary>
    public class DataFilter
    {
    }
}
