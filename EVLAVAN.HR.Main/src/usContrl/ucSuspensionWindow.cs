/*
 * A narrow floating side bar with two vertical text buttons: one opens customer service through
 * CommonOpt.OpenQQ, and the other raises FeedbackClick for the host form to handle. Mouse enter
 * and leave handlers switch each label between a blue hover state and a gray normal state, and
 * swap its embedded icon to match. Both click handlers catch any exception and log it through
 * WebApi.Log, so a failure never reaches the UI thread.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucSuspensionWindow : DSkinUserControl
    {
        public delegate void FeedbackClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only from the feedback label's click, with that label as sender, so the host
        /// decides what feedback does.
        /// </summary>
        [Category("自定义事件"), Description("点击意见反馈时")]
        public event FeedbackClickEventHandler FeedbackClick;

        private IContainer components = null;
        private DSkinPanel dSkinPanel1;
        private DSkinLabel lb_Feedback;
        private DSkinLabel lb_CustomerService;
        private DSkinPictureBox dSkinPictureBox1;
        private DuiPictureBox pic_artificialservices;
        private DuiPictureBox pic_feedbackfeedback;

        public ucSuspensionWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 人工服务鼠标进入
        /// </summary>
        private void lb_CustomerService_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            // The chained assignment also sets the user control's own ForeColor, so the control
            // takes the colour of the last label entered or left.
            lb.ForeColor = this.ForeColor = Color.FromArgb(76, 137, 251);
            pic_artificialservices.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_artificialservices_hov;
        }

        /// <summary>
        /// 人工服务鼠标离开
        /// </summary>
        private void lb_CustomerService_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            lb.ForeColor = this.ForeColor = Color.FromArgb(139, 153, 170);
            pic_artificialservices.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_artificialservices_nor;
        }

        /// <summary>
        /// 意见反馈鼠标进入
        /// </summary>
        private void lb_Feedback_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            lb.ForeColor = this.ForeColor = Color.FromArgb(76, 137, 251);
            pic_feedbackfeedback.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_feedbackfeedback_hov;
        }
        /// <summary>
        /// 意见反馈鼠标离开
        /// </summary>
        private void lb_Feedback_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            lb.ForeColor = this.ForeColor = Color.FromArgb(139, 153, 170);
            pic_feedbackfeedback.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_feedbackfeedback_nor;
        }
        /// <summary>
        /// 人工服务点击
        /// </summary>
        private void lb_CustomerService_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while opening the chat is logged with its full text and
                // then dropped.
                CommonOpt.OpenQQ(this);
            }
            catch (Exception ex)
            {
                WebApi.Log("客服QQ按钮出错：" + ex.ToString());
            }
        }
        /// <summary>
        /// 意见反馈点击
        /// </summary>
        private void lb_Feedback_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber, a click does nothing; exceptions thrown inside subscribers
                // are also caught and logged below.
                if (FeedbackClick != null)
                {
                    FeedbackClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("意见反馈按钮出错：" + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label has 22 pixels of top text padding, so its text starts below its 16-pixel icon
        /// (icon at y 5, ending at y 21). The 1-pixel picture box at y 101 divides the service
        /// label (y 3 to 93) from the feedback label (y 108 to 193).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucSuspensionWindow));
            this.dSkinPanel1 = new DSkinPanel();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.lb_Feedback = new DSkinLabel();
            this.lb_CustomerService = new DSkinLabel();
            this.pic_artificialservices = new DuiPictureBox();
            this.pic_feedbackfeedback = new DuiPictureBox();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.FromArgb(231, 237, 245);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Controls.Add(this.lb_Feedback);
            this.dSkinPanel1.Controls.Add(this.lb_CustomerService);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = Color.FromArgb(184, 200, 218);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new Point(12, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(32, 200);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackColor = Color.FromArgb(184, 200, 218);
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new Point(6, 101);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new Size(16, 1);
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // lb_Feedback
            // 
            this.lb_Feedback.AutoSize = false;
            this.lb_Feedback.Cursor = Cursors.Hand;
            this.lb_Feedback.DUIControls.Add(this.pic_feedbackfeedback);
            this.lb_Feedback.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_Feedback.ForeColor = Color.FromArgb(139, 153, 170);
            this.lb_Feedback.Location = new Point(4, 108);
            this.lb_Feedback.Name = "lb_Feedback";
            this.lb_Feedback.Size = new Size(20, 85);
            this.lb_Feedback.TabIndex = 1;
            this.lb_Feedback.Text = "意见反馈";
            this.lb_Feedback.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_Feedback.TextInnerPadding = new Padding(0, 22, 0, 0);
            this.lb_Feedback.Click += new EventHandler(this.lb_Feedback_Click);
            this.lb_Feedback.MouseEnter += new EventHandler(this.lb_Feedback_MouseEnter);
            this.lb_Feedback.MouseLeave += new EventHandler(this.lb_Feedback_MouseLeave);
            // 
            // lb_CustomerService
            // 
            this.lb_CustomerService.AutoSize = false;
            this.lb_CustomerService.Cursor = Cursors.Hand;
            this.lb_CustomerService.DUIControls.Add(this.pic_artificialservices);
            this.lb_CustomerService.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_CustomerService.ForeColor = Color.FromArgb(139, 153, 170);
            this.lb_CustomerService.Location = new Point(4, 3);
            this.lb_CustomerService.Name = "lb_CustomerService";
            this.lb_CustomerService.Size = new Size(20, 90);
            this.lb_CustomerService.TabIndex = 0;
            this.lb_CustomerService.Text = "人工服务";
            this.lb_CustomerService.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_CustomerService.TextInnerPadding = new Padding(0, 22, 0, 0);
            this.lb_CustomerService.Click += new EventHandler(this.lb_CustomerService_Click);
            this.lb_CustomerService.MouseEnter += new EventHandler(this.lb_CustomerService_MouseEnter);
            this.lb_CustomerService.MouseLeave += new EventHandler(this.lb_CustomerService_MouseLeave);
            // 
            // pic_artificialservices
            // 
            this.pic_artificialservices.AutoSize = false;
            this.pic_artificialservices.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_artificialservices_nor;
            this.pic_artificialservices.BackgroundImageLayout = ImageLayout.Center;
            this.pic_artificialservices.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_artificialservices.Images = null;
            this.pic_artificialservices.Location = new Point(0, 5);
            this.pic_artificialservices.Name = "pic_artificialservices";
            this.pic_artificialservices.Size = new Size(20, 16);
            this.pic_artificialservices.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // pic_feedbackfeedback
            // 
            this.pic_feedbackfeedback.AutoSize = false;
            this.pic_feedbackfeedback.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_feedbackfeedback_nor;
            this.pic_feedbackfeedback.BackgroundImageLayout = ImageLayout.Center;
            this.pic_feedbackfeedback.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_feedbackfeedback.Images = null;
            this.pic_feedbackfeedback.Location = new Point(0, 5);
            this.pic_feedbackfeedback.Name = "pic_feedbackfeedback";
            this.pic_feedbackfeedback.Size = new Size(20, 16);
            this.pic_feedbackfeedback.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // ucSuspensionWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucSuspensionWindow";
            this.Size = new Size(40, 200);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
