namespace Installer
{
    partial class FrmInstaller
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInstaller));
            this.fbd_Path = new System.Windows.Forms.FolderBrowserDialog();
            this.btn_Begin = new DSkin.Controls.DSkinButton();
            this.Lab_custom = new DSkin.Controls.DSkinLabel();
            this.cb_OK = new DSkin.Controls.DSkinCheckBox();
            this.Lab_yonghuxie = new DSkin.Controls.DSkinLabel();
            this.txt_path = new DSkin.Controls.DSkinTextBox();
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.pb_path = new DSkin.Controls.DSkinPictureBox();
            this.pnl_select = new DSkin.Controls.DSkinPanel();
            this.pnl_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Begin
            // 
            this.btn_Begin.AdaptImage = true;
            this.btn_Begin.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_Begin.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Begin.ButtonBorderWidth = 1;
            this.btn_Begin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Begin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Begin.HoverColor = System.Drawing.Color.Empty;
            this.btn_Begin.HoverImage = global::Installer.Properties.Resources.install_btn_hov;
            this.btn_Begin.IsPureColor = false;
            this.btn_Begin.Location = new System.Drawing.Point(214, 195);
            this.btn_Begin.Name = "btn_Begin";
            this.btn_Begin.NormalImage = global::Installer.Properties.Resources.install_btn_nor;
            this.btn_Begin.PressColor = System.Drawing.Color.Empty;
            this.btn_Begin.PressedImage = global::Installer.Properties.Resources.install_btn_hov;
            this.btn_Begin.Radius = 10;
            this.btn_Begin.ShowButtonBorder = true;
            this.btn_Begin.Size = new System.Drawing.Size(212, 94);
            this.btn_Begin.TabIndex = 6;
            this.btn_Begin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Begin.TextPadding = 0;
            this.btn_Begin.Click += new System.EventHandler(this.btn_Begin_Click);
            // 
            // Lab_custom
            // 
            this.Lab_custom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_custom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Lab_custom.ForeColor = System.Drawing.Color.White;
            this.Lab_custom.Location = new System.Drawing.Point(551, 368);
            this.Lab_custom.Name = "Lab_custom";
            this.Lab_custom.Size = new System.Drawing.Size(75, 18);
            this.Lab_custom.TabIndex = 9;
            this.Lab_custom.Text = "自定义路径";
            this.Lab_custom.Click += new System.EventHandler(this.Lab_custom_Click);
            this.Lab_custom.MouseLeave += new System.EventHandler(this.Lab_custom_MouseLeave);
            this.Lab_custom.MouseHover += new System.EventHandler(this.Lab_custom_MouseHover);
            // 
            // cb_OK
            // 
            this.cb_OK.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_OK.Checked = true;
            this.cb_OK.CheckedHover = global::Installer.Properties.Resources.install_rb_sel;
            this.cb_OK.CheckedNormal = global::Installer.Properties.Resources.install_rb_sel;
            this.cb_OK.CheckedPressed = global::Installer.Properties.Resources.install_rb_sel;
            this.cb_OK.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cb_OK.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_OK.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_OK.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_OK.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_OK.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cb_OK.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_OK.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_OK.CheckRectWidth = 14;
            this.cb_OK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_OK.ForeColor = System.Drawing.Color.White;
            this.cb_OK.InnerPaddingWidth = 2;
            this.cb_OK.InnerRectInflate = 3;
            this.cb_OK.Location = new System.Drawing.Point(17, 367);
            this.cb_OK.Name = "cb_OK";
            this.cb_OK.Size = new System.Drawing.Size(50, 21);
            this.cb_OK.SpaceBetweenCheckMarkAndText = 3;
            this.cb_OK.TabIndex = 10;
            this.cb_OK.Text = "同意";
            this.cb_OK.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_OK.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_OK.UncheckedHover = global::Installer.Properties.Resources.install_rb;
            this.cb_OK.UncheckedNormal = global::Installer.Properties.Resources.install_rb;
            this.cb_OK.UncheckedPressed = global::Installer.Properties.Resources.install_rb;
            // 
            // Lab_yonghuxie
            // 
            this.Lab_yonghuxie.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Lab_yonghuxie.ForeColor = System.Drawing.Color.White;
            this.Lab_yonghuxie.Location = new System.Drawing.Point(64, 369);
            this.Lab_yonghuxie.Name = "Lab_yonghuxie";
            this.Lab_yonghuxie.Size = new System.Drawing.Size(103, 18);
            this.Lab_yonghuxie.TabIndex = 11;
            this.Lab_yonghuxie.Text = "《用户许可协议》";
            this.Lab_yonghuxie.Click += new System.EventHandler(this.Lab_yonghuxie_Click);
            this.Lab_yonghuxie.MouseLeave += new System.EventHandler(this.Lab_yonghuxie_MouseLeave);
            this.Lab_yonghuxie.MouseHover += new System.EventHandler(this.Lab_yonghuxie_MouseHover);
            // 
            // txt_path
            // 
            this.txt_path.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_path.BitmapCache = false;
            this.txt_path.BorderColor = System.Drawing.Color.Transparent;
            this.txt_path.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_path.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_path.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_path.ForeColor = System.Drawing.Color.White;
            this.txt_path.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_path.Location = new System.Drawing.Point(29, 14);
            this.txt_path.Name = "txt_path";
            this.txt_path.Size = new System.Drawing.Size(382, 14);
            this.txt_path.TabIndex = 14;
            this.txt_path.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.txt_path.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_path.WaterText = "";
            this.txt_path.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BackgroundImage = global::Installer.Properties.Resources.install_btn_1;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_select.ButtonBorderWidth = 0;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(89, 177, 220);
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = null;
            this.btn_select.Location = new System.Drawing.Point(435, 4);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = null;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(100, 34);
            this.btn_select.TabIndex = 13;
            this.btn_select.Text = "浏览";
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click_1);
            // 
            // pb_path
            // 
            this.pb_path.BackgroundImage = global::Installer.Properties.Resources.install_textbox;
            this.pb_path.Image = null;
            this.pb_path.Images = null;
            this.pb_path.Location = new System.Drawing.Point(14, 4);
            this.pb_path.Name = "pb_path";
            this.pb_path.Size = new System.Drawing.Size(404, 34);
            this.pb_path.TabIndex = 12;
            this.pb_path.Text = "dSkinPictureBox1";
            // 
            // pnl_select
            // 
            this.pnl_select.BackColor = System.Drawing.Color.Transparent;
            this.pnl_select.Controls.Add(this.pb_path);
            this.pnl_select.Controls.Add(this.txt_path);
            this.pnl_select.Controls.Add(this.btn_select);
            this.pnl_select.Location = new System.Drawing.Point(43, 278);
            this.pnl_select.Name = "pnl_select";
            this.pnl_select.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_select.RightBottom")));
            this.pnl_select.Size = new System.Drawing.Size(552, 47);
            this.pnl_select.TabIndex = 15;
            this.pnl_select.Text = "dSkinPanel1";
            this.pnl_select.Visible = false;
            // 
            // FrmInstaller
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Installer.Properties.Resources.install_bg_1;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.CloseBox.HoverImage = global::Installer.Properties.Resources.nac_ic_close_sel;
            this.CloseBox.NormalImage = global::Installer.Properties.Resources.nac_ic_close_nor;
            this.CloseBox.Size = new System.Drawing.Size(32, 50);
            this.Controls.Add(this.pnl_select);
            this.Controls.Add(this.Lab_yonghuxie);
            this.Controls.Add(this.cb_OK);
            this.Controls.Add(this.Lab_custom);
            this.Controls.Add(this.btn_Begin);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinBox.HoverImage = global::Installer.Properties.Resources.nac_ic_minimize_sel;
            this.MinBox.NormalImage = global::Installer.Properties.Resources.nac_ic_minimize_nor;
            this.MinBox.Size = new System.Drawing.Size(32, 50);
            this.Name = "FrmInstaller";
            this.ShadowColor = System.Drawing.Color.FromArgb(80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(10, 0);
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmInstaller_Load);
            this.pnl_select.ResumeLayout(false);
            this.pnl_select.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbd_Path;
        private DSkin.Controls.DSkinButton btn_Begin;
        private DSkin.Controls.DSkinLabel Lab_custom;
        private DSkin.Controls.DSkinCheckBox cb_OK;
        private DSkin.Controls.DSkinLabel Lab_yonghuxie;
        private DSkin.Controls.DSkinTextBox txt_path;
        private DSkin.Controls.DSkinButton btn_select;
        private DSkin.Controls.DSkinPictureBox pb_path;
        private DSkin.Controls.DSkinPanel pnl_select;
    }
}
