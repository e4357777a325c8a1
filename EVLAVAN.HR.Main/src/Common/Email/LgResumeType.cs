using System.ComponentModel;

namespace EVLAVAN.HR.Main.Common.Email
{
    /// <summary>
    /// No member is 0, so default(LgResumeType) is not a named value and must be checked before
    /// use.
    /// </summary>
    public enum LgResumeType
    {
        [Description("分享的简历")]
        Share = 1,

        [Description("投递的简历")]
        Delivery = 2,

        [Description("其他")]
        Other = 3,
    }
}
