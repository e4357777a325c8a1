namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 招聘流程状态
    /// </summary>
    public enum EnumZpProcessState
    {
        Entry = 0,
        面试邀请 = 1,
        面试结果 = 2,
        在职邀请 = 3,
        录用通知 = 4,
        Created = 5,
        ToInterview = 6,
        Registration = 7,
        面试 = 8,
        约面 = 9,
        入职 = 10,
        Invite = 11,
        OfferInvited = 12,
        Interview = 13,
        AbandonInterview = 14,
        InviteState = 15,
        未下载简历 = 16,
        being = 17,
        Arrangements = 18,
        evaluate = 19,
        outinterview = 20
    }
}
