namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 机器人通知方式
    /// </summary>
    public enum EnumRobotType1
    {
        NoNotices = 0,
        MyCreateTaskNotice = 1,
        AllCreateTaskNotice = 2
    }
}
