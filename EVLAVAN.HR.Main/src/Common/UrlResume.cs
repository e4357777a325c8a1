namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 机器人任务要打开的简历渠道页面
    /// </summary>
    public class UrlResume
    {
        /// <summary>
        /// 页面地址
        /// </summary>
        public string url { get; set; }
    }
}
