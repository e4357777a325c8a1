namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 列表行内控件的事件名
    /// </summary>
    public static class UIProperties
    {
        /// <summary>
        /// 列表项修改后重新计算
        /// </summary>
        public const string SmDuiListbox__reBind = "setSalaryData";
    }
}
