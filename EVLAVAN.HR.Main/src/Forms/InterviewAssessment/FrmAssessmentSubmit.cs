/*
 * Shows a web assessment-submit page in an embedded HTML control, with a loading panel displayed
 * until the page is ready. On load, the form hides the main panel, shows the loading panel and
 * starts LoadWeb on a background task. LoadWeb points the control at an address built from a base
 * path plus url_param, then polls IsLoadFinished. It then returns to the UI thread through
 * BeginInvoke to either reveal the page or show a message in place of the spinner.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.WebUI.Resume;
using DSkin.Controls;

namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    /// <summary>
    ///  面试评估-提交窗口
    /// </summary>
    public class FrmAssessmentSubmit : FrmBaseForm
    {
        /// <summary>
        /// LoadWeb reads this once, so it must be set before the form's Load event fires.
        /// </summary>
        private string _url_param;
        public string url_param
        {
            get
            {
                return _url_param;
            }
            set
            {
                this._url_param = value;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DSkinPanel pnl_base;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_content;
        private DSkinPanel pnl_loading;
        private DSkinLabel lb_loading;
        private DSkinPictureBox pic_loading;
        private ucHtmlAssessmentSubmit ucHtmlAssessmentSubmit_my;

        public FrmAssessmentSubmit()
        {
            InitializeComponent();
        }

        private void FrmAssessmentSubmit_Load(object sender, EventArgs e)
        {
            this.pnl_main.Visible = false;
            this.pnl_loading.Visible = true;
            // Runs off the UI thread so the polling sleeps don't freeze the form; UI changes must
            // therefore go through BeginInvoke.
            Task.Factory.StartNew(LoadWeb);//新开线程
        }
        private void LoadWeb()
        {

            this.ucHtmlAssessmentSubmit_my.GotoUrl = EVLAVAN.HR.Main.Common.UrlManage.LoginGotoUrl(string.Format(@"{0}{1}", EVLAVAN.HR.Main.Common.UrlManage.AssessmentSubmit, this._url_param));
            int nums = 0;
            // Polls every 500 ms; nums runs 0 through 6 before the break at 7, so the wait is at
            // most seven sleeps, about 3.5 seconds.
            while (!this.ucHtmlAssessmentSubmit_my.IsLoadFinished)
            {
                if (nums > 6)
                {
                    break;
                }
                Thread.Sleep(500);
                nums++;
            }
            // Re-reads the flag instead of tracking the break, so a load that finishes on the last
            // poll still counts as success.
            if (!this.ucHtmlAssessmentSubmit_my.IsLoadFinished)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    this.pic_loading.Visible = false;
                    this.lb_loading.Visible = true;
                    this.lb_loading.Text = "理论无此现象，如果运行到这里，请联系 qq：10001，告诉作者无语";
                }));
            }
            else
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    this.pnl_main.Visible = true;
                    this.pnl_loading.Visible = false;
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnl_main and pnl_loading both fill pnl_base, so their visibility alone decides which one
        /// shows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssessmentSubmit));
            this.pnl_base = new DSkinPanel();
            this.pnl_main = new DSkinPanel();
            this.pnl_content = new DSkinPanel();
            this.pnl_loading = new DSkinPanel();
            this.lb_loading = new DSkinLabel();
            this.pic_loading = new DSkinPictureBox();
            this.ucHtmlAssessmentSubmit_my = new ucHtmlAssessmentSubmit();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(810, 680);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Dock = DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(810, 680);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ucHtmlAssessmentSubmit_my);
            this.pnl_content.Dock = DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Padding = new Padding(0, 5, 0, 0);
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(810, 680);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(810, 680);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(255, 330);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "dSkinLabel1";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
                global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(365, 300);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // ucHtmlAssessmentSubmit_my
            // 
            this.ucHtmlAssessmentSubmit_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlAssessmentSubmit_my.BitmapCache = false;
            this.ucHtmlAssessmentSubmit_my.Dock = DockStyle.Fill;
            this.ucHtmlAssessmentSubmit_my.GotoUrl = null;
            this.ucHtmlAssessmentSubmit_my.IsLoaded = true;
            this.ucHtmlAssessmentSubmit_my.IsLoadFinished = false;
            this.ucHtmlAssessmentSubmit_my.Location = new System.Drawing.Point(0, 5);
            this.ucHtmlAssessmentSubmit_my.Name = "ucHtmlAssessmentSubmit_my";
            this.ucHtmlAssessmentSubmit_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlAssessmentSubmit_my.RightBottom")));
            this.ucHtmlAssessmentSubmit_my.Size = new System.Drawing.Size(810, 675);
            this.ucHtmlAssessmentSubmit_my.TabIndex = 0;
            // 
            // FrmAssessmentSubmit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 720);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAssessmentSubmit";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "面试评估";
            this.Load += new System.EventHandler(this.FrmAssessmentSubmit_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
