namespace EVLAVAN.HR.Main.Forms.Resume {
    partial class FrmBackupsResumes {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackupsResumes));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.lb_progress = new DSkin.Controls.DSkinLabel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.pnl_finish = new DSkin.Controls.DSkinPanel();
            this.ucButton_OpenFolder = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_loading.SuspendLayout();
            this.pnl_finish.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.备份中;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.备份中};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(48, 8);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(310, 68);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(225, 230, 234);
            this.pb_DownLoad.Borders.AllWidth = 0;
            this.pb_DownLoad.Borders.BottomWidth = 0;
            this.pb_DownLoad.Borders.LeftWidth = 0;
            this.pb_DownLoad.Borders.RightWidth = 0;
            this.pb_DownLoad.Borders.TopWidth = 0;
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = System.Drawing.Color.White;
            this.pb_DownLoad.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(76, 137, 251),
        System.Drawing.Color.FromArgb(76, 228, 251)};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(23, 118);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(360, 8);
            this.pb_DownLoad.TabIndex = 18;
            this.pb_DownLoad.Text = "";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // lb_progress
            // 
            this.lb_progress.AutoSize = false;
            this.lb_progress.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_progress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_progress.Location = new System.Drawing.Point(23, 84);
            this.lb_progress.Name = "lb_progress";
            this.lb_progress.Size = new System.Drawing.Size(360, 29);
            this.lb_progress.TabIndex = 19;
            this.lb_progress.Text = "";
            this.lb_progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.lb_msg.Location = new System.Drawing.Point(23, 132);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(360, 16);
            this.lb_msg.TabIndex = 20;
            this.lb_msg.Text = "";
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.dSkinPictureBox1);
            this.pnl_loading.Controls.Add(this.lb_msg);
            this.pnl_loading.Controls.Add(this.pb_DownLoad);
            this.pnl_loading.Controls.Add(this.lb_progress);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(4, 34);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(412, 162);
            this.pnl_loading.TabIndex = 21;
            this.pnl_loading.Text = "";
            // 
            // pnl_finish
            // 
            this.pnl_finish.BackColor = System.Drawing.Color.Transparent;
            this.pnl_finish.Controls.Add(this.ucButton_OpenFolder);
            this.pnl_finish.Controls.Add(this.dSkinLabel1);
            this.pnl_finish.Controls.Add(this.dSkinPictureBox3);
            this.pnl_finish.Controls.Add(this.dSkinPictureBox2);
            this.pnl_finish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_finish.Location = new System.Drawing.Point(4, 34);
            this.pnl_finish.Name = "pnl_finish";
            this.pnl_finish.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_finish.RightBottom")));
            this.pnl_finish.Size = new System.Drawing.Size(412, 162);
            this.pnl_finish.TabIndex = 22;
            this.pnl_finish.Text = "";
            this.pnl_finish.Visible = false;
            // 
            // ucButton_OpenFolder
            // 
            this.ucButton_OpenFolder.AdaptImage = true;
            this.ucButton_OpenFolder.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ucButton_OpenFolder.BaseColor = System.Drawing.Color.White;
            this.ucButton_OpenFolder.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.ucButton_OpenFolder.ButtonBorderWidth = 1;
            this.ucButton_OpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OpenFolder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OpenFolder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OpenFolder.ForeColor = System.Drawing.Color.FromArgb(254, 139, 153, 170);
            this.ucButton_OpenFolder.HoverColor = System.Drawing.Color.White;
            this.ucButton_OpenFolder.HoverIcon = null;
            this.ucButton_OpenFolder.HoverImage = null;
            this.ucButton_OpenFolder.HoverIsShowButtonBorder = true;
            this.ucButton_OpenFolder.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_OpenFolder.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_OpenFolder.Icon = null;
            this.ucButton_OpenFolder.IconLocationType = 1;
            this.ucButton_OpenFolder.IconPadding = 0;
            this.ucButton_OpenFolder.IconTopPadding = 5;
            this.ucButton_OpenFolder.IconToTextPadding = 0;
            this.ucButton_OpenFolder.IsDrawText = false;
            this.ucButton_OpenFolder.IsIconLeftToRight = true;
            this.ucButton_OpenFolder.IsPureColor = true;
            this.ucButton_OpenFolder.IsShowText = true;
            this.ucButton_OpenFolder.Location = new System.Drawing.Point(156, 117);
            this.ucButton_OpenFolder.Name = "ucButton_OpenFolder";
            this.ucButton_OpenFolder.NormalImage = null;
            this.ucButton_OpenFolder.PressColor = System.Drawing.Color.White;
            this.ucButton_OpenFolder.PressedIcon = null;
            this.ucButton_OpenFolder.PressedImage = null;
            this.ucButton_OpenFolder.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_OpenFolder.Radius = 2;
            this.ucButton_OpenFolder.ShowButtonBorder = true;
            this.ucButton_OpenFolder.Size = new System.Drawing.Size(100, 26);
            this.ucButton_OpenFolder.TabIndex = 3;
            this.ucButton_OpenFolder.Text = "";
            this.ucButton_OpenFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OpenFolder.TextPadding = 0;
            this.ucButton_OpenFolder.Click += new System.EventHandler(this.ucButton_OpenFolder_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(186, 81);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = global::EVLAVAN.HR.Main.Properties.Resources.cg_ic;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.cg_ic};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(163, 82);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox3.TabIndex = 1;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.原始简历;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.原始简历};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(179, 7);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(54, 63);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 0;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // FrmBackupsResumes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_finish);
            this.Controls.Add(this.pnl_loading);
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackupsResumes";
            this.ShadowColor = System.Drawing.Color.FromArgb(150, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBackupsResumes_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBackupsResumes_FormClosed);
            this.Load += new System.EventHandler(this.FrmBackupsResumes_Load);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_finish.ResumeLayout(false);
            this.pnl_finish.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private DSkin.Controls.DSkinLabel lb_progress;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinPanel pnl_finish;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private EVLAVAN.HR.Controls.SmButton ucButton_OpenFolder;
    }
}
