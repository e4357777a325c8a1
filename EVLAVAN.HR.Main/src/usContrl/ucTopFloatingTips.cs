/*
 * A floating status banner. ShowMsg marshals onto the control's UI thread with Invoke. It picks an
 * icon and colour scheme from the MessageBoxIcon, renders the text as HTML and sizes the button
 * and the control around it. It then centres the control horizontally in its form and starts a
 * zoom-in popup animation on the button. When that animation's Closed event fires, the control
 * hides itself. Dispose releases the popup.
 */
using DSkin;
using DSkin.Controls;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Helper;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucTopFloatingTips : DSkinUserControl
    {
        private AnimationEffectPopup animationPopup;
        /// <summary>
        /// Width cap in pixels for the message label; longer text is laid out at this width, and
        /// only its height grows.
        /// </summary>
        int maxWidth = 250;
        public ucTopFloatingTips()
        {
            InitializeComponent();
            // The popup animates only btnMsg, not the whole control; its Closed event drives
            // hiding below.
            animationPopup = new AnimationEffectPopup(btnMsg, true);
            animationPopup.MoveDirection = AnimationEffectPopup.AnimationMoveDirection.ZoomIn;
            animationPopup.MoveSize = 8;
            //动画速度，最好不要修改，动画效果比较满意的值
            animationPopup.ShowInterval = 15;
            animationPopup.CloseInterval = 45;
            animationPopup.ClosePauseTime = 1500;
            animationPopup.Closed += animationPopup_Closed;
        }

        /// <summary>
        /// Hides the whole control once the popup has finished closing; ShowMsg sets Visible back
        /// to true on the next call.
        /// </summary>
        void animationPopup_Closed(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        public void InitLoad()
        {

        }

        public void ShowMsg(string msg, System.Windows.Forms.MessageBoxIcon msgIcon)
        {
            try
            {
                // Invoke rethrows any exception from the delegate, for example on a null msg or
                // before a handle exists, and the catch discards it, so nothing is shown.
                this.Invoke(new MethodInvoker(() =>
                {
                    // Error and Stop share Hand's value and Warning shares Exclamation's; None
                    // means success; Question, Asterisk and Information fall to the grey default.
                    switch (msgIcon)
                    {
                        case System.Windows.Forms.MessageBoxIcon.Hand:
                            pic_img.Image = Resources.ic_status_error_small;
                            btnMsg.BaseColor = Color.FromArgb(255, 230, 230);
                            btnMsg.ButtonBorderColor = Color.FromArgb(255, 204, 204);
                            btnMsg.ForeColor = Color.FromArgb(245, 108, 108);
                            break;
                        case System.Windows.Forms.MessageBoxIcon.Exclamation:
                            pic_img.Image = Resources.ic_status_warn_small;
                            btnMsg.BaseColor = Color.FromArgb(255, 243, 225);
                            btnMsg.ButtonBorderColor = Color.FromArgb(249, 224, 187);
                            btnMsg.ForeColor = Color.FromArgb(248, 152, 0);
                            break;
                        case System.Windows.Forms.MessageBoxIcon.None:
                            //成功
                            pic_img.Image = Resources.ic_status_success_small;
                            btnMsg.BaseColor = Color.FromArgb(235, 247, 228);
                            btnMsg.ButtonBorderColor = Color.FromArgb(194, 236, 173);
                            btnMsg.ForeColor = Color.FromArgb(103, 194, 58);
                            break;
                        default:
                            pic_img.Image = Resources.ic_status_tips_small;
                            btnMsg.BaseColor = Color.FromArgb(243, 243, 243);
                            btnMsg.ButtonBorderColor = Color.FromArgb(217, 217, 217);
                            btnMsg.ForeColor = Color.FromArgb(139, 153, 170);
                            break;
                    }
                    Thread.Sleep(100);
                    // Must come after the colour switch, because SetHtmlLable copies
                    // btnMsg.ForeColor into the span's colour.
                    SetHtmlLable(msg);
                    Form frm = this.FindForm();
                    if (frm != null)
                    {
                        // Keeps Y and centres X: a form 800 wide and a control 157 wide gives X =
                        // (800 - 157) / 2 = 321.
                        this.Location = new Point((frm.Width - this.Width) / 2, this.Location.Y);
                    }
                    // Parks the button one full height above the control's top edge before the
                    // popup shows it.
                    this.btnMsg.Location = new Point(0, -1 * this.btnMsg.Height);
                    this.Visible = true;
                    this.animationPopup.Show();
                }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 渲染富文本
        /// </summary>
        /// <param name="msg"></param>
        private void SetHtmlLable(string msg)
        {
            // AutoSize is on only while the HtmlContainer measures the text's natural size; it is
            // then turned off so explicit sizes hold.
            lb_msg.AutoSize = true;
            lb_msg.Text = "<span style=\"color:rgb(" + btnMsg.ForeColor.R + "," + btnMsg.ForeColor.G + "," + btnMsg.ForeColor.B + ")\">" + msg.Replace("<style>", "").Replace("\"", "") + "</span>";
            Size msize = this.lb_msg.HtmlContainer.ActualSize.ToSize();
            lb_msg.AutoSize = false;
            if (msize.Width < this.maxWidth)
            {
                this.lb_msg.Width = msize.Width;
                // Label X of 40, plus text width, plus a 17px right margin: 100px of text gives
                // 157; height mirrors the 15px top offset, so 20px of text gives 50.
                this.btnMsg.Width = this.lb_msg.Location.X + this.lb_msg.Width + 17;
                this.Width = this.btnMsg.Width;
                this.lb_msg.Height = msize.Height;
                this.btnMsg.Height = this.lb_msg.Location.Y + this.lb_msg.Height + this.lb_msg.Location.Y;
                this.Height = this.btnMsg.Height;
            }
            else
            {
                this.lb_msg.Width = this.maxWidth;
                this.btnMsg.Width = this.lb_msg.Location.X + this.lb_msg.Width + 17;
                this.Width = this.btnMsg.Width;
                // Height is re-read after the width is fixed at maxWidth, so it reflects the
                // wrapped layout.
                this.lb_msg.Height = this.lb_msg.HtmlContainer.ActualSize.ToSize().Height;
                this.btnMsg.Height = this.lb_msg.Location.Y + this.lb_msg.Height + this.lb_msg.Location.Y;
                this.Height = this.btnMsg.Height;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The popup is disposed when disposing, not from the finalizer.
            if (disposing && this.animationPopup != null)
            {
                // Only on explicit disposal; nulling the field makes a repeated Dispose skip this
                // block.
                this.animationPopup.Dispose();
                this.animationPopup.Closed -= new EventHandler(animationPopup_Closed);
                this.animationPopup = null;
            }
            base.Dispose(disposing);
        }
    }
}
