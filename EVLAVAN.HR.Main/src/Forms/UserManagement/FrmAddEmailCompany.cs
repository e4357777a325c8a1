using EVLAVAN.HR.Main.Forms.RecruitManagement;

namespace EVLAVAN.HR.Main.UserManagement
{
    /// <summary>
    /// 新增邮件公司信息
    /// </summary>
    public class FrmAddEmailCompany : EditCompanyForm
    {
        public FrmAddEmailCompany() : base(0)
        {
        }
    }
}
