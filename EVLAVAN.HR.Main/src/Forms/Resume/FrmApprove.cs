namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 简历信息不完整时，在编辑按钮下方提示完善简历
    /// </summary>
    public class FrmApprove : FrmInfoToolTip
    {
        public FrmApprove()
        {
            this.ShowInTaskbar = false;
            Msg("简历信息不完整，请点击编辑完善简历信息");
        }
    }
}
