/*
 * Shows a pushed message as a small popup in the lower-right corner of the primary screen,
 * animated by an AnimationEffectPopup helper. The constructor copies title, description, link and
 * link type from a MessagePushModel and sets up the helper. Load then positions the form, fills
 * the labels and starts the animation. Clicking the title, content or detail label opens the
 * message link in the shell, and the helper's Closed event closes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using DSkin.Forms;
using DSkin.Direct2D;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common.WinApi;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.User
{
    public partial class LowerRightCornerForm : DSkinForm
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _link;
        public string Link
        {
            get { return _link; }
            set { _link = value; }
        }

        private string _link_type;
        public string Link_type
        {
            get { return _link_type; }
            set { _link_type = value; }
        }

        /// <summary>
        /// Timing values go straight to the helper; subscribing to Closed ties the form's lifetime
        /// to the animation ending.
        /// </summary>
        public LowerRightCornerForm(MessagePushModel messagePushModel)
        {
            InitializeComponent();
            this._title = messagePushModel.title;
            this._content = messagePushModel.desc;
            this._link = messagePushModel.link;
            this._link_type = messagePushModel.link_type;

            animationPopup = new EVLAVAN.HR.Controls.Helper.AnimationEffectPopup(this, false);
            animationPopup.MoveDirection = EVLAVAN.HR.Controls.Helper.AnimationEffectPopup.AnimationMoveDirection.Boom2Top;
            animationPopup.MoveSize = 8;
            animationPopup.ShowInterval = 15;
            animationPopup.CloseInterval = 45;
            animationPopup.ClosePauseTime = 1500;
            animationPopup.Closed += animationPopup_Closed;
        }

        private void animationPopup_Closed(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LowerRightCornerForm_Load(object sender, EventArgs e)
        {
            // Opacity starts at zero before the helper's Show runs, so the form is not drawn at
            // full opacity at its final spot.
            this.Opacity = 0;
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;

            // With a 1920x1040 working area and a 300 px wide form, x = 1920 - 300 - 20 = 1600 and
            // y = 1040 - 20 = 1020, leaving only 20 px of the form above the working area's bottom
            // edge.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 20;
            int y = Screen.PrimaryScreen.WorkingArea.Height - 20;
            this.Location = new System.Drawing.Point(x, y);

            Lb_title.Text = _title;
            Lb_content.Text = _content;

            animationPopup.Show();
        }

        private void dSkinBtnDetail_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 如果有操作动作进行跳转
        /// </summary>
        private void GoLink()
        {
            if (EVLAVAN.HR.Main.Common.UrlManage.IsContainsDomain(this.Link))
            {
                if (this.Link.Contains("?"))
                {
                    this.Link = this.Link + "&" + EVLAVAN.HR._2haoZP.Common.WebApi.GetAuth();
                }
                else
                {
                    this.Link = this.Link + "?" + EVLAVAN.HR._2haoZP.Common.WebApi.GetAuth();
                }
            }
            // Only absolute http or https links are opened; anything else is ignored.
            Uri link;
            if (Uri.TryCreate(this.Link, UriKind.Absolute, out link)
                && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
            {
                // The "open" verb lets the shell hand the URL to the default handler for http or
                // https. A null or relative Link fails TryCreate, so nothing is opened.
                EVLAVAN.HR.Common.WinApi.WindowsAPI.ShellExecute(IntPtr.Zero, "open", link.AbsoluteUri, null, null, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            }
        }

        private void Lb_content_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Lb_content_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Lb_content_Click(object sender, EventArgs e)
        {
            GoLink();
        }

        private void Lb_title_Click(object sender, EventArgs e)
        {
            GoLink();            
        }

        private void lb_detail_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the detail label's hover events; only the sender's font changes. These are
            // 12 px Microsoft YaHei fonts with GDI charset 134, which is GB2312.
            DSkin.Controls.DSkinLabel lab = (DSkin.Controls.DSkinLabel)sender;
            if (lab != null)
            {
                lab.Font = new Font("微软雅黑", 12, FontStyle.Underline, GraphicsUnit.Pixel, 134);
            }
        }

        private void lb_detail_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lab = (DSkin.Controls.DSkinLabel)sender;
            if (lab != null)
            {
                lab.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            }
        }

        private void lb_detail_Click(object sender, EventArgs e)
        {
            // The close animation is started before the link is opened. The helper's Closed event
            // then closes the form.
            if (this.animationPopup != null)
            {
                this.animationPopup.Close();
            }
            GoLink();
        }

        private void Lb_title_MouseEnter(object sender, EventArgs e)
        {
            // Hover color for the title; MouseLeave restores the gray RGB(85, 85, 85).
            Lb_title.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
        }

        private void Lb_title_MouseLeave(object sender, EventArgs e)
        {
            Lb_title.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Unsubscribing and nulling the helper stops a late Closed event from calling Close on
            // a disposed form. It also makes lb_detail_Click's null check skip Close after
            // disposal.
            if (disposing && this.animationPopup != null)
            {
                this.animationPopup.Closed -= new EventHandler(animationPopup_Closed);
                this.animationPopup.Dispose();
                this.animationPopup = null;
            }

            base.Dispose(disposing);
        }
    }
}
