namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 企业的邀约短信签名记录（企业资料中的 qfb）
    /// </summary>
    public class SMS
    {
        /// <summary>
        /// 签名认证状态（0 需认证，5 认证中）
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 剩余短信条数
        /// </summary>
        public int count { get; set; }
    }
}
