using EVLAVAN.HR.Main.Forms.Team;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 企业认证（从发 Offer 页打开）
    /// </summary>
    public class FrmCompanyCertif : FrmEnterprCer
    {
        /// <summary>
        /// 打开来源
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 账号当前的认证查询类型
        /// </summary>
        public int CerQueType { get; set; }
    }
}
