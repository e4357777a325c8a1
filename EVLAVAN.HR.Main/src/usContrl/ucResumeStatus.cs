namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历状态控件：是否有权限修改简历状态
    /// </summary>
    public class ucResumeStatus : BaseUserContrl
    {
        /// <summary>
        /// 是否有权限
        /// </summary>
        public bool IsPermission { get; set; }
    }
}
