namespace EVLAVAN.HR.Common.Modl
{
    public class BrowserHookJs
    {
        /// <summary>
        /// 脚本url
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// 脚本加密密文
        /// </summary>
        public string js { get; set; }
    }
}
