using System;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 字段选择事件参数
    /// </summary>
    public class ExcelMenuEventArgs : EventArgs
    {
        /// <summary>
        /// 选中的字段
        /// </summary>
        public string[] item { get; set; }
    }
}
