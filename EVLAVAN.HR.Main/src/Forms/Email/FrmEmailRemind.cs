/*
 * Shows a topmost email alert near the bottom-right of the primary screen, filled from Data with
 * the subject, the sender and a plain-text excerpt of the HTML body. Loading positions the form,
 * starts the slide-up popup animation and arms a 30-second timer. Hovering the form, its panels or
 * its labels pauses that timer, and leaving resumes it. The timer, or a click on the labels,
 * content panel or icon, starts the closing animation, and the form only closes once that
 * animation raises Closed.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using HtmlAgilityPack;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls.Helper;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

namespace EVLAVAN.HR.Main.Forms.Email
{
    public partial class FrmEmailRemind : DSkinForm
    {
        /// <summary>
        /// Must be set before the form loads, because the load and click handlers read it directly.
        /// </summary>
        private e_email_data _data;
        public e_email_data Data
        {
            get { return _data; }
            set { _data = value; }
        }
        private EVLAVAN.HR.Controls.Helper.AnimationEffectPopup animationPopup;

        public FrmEmailRemind()
        {
            InitializeComponent();
            animationPopup = new EVLAVAN.HR.Controls.Helper.AnimationEffectPopup(this, false);
            animationPopup.MoveDirection = AnimationEffectPopup.AnimationMoveDirection.Boom2Top;
            animationPopup.MoveSize = 8;//窗体移动幅度
            animationPopup.ShowInterval = 15;//动画间隔时间 15;
            animationPopup.CloseInterval = 45;//关闭动画间隔,值越小消失动画越快 45;
            animationPopup.ClosePauseTime = 1500;//窗体关闭前的停留时间，值越大停留时间越长
            // Closing is deferred to this event so the fade-out can finish first; Dispose
            // unsubscribes it.
            animationPopup.Closed += new EventHandler(animationPopup_Closed);
        }

        private void animationPopup_Closed(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by every clickable control: it starts the closing animation, then asks MenuManage
        /// to open the message by email_id and id.
        /// </summary>
        private void lb_content_Click(object sender, EventArgs e)
        {
            CloseWinform();
            MenuManage.GetInstance().SetOpenEmailDetails(this.Data.email_id, this.Data.id);
        }

        private void CloseWinform()
        {
            if (animationPopup != null) {
                animationPopup.Close();
                
            }
        }
        private void FrmEmailRemind_Load(object sender, EventArgs e)
        {
            try
            {
                // Posting to the message queue runs this after Load returns, once the form handle
                // exists.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    this.lb_subject.Text = _data.subject;
                    HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(_data.content);
                    string content = _data.content;
                    // Uses the text of the first element three divs deep with &nbsp stripped, or
                    // else the whole document's text.
                    HtmlNode node = doc.DocumentNode.SelectSingleNode("//div/div/div");
                    if (node != null)
                    {
                        content = node.InnerText.Replace("&nbsp", "").Replace("&nbsp;", "").Replace("&nbsp;&nbsp;", "");
                    }
                    else
                    {
                        content = doc.DocumentNode.InnerText;
                    }
                    this.lb_content.Text = content;

                    this.lb_recipient.Text = string.Format("{0}[{1}]", this.Data.display_name, this.Data.from_email);
                    this.Opacity = 0;
                    //桌面工作区域
                    Rectangle vR = Screen.PrimaryScreen.WorkingArea;
                    //让提示窗体显示在右下角
                    int vLeft = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 20;
                    // Places the top edge 20 px above the work-area bottom, e.g. a height of 1040
                    // gives 1020 and a 1920 width with a 340 form gives a left of 1560.
                    int vTop = Screen.PrimaryScreen.WorkingArea.Height - 20;
                    this.Location = new Point(vLeft, vTop);
                    //淡入现实窗体
                    animationPopup.Show();
                    timer1.Enabled = true;

                }));
            }
            catch (Exception ex)
            {

                Config.Log("FrmEmailRemind_Load:" + ex.ToString());
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick fires only once.
            timer1.Enabled = false;
            CloseWinform();
        }

        private void FrmEmailRemind_MouseEnter(object sender, EventArgs e)
        {
            timer1.Enabled = false;
        }

        private void FrmEmailRemind_MouseLeave(object sender, EventArgs e)
        {
            // Re-enabling restarts the full 30 s interval rather than resuming the remainder.
            timer1.Enabled = true;
        }
    }
}
