using System.ComponentModel;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 账号类型
    /// </summary>
    public enum EAccountType
    {
        /// <summary>
        /// 前程无忧
        /// </summary>
        [Description("前程无忧")]
        Qcwy = 1,
        /// <summary>
        /// 智联招聘
        /// </summary>
        [Description("智联招聘")]
        Zlzp = 2,
        /// <summary>
        /// 猎聘网
        /// </summary>
        [Description("猎聘网")]
        Lpw = 3,
        /// <summary>
        /// 拉勾网
        /// </summary>
        [Description("拉勾网")]
        Lgw = 4,
        /// <summary>
        /// 58同城
        /// </summary>
        [Description("58同城")]
        Wbtc = 5
    }
}
