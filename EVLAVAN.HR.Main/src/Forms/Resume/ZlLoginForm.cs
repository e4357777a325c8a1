namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 智联招聘账号登录绑定
    /// </summary>
    public class ZlLoginForm : QcwyLoginForm
    {
        public ZlLoginForm(FrmChannelAcccount _pc = null) : base(_pc)
        {
        }
    }
}
