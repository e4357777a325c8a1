namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 账号（渠道）类型
    /// </summary>
    public enum EnumAccountType
    {
        NONE = 0,
        CHANNEL_RESUME_NORMAL,
        CHANNEL_RESUME_51JOB,
        CHANNEL_RESUME_2929,
        CHANNEL_RESUME_LIEPIN
    }
}
