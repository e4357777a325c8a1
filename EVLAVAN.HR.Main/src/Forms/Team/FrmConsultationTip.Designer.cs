namespace EVLAVAN.HR.Main.Forms.Team
{
    partial class FrmConsultationTip
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsultationTip));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.btn_Consultation = new EVLAVAN.HR.Controls.SmButton();
            this.link_gotoHome = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.插图;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.插图};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(187, 56);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(187, 133);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 154;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(146, 218);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(269, 24);
            this.dSkinLabel1.TabIndex = 155;
            this.dSkinLabel1.Text = "如有任何问题，请随时与客服联系";
            // 
            // btn_Consultation
            // 
            this.btn_Consultation.AdaptImage = true;
            this.btn_Consultation.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Consultation.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Consultation.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Consultation.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Consultation.ButtonBorderPenHov = null;
            this.btn_Consultation.ButtonBorderWidth = 1;
            this.btn_Consultation.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.NormalButton;
            this.btn_Consultation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Consultation.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Consultation.DisIcon = null;
            this.btn_Consultation.DisImage = null;
            this.btn_Consultation.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Consultation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Consultation.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Consultation.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_Consultation.HoverIcon = null;
            this.btn_Consultation.HoverImage = null;
            this.btn_Consultation.HoverIsShowButtonBorder = true;
            this.btn_Consultation.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_Consultation.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_Consultation.Icon = null;
            this.btn_Consultation.IconLocationType = EVLAVAN.HR.Controls.IconLocation.LeftCenter;
            this.btn_Consultation.IconPadding = 0;
            this.btn_Consultation.IconTopPadding = 0;
            this.btn_Consultation.IconToTextPadding = 0;
            this.btn_Consultation.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Consultation.IsDrawText = false;
            this.btn_Consultation.IsIconLeftToRight = true;
            this.btn_Consultation.IsShowText = true;
            this.btn_Consultation.Location = new System.Drawing.Point(240, 264);
            this.btn_Consultation.Name = "btn_Consultation";
            this.btn_Consultation.NormalImage = null;
            this.btn_Consultation.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_Consultation.PressedIcon = null;
            this.btn_Consultation.PressedImage = null;
            this.btn_Consultation.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_Consultation.Radius = 32;
            this.btn_Consultation.ShowButtonBorder = true;
            this.btn_Consultation.Size = new System.Drawing.Size(80, 32);
            this.btn_Consultation.TabIndex = 156;
            this.btn_Consultation.Text = "联系客服";
            this.btn_Consultation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Consultation.TextPadding = 0;
            this.btn_Consultation.Click += new System.EventHandler(this.btn_Consultation_Click);
            // 
            // link_gotoHome
            // 
            this.link_gotoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.link_gotoHome.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.link_gotoHome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.link_gotoHome.Location = new System.Drawing.Point(191, 306);
            this.link_gotoHome.Name = "link_gotoHome";
            this.link_gotoHome.Size = new System.Drawing.Size(178, 18);
            this.link_gotoHome.TabIndex = 157;
            this.link_gotoHome.Text = "没问题，返回招聘管理首页";
            this.link_gotoHome.Click += new System.EventHandler(this.link_gotoHome_Click);
            this.link_gotoHome.MouseEnter += new System.EventHandler(this.link_gotoHome_MouseEnter);
            this.link_gotoHome.MouseLeave += new System.EventHandler(this.link_gotoHome_MouseLeave);
            // 
            // FrmConsultationTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 356);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.link_gotoHome);
            this.Controls.Add(this.btn_Consultation);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmConsultationTip";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = " ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private Controls.SmButton btn_Consultation;
        private DSkin.Controls.DSkinLabel link_gotoHome;
    }
}
