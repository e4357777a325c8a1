namespace EVLAVAN.HR.Main.usContrl
{
	partial class ucUpGrade
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUpGrade));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.pic_new = new DSkin.Controls.DSkinPictureBox();
            this.lb_newVer = new DSkin.Controls.DSkinLabel();
            this.lb_ver = new DSkin.Controls.DSkinLabel();
            this.btn_Upgrade = new DSkin.Controls.DSkinButton();
            this.btn_Back = new DSkin.Controls.DSkinButton();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.pic_new);
            this.dSkinPanel1.Controls.Add(this.lb_newVer);
            this.dSkinPanel1.Controls.Add(this.lb_ver);
            this.dSkinPanel1.Controls.Add(this.btn_Upgrade);
            this.dSkinPanel1.Controls.Add(this.btn_Back);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(420, 280);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // pic_new
            // 
            this.pic_new.Image = null;
            this.pic_new.Images = null;
            this.pic_new.Location = new System.Drawing.Point(25, 179);
            this.pic_new.Name = "pic_new";
            this.pic_new.Size = new System.Drawing.Size(16, 16);
            this.pic_new.TabIndex = 18;
            this.pic_new.Text = "dSkinPictureBox3";
            // 
            // lb_newVer
            // 
            this.lb_newVer.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_newVer.Location = new System.Drawing.Point(48, 178);
            this.lb_newVer.Name = "lb_newVer";
            this.lb_newVer.Size = new System.Drawing.Size(92, 21);
            this.lb_newVer.TabIndex = 17;
            this.lb_newVer.Text = "当前无新版本";
            // 
            // lb_ver
            // 
            this.lb_ver.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ver.Location = new System.Drawing.Point(25, 149);
            this.lb_ver.Name = "lb_ver";
            this.lb_ver.Size = new System.Drawing.Size(63, 21);
            this.lb_ver.TabIndex = 16;
            this.lb_ver.Text = "当前版本：";
            // 
            // btn_Upgrade
            // 
            this.btn_Upgrade.AdaptImage = true;
            this.btn_Upgrade.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Upgrade.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Upgrade.ButtonBorderWidth = 0;
            this.btn_Upgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Upgrade.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Upgrade.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Upgrade.ForeColor = System.Drawing.Color.White;
            this.btn_Upgrade.HoverColor = System.Drawing.Color.Empty;
            this.btn_Upgrade.HoverImage = null;
            this.btn_Upgrade.IsPureColor = true;
            this.btn_Upgrade.Location = new System.Drawing.Point(316, 231);
            this.btn_Upgrade.Name = "btn_Upgrade";
            this.btn_Upgrade.NormalImage = null;
            this.btn_Upgrade.PressColor = System.Drawing.Color.Empty;
            this.btn_Upgrade.PressedImage = null;
            this.btn_Upgrade.Radius = 2;
            this.btn_Upgrade.ShowButtonBorder = false;
            this.btn_Upgrade.Size = new System.Drawing.Size(80, 26);
            this.btn_Upgrade.TabIndex = 15;
            this.btn_Upgrade.Text = "立即更新";
            this.btn_Upgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Upgrade.TextPadding = 0;
            this.btn_Upgrade.Click += new System.EventHandler(this.btn_Upgrade_Click);
            // 
            // btn_Back
            // 
            this.btn_Back.AdaptImage = true;
            this.btn_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Back.BaseColor = System.Drawing.Color.White;
            this.btn_Back.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn_Back.ButtonBorderWidth = 1;
            this.btn_Back.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Back.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.btn_Back.HoverColor = System.Drawing.Color.Empty;
            this.btn_Back.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Back.IsDrawText = false;
            this.btn_Back.IsPureColor = true;
            this.btn_Back.Location = new System.Drawing.Point(384, 0);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.btn_Back.PressColor = System.Drawing.Color.Empty;
            this.btn_Back.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Back.Radius = 10;
            this.btn_Back.ShowButtonBorder = true;
            this.btn_Back.Size = new System.Drawing.Size(37, 39);
            this.btn_Back.TabIndex = 12;
            this.btn_Back.Text = "dSkinButton1";
            this.btn_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Back.TextPadding = 0;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pop_bg_online_upgrade_2x;
            this.dSkinPictureBox1.DUIControls.Add(this.duiPictureBox1);
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(420, 120);
            this.dSkinPictureBox1.TabIndex = 11;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.logo_140x40_2_2;
            this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 34);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(420, 40);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // ucUpGrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucUpGrade";
            this.Size = new System.Drawing.Size(420, 280);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private DSkin.Controls.DSkinPanel dSkinPanel1;
		private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
		private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.Controls.DSkinButton btn_Back;
        private DSkin.Controls.DSkinButton btn_Upgrade;
        private DSkin.Controls.DSkinPictureBox pic_new;
        private DSkin.Controls.DSkinLabel lb_newVer;
        private DSkin.Controls.DSkinLabel lb_ver;

	}
}
