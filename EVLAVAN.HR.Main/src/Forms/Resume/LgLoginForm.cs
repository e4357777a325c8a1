/*
 * Hosts the Lagou account login page in an embedded Blink browser inside a skinned window. When
 * the form loads, it first shrinks the window to fit short screens. It then hides the "loading"
 * label and builds the browser, which fills the client area and navigates to the login URL. Any
 * failure while the browser is being set up is written to the account log instead of being thrown.
 */
using DSkin.Forms;
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class LgLoginForm : FrmBase
    {
        /// <summary>
        /// Stays null until MiniBlinkInit runs. If setup fails partway, it can point to a browser
        /// that was never added to the form.
        /// </summary>
        public DSkinBlinkBrowserClient miniBlink;

        public LgLoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化MiniBlink浏览器
        /// </summary>
        public void MiniBlinkInit()
        {
            try
            {
                miniBlink = new DSkinBlinkBrowserClient();
                miniBlink.Dock = DockStyle.Fill;
                miniBlink.BringToFront();
                // The browser core is created before the control joins the form and before Url is
                // assigned, so navigation has an engine to run on.
                miniBlink.CreateCore();
                this.Controls.Add(miniBlink);

                miniBlink.Url = UrlManage.LagouLogin;
            }
            catch (Exception exception)
            {
                // After this failure the form stays open with no browser showing.
                ClientAPI.WriteAccountLog("初始化MiniBlink浏览器:" + exception.Message, null, exception.ToString(), true, 1);
            }
        }


        private void QcwyLoginForm_Load(object sender, EventArgs e)
        {
            Rectangle workArea = Screen.GetWorkingArea(this);
            // For example, a 700-pixel-high work area gives a 690-pixel window placed at y = 10.
            // Work areas taller than 720 keep the designer size.
            if (workArea.Height <= 720)
            {
                //分辨率过小时，增加滚动条，修改窗口显示位置和大小
                Height = workArea.Height - 10;
                Location = new System.Drawing.Point(Location.X, 10);
            }

            // The label is docked to fill the form, so it is hidden before the browser, also
            // fill-docked, is added.
            lb_loading.Visible = false;
            MiniBlinkInit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LgLoginForm));
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.lb_loading.Location = new System.Drawing.Point(4, 34);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(1082, 584);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "正在加载...";
            this.lb_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QcwyLoginForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1090, 622);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lb_loading);
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_2_sel;
            this.MaxBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_2_nor;
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinimizeBox = false;
            this.Name = "QcwyLoginForm";
            this.NormalBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_1_sel;
            this.NormalBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_1_nor;
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ShadowWidth = 20;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Text = "拉勾网账户登录";
            this.Load += new System.EventHandler(this.QcwyLoginForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
