using EVLAVAN.HR.Main.Forms.Resume;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 新建职位流程：选择职位与招聘阶段
    /// </summary>
    public class CreateNewJobProcessForm : FrmSetPositionStatus
    {
    }
}
