// Stand-in for the DSkin skin library: its message box helpers, shown as Windows Forms message boxes.
using System.Windows.Forms;

namespace DSkin.Controls
{
    public static class DSkinMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult ShowError(string text) => MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        public static DialogResult ShowAskMessage(IWin32Window owner, string text) =>
            MessageBox.Show(owner, text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }
}
