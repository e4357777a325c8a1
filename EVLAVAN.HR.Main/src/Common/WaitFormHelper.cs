using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 显示/关闭“请稍候”等待窗体
    /// </summary>
    public static class WaitFormHelper
    {
        private static Loading waitForm;

        /// <summary>
        /// 显示等待窗体（已显示时只更新提示文字）
        /// </summary>
        public static void ShowWaitForm(string msg)
        {
            if (waitForm == null || waitForm.IsDisposed)
            {
                waitForm = new Loading();
                waitForm.StartPosition = FormStartPosition.CenterScreen;
                waitForm.TopMost = true;
            }
            Control label = waitForm.Controls["lb_Msg"];
            if (label != null && !string.IsNullOrEmpty(msg))
                label.Text = msg;
            if (!waitForm.Visible)
                waitForm.Show();
            waitForm.Refresh();
        }

        /// <summary>
        /// 关闭等待窗体
        /// </summary>
        public static void CloseWaitForm()
        {
            if (waitForm != null && !waitForm.IsDisposed)
                waitForm.Close();
            waitForm = null;
        }
    }
}
