namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 机器人任务类型
    /// </summary>
    public enum EnumTaskType
    {
        安全自动分析邮件任务 = 0,
        安全自动分配移动任务 = 1,
        智能自动转发任务 = 2,
        RecruitNotice = 3,
        RecruitRobot = 4,
        加入我的职位 = 5,
        progress = 6,
        Single = 7,
        SaveResume = 1,
        MoveResume = 2,
        ForwardResume = 3,
        移动人才 = 2,
        task_email = 12,
        采集邮件 = 1,
        转移简历 = 2,
        转发简历 = 3,
        BaoCunZYJB = 1,
        PaiJianYCZJ = 2,
        ZhuanFaYJ = 3,
        EmailReceipt = 19,
        AutoMove = 20,
        EmailForward = 21
    }
}
