namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历标签控件
    /// </summary>
    public class ucResumeLabels : BaseUserContrl
    {
        /// <summary>
        /// 取消标签的焦点
        /// </summary>
        public void CancelLabelFoucs()
        {
            ActiveControl = null;
        }
    }
}
