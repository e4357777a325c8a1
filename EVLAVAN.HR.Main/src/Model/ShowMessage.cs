using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public static class ShowMessage
    {
        /// <summary>
        /// 确定/取消询问框：确定返回 Yes，否则返回 No
        /// </summary>
        public static DialogResult ShowOkQu(IWin32Window owner, string msg)
        {
            using (FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, msgIcon: MessageBoxIcon.Question))
            {
                return frm.ShowDialog(owner) == DialogResult.OK ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}
