namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 任务启停状态
    /// </summary>
    public enum EnumTaskOptStatus
    {
        Start = 1,
        Kill = 0,
        启动 = 1,
        停止 = 0,
        start = 1,
        stop = 0
    }
}
