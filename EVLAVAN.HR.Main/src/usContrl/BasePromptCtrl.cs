namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 提示控件的公共定义
    /// </summary>
    public class BasePromptCtrl
    {
        /// <summary>
        /// 下载任务状态
        /// </summary>
        public enum downStatus
        {
            /// <summary>未开始</summary>
            UnInit,
        }
    }
}
