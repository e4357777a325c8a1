using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.UserManagement
{
    /// <summary>
    /// 编辑邮件公司信息
    /// </summary>
    public class FrmEditEmailCompany : EditCompanyForm
    {
        public FrmEditEmailCompany() : base(1)
        {
        }

        /// <summary>
        /// 要编辑的公司
        /// </summary>
        public EmailCompany Company
        {
            get { return eCompany; }
            set { eCompany = value; }
        }
    }
}
