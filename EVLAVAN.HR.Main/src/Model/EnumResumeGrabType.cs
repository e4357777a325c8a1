using System.ComponentModel;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// No member is 0, so an uninitialized value matches none of these kinds.
    /// </summary>
    public enum EnumResumeGrabType
    {
        [Description("LgResume")]
        LgResume = 1,

        [Description("JsScissorPdf")]
        JsScissorPdf = 2,

        [Description("NewHtmlResume")]
        NewHtmlResume = 3,

        [Description("Other")]
        Other = 4,

        [Description("WbtcResume")]
        WbtcResume = 5,
        [Description("BossResume")]
        BossResume = 6
    }
}
