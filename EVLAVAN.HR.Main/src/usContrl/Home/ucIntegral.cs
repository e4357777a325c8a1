/*
 * A two-panel home strip: the left panel shows a sign-in point count whose unit label tracks the
 * count's width and a link that opens a web page, and the right panel's link is forwarded as the
 * CheckResume event. Resizing splits the width evenly between the panels with a 10-pixel gap, and
 * both links underline on hover.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    public partial class ucIntegral : DSkin.Controls.DSkinUserControl
    {
        int _signPoint = 0;
        public int SignPoint
        {
            get
            {
                return _signPoint;
            }
            set
            {
                // The text and layout are only touched when the value or the shown text differs.
                if (_signPoint != value || lb_signIn_Count.Text != $"{value}")
                {
                    _signPoint = value;

                    lb_signIn_Count.Text = $"{_signPoint}";

                    // Puts the unit label just after the count label's right edge; for example, a
                    // count at X 134 with width 12 puts the unit at X 146.
                    lab_jifen_unit.Location = new System.Drawing.Point(lb_signIn_Count.Location.X + lb_signIn_Count.Width, lab_jifen_unit.Location.Y);
                }
            }
        }

        public ucIntegral()
        {
            InitializeComponent();
        }

        private void Lab_integral_MouseEnter(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lab = sender as DSkin.Controls.DSkinLabel;
            if (lab != null)
            {
                // Both link labels share these handlers; MouseLeave puts the regular style back.
                lab.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, 134);
            }
        }

        private void Lab_integral_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lab = sender as DSkin.Controls.DSkinLabel;
            if (lab != null)
            {
                lab.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            }
        }

        /// <summary>
        /// Opens the page with the shell's default handler and adds the token from WebApi.GetAuth
        /// as the auth query value.
        /// </summary>
        private void lb_jifen_choujiang_Click(object sender, EventArgs e)
        {
            //跳转到抽奖
            WindowsAPI.ShellExecute(IntPtr.Zero, "Open", UrlManage.homeDomainName
    + "/resumemarket/experts/view/slkj-choujiang.html?auth=" + WebApi.GetAuth(), null, null, WindowsAPI.SW_SHOWNORMAL);
        }

        private void ucIntegral_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: a width of 650 gives (650 - 10) / 2 = 320 per panel, and the right
                // panel starts at 0 + 320 + 10 = 330.
                int width = (this.Width - 10) / 2;
                pnl_integral.Width = width;
                pnl_check_resume.Width = width;
                pnl_check_resume.Location = new System.Drawing.Point(this.pnl_integral.Location.X + this.pnl_check_resume.Width + 10, this.pnl_check_resume.Location.Y);
            }
            catch (Exception ex)
            {
                // Layout errors are logged, not rethrown.
                WebApi.Log("ucIntegral_SizeChanged异常：" + ex.ToString());
            }
        }

        private void lb_check_resume_Click(object sender, EventArgs e)
        {
            // Passes on the clicked label as sender, not this control.
            CheckResume?.Invoke(sender, e);
        }

        public event EventHandler CheckResume;
    }
}
