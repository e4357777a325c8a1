namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 招聘流程类型
    /// </summary>
    public enum EnumZpProcessType
    {
        InterviewInvitation = 0
    }
}
