// Stands in for the UI library's RadMessageBox (not served): hands on to the Windows Forms message box.
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    public static class RadMessageBox
    {
        public static DialogResult Show(string text, string caption, RadMessageIcon icon, MessageBoxButtons buttons)
        {
            MessageBoxIcon boxIcon = icon == RadMessageIcon.Info ? MessageBoxIcon.Information
                : icon == RadMessageIcon.Question ? MessageBoxIcon.Question
                : icon == RadMessageIcon.Exclamation ? MessageBoxIcon.Exclamation
                : icon == RadMessageIcon.Error ? MessageBoxIcon.Error : MessageBoxIcon.None;
            return MessageBox.Show(text, caption, buttons, boxIcon);
        }
    }
}
