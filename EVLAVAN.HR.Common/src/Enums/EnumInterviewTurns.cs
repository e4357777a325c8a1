using System.ComponentModel;

namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 面试轮次（大于5的为自定义轮次）
    /// </summary>
    public enum EnumInterviewTurns
    {
        [Description("初试")]
        First = 1,
        [Description("复试")]
        Second = 2,
        [Description("三面")]
        Third = 3,
        [Description("四面")]
        Fourth = 4,
        [Description("终面")]
        Final = 5
    }
}
