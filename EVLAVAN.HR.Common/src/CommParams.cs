namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 公共参数
    /// </summary>
    public class CommParams
    {
        /// <summary>
        /// “其他”标签（兜底标签，保存时存为空）
        /// </summary>
        public const string OTHER_TXT_TAG = "其他";
    }
}
