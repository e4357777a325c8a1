namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 机器人窗口显示方式
    /// </summary>
    public enum EnumRobotType2
    {
        Robot_Web_Recruit = 0,
        Robot_Web_Yunduan = 1,
        隐藏 = 2,
        显示 = 3
    }
}
