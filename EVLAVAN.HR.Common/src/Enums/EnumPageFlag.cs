namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 页面标识
    /// </summary>
    public enum EnumPageFlag
    {
        UnKnow = 0,
        Add = 1,
        WeChat = 2,
        Edit = 3,
        BossBatchEdit = 4,
        BossAdd = 5
    }
}
