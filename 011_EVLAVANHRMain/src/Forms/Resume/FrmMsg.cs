using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 带图标的确认提示框
    /// </summary>
    public class FrmMsg : FrmMessageBox
    {
        public FrmMsg(string msg, MessageBoxIcon icon, MessageBoxButtons buttons, string btnSure, string btnCancle)
            : base(msg, buttons, "提示", btnCancle, btnSure, icon)
        {
        }
    }
}
