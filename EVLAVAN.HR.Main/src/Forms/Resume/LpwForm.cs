namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 猎聘账号登录绑定
    /// </summary>
    public class LpwForm : QcwyLoginForm
    {
        public LpwForm(FrmChannelAcccount _pc = null) : base(_pc)
        {
        }
    }
}
