/*
 * Shows a borderless, non-resizable modal prompt saying an account of a given type is already
 * signed in, and asks whether to sign out and sign in again. The caller constructs the form,
 * assigns AccountType to fill in the message, then shows it as a dialog. OK returns
 * DialogResult.OK, while Cancel or the close box return Cancel. Mouse enter and leave handlers
 * recolor the cancel button's text on hover.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Forms.ThirdAccount
{
    public class FrmRemindLogin : DSkinForm
    {
        private EnumAccountType accountType;

        private IContainer components = null;
        private DSkinLabel dSkinLabel1;
        private DuiPictureBox duiPictureBox1;
        private DuiPictureBox duiPictureBox2;
        private DSkinLabel lb_remind_info;
        private DSkinButton btn_OK;
        private DSkinButton btn_cancle;
        private DuiBaseControl dui_baseCtrl_line;

        public EnumAccountType AccountType
        {
            get { return accountType; }
            set
            {
                accountType = value;
                // The prompt text is set only here, so it stays empty until AccountType is
                // assigned. Assign it after construction, because lb_remind_info exists only once
                // InitializeComponent has run.
                string msg = string.Format("您的{0}账号已登录，无需重复登录，是否退出并重新登录？",  UtilEnum.GetEnumDesc(typeof(EnumAccountType), (int)accountType));
                lb_remind_info.Text = msg;
            }
        }

        public FrmRemindLogin()
        {
            InitializeComponent();
        }

        private void btn_cancle_MouseEnter(object sender, EventArgs e)
        {
            // The as-cast makes the handler do nothing when the sender is not a DSkinButton.
            DSkinButton btn = sender as DSkinButton;
            if (btn != null)
            {
                btn.ForeColor = ColorTranslator.FromHtml("#333333");
            }
        }

        private void btn_cancle_MouseLeave(object sender, EventArgs e)
        {
            DSkinButton btn = sender as DSkinButton;
            if (btn != null)
            {
                // After the first hover, the text settles at (146,148,167) rather than the
                // designer's starting color (139,153,170).
                btn.ForeColor = Color.FromArgb(146, 148, 167);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Set DialogResult before Close so ShowDialog returns OK. Both buttons have
                // DialogResult None, so this is the only path to OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception from setting DialogResult or closing is logged and swallowed, so
                // the form may stay open.
                _2haoZP.Common.WebApi.Log("FrmRemindLogin btn_OK_Click ERROR:" + ex.ToString());
            }
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel, as
            // the close box does.
            Close();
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
        /// The icon sits inside dSkinLabel1 at (0,3), and the label's 17-pixel left text padding
        /// keeps its text clear of the 16-pixel icon.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRemindLogin));
            this.dSkinLabel1 = new DSkinLabel();
            this.duiPictureBox1 = new DuiPictureBox();
            this.duiPictureBox2 = new DuiPictureBox();
            this.lb_remind_info = new DSkinLabel();
            this.btn_OK = new DSkinButton();
            this.btn_cancle = new DSkinButton();
            this.dui_baseCtrl_line = new DuiBaseControl();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.DUIControls.Add(this.duiPictureBox1);
            this.dSkinLabel1.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(51, 69);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(258, 23);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            this.dSkinLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinLabel1.TextInnerPadding = new Padding(17, 0, 0, 0);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = Properties.Resources.ic_remind_login;
            this.duiPictureBox1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new Point(0, 3);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new Size(16, 16);
            this.duiPictureBox1.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiPictureBox2.Images = null;
            this.duiPictureBox2.Location = new Point(0, 0);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new Size(100, 100);
            this.duiPictureBox2.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // lb_remind_info
            // 
            this.lb_remind_info.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_remind_info.ForeColor = Color.FromArgb(65, 74, 96);
            this.lb_remind_info.Location = new Point(15, 12);
            this.lb_remind_info.Name = "lb_remind_info";
            this.lb_remind_info.Size = new Size(171, 24);
            this.lb_remind_info.TabIndex = 2;
            this.lb_remind_info.Text = "";
            // 
            // btn_OK
            // 
            this.btn_OK.AdaptImage = true;
            this.btn_OK.BaseColor = Color.Transparent;
            this.btn_OK.ButtonBorderColor = Color.FromArgb(229, 229, 229);
            this.btn_OK.ButtonBorderWidth = 1;
            this.btn_OK.Cursor = Cursors.Hand;
            this.btn_OK.DialogResult = DialogResult.None;
            this.btn_OK.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_OK.ForeColor = Color.White;
            this.btn_OK.HoverColor = Color.Empty;
            this.btn_OK.HoverImage = Properties.Resources.btn_confirm_sel;
            this.btn_OK.IsPureColor = true;
            this.btn_OK.Location = new Point(260, 120);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = Properties.Resources.btn_confirm_nor;
            this.btn_OK.PressColor = Color.Empty;
            this.btn_OK.PressedImage = null;
            this.btn_OK.Radius = 2;
            this.btn_OK.ShowButtonBorder = true;
            this.btn_OK.Size = new Size(60, 26);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "";
            this.btn_OK.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_OK.TextPadding = 0;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BackgroundImage = Properties.Resources.ic_textbox_1;
            this.btn_cancle.BaseColor = Color.Transparent;
            this.btn_cancle.ButtonBorderColor = Color.FromArgb(229, 229, 229);
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.Cursor = Cursors.Hand;
            this.btn_cancle.DialogResult = DialogResult.None;
            this.btn_cancle.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = Color.FromArgb(139, 153, 170);
            this.btn_cancle.HoverColor = Color.Empty;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new Point(164, 120);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = Color.White;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.Radius = 4;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new Size(80, 26);
            this.btn_cancle.TabIndex = 2;
            this.btn_cancle.Text = "";
            this.btn_cancle.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new EventHandler(this.btn_cancle_Click);
            this.btn_cancle.MouseEnter += new EventHandler(this.btn_cancle_MouseEnter);
            this.btn_cancle.MouseLeave += new EventHandler(this.btn_cancle_MouseLeave);
            // 
            // dui_baseCtrl_line
            // 
            this.dui_baseCtrl_line.AutoSize = false;
            this.dui_baseCtrl_line.BackColor = Color.FromArgb(76, 137, 251);
            this.dui_baseCtrl_line.DesignModeCanMove = false;
            this.dui_baseCtrl_line.DesignModeCanResize = false;
            this.dui_baseCtrl_line.Dock = DockStyle.Top;
            this.dui_baseCtrl_line.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dui_baseCtrl_line.Location = new Point(0, 0);
            this.dui_baseCtrl_line.Name = "dui_baseCtrl_line";
            this.dui_baseCtrl_line.Size = new Size(340, 3);
            this.dui_baseCtrl_line.Virtualization = true;
            // 
            // FrmRemindLogin
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(187, 187, 187);
            this.CanResize = false;
            this.ClientSize = new Size(340, 180);
            this.CloseBox.HoverImage = Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.lb_remind_info);
            this.Controls.Add(this.dSkinLabel1);
            this.DoubleClickMaximized = false;
            this.DUIControls.Add(this.dui_baseCtrl_line);
            this.EnableAnimation = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemindLogin";
            this.ShadowColor = Color.FromArgb(127, 0, 0, 0);
            this.ShadowWidth = 20;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
