using EVLAVAN.HR.Main.Forms.Team;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 企业认证（从面试邀请页打开）
    /// </summary>
    public class FrmEcertification : FrmEnterprCer
    {
        /// <summary>
        /// 打开来源
        /// </summary>
        public string Source { get; private set; }

        public FrmEcertification(string source)
        {
            Source = source;
        }
    }
}
