namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 任务启停状态
    /// </summary>
    public enum EnumTaskOptStatus
    {
        Start = 0,
        Kill = 1,
        启动 = 2,
        停止 = 3,
        start = 4,
        stop = 5
    }
}
