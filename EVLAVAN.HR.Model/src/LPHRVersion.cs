using EVLAVAN.HR.Common;
using System.ComponentModel;
using EVLAVAN.HR;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 猎聘版本
    /// </summary>
    public enum LPHRVersion
    {
        /// <summary>
        ///精英版
        /// </summary>
        [Description("精英版")]
        JYB = 0,
        /// <summary>
        ///白领版
        /// </summary>
        [Description("白领版")]
        BLB = 1,
        /// <summary>
        ///体验版
        /// </summary>
        [Description("体验版")]
        TYB = 1,
        /// <summary>
        ///预览版
        /// </summary>
        [Description("预览版")]
        YLB = 2
    }
}
