namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 简历悬浮提示窗体
    /// </summary>
    public class ResumeToolTipForm : DSkin.Forms.DSkinForm
    {
    }
}
