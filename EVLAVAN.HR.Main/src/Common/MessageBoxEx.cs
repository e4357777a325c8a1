using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 消息框（以 FrmMessageBox 显示）
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (FrmMessageBox box = new FrmMessageBox(text, buttons, string.IsNullOrEmpty(caption) ? "提示" : caption, "取消", "确定", icon))
            {
                return box.ShowDialog();
            }
        }
    }
}
