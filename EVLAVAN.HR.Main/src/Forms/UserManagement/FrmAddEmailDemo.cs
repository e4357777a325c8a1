using EVLAVAN.HR.Main.Forms.RecruitManagement;

namespace EVLAVAN.HR.Main.UserManagement
{
    /// <summary>
    /// 新增邮件模板
    /// </summary>
    public class FrmAddEmailDemo : FrmAddOrEditTempl_new
    {
    }
}
