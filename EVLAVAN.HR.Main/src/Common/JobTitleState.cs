namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 候选人招聘流程状态
    /// </summary>
    public enum JobTitleState
    {
        /// <summary>
        /// 入职
        /// </summary>
        Entry = EVLAVAN.HR.Common.Enums.EnumZpProcessState.入职
    }
}
