namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 任务执行周期
    /// </summary>
    public enum EnumTaskCycle
    {
        WorkSpace = 0,
        Day = 1,
        EveryDay = 2,
        WorkDay_Work = 3,
        OnLyOneTime = 4,
        Everyweek = 5,
        Custom = 6,
        EveryWeek = 7,
        EveryMonth = 8,
        OnlyOneTime = 9
    }
}
