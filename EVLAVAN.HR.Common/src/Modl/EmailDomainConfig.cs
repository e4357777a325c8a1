namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 特殊抓取邮箱域名配置
    /// </summary>
    public class EmailDomainConfig
    {
        /// <summary>
        /// 发件域名
        /// </summary>
        public string email_domain { get; set; }

        /// <summary>
        /// 1:取附件简历 2:取正文简历
        /// </summary>
        public int type { get; set; }
    }
}
