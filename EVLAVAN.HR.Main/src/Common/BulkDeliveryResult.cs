namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 批量投递成功后用户选择的下一步（都为 false 表示不做任何事）
    /// </summary>
    public class BulkDeliveryResult
    {
        /// <summary>
        /// 追加简历
        /// </summary>
        public bool ToAppendResume { get; set; }
        /// <summary>
        /// 去简历库
        /// </summary>
        public bool ToResumeList { get; set; }
        /// <summary>
        /// 新增简历
        /// </summary>
        public bool ToAddResume { get; set; }
    }
}
