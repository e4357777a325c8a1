namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class FrmForeardCompanyLogoView : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPictureBox dSk_PicSample;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;

        public FrmForeardCompanyLogoView()
        {
            InitializeComponent();
        }
        private void FrmForeardCompanyLogoView_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmForeardCompanyLogoView));
            this.dSk_PicSample = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSk_PicSample
            // 
            this.dSk_PicSample.Image = global::EVLAVAN.HR.Main.Properties.Resources.企业定制示意图;
            this.dSk_PicSample.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.企业定制示意图};
            this.dSk_PicSample.Location = new System.Drawing.Point(21, 69);
            this.dSk_PicSample.Name = "dSk_PicSample";
            this.dSk_PicSample.Size = new System.Drawing.Size(723, 474);
            this.dSk_PicSample.TabIndex = 5;
            this.dSk_PicSample.Text = "dSkinPictureBox1";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_Reminder;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_Reminder};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(30, 48);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 6;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.BackColor = System.Drawing.Color.White;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(150)))), ((int)(((byte)(38)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(49, 48);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "温馨提示：";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(150)))), ((int)(((byte)(38)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(110, 46);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(483, 21);
            this.dSkinLabel2.TabIndex = 8;
            this.dSkinLabel2.Text = "请在代表公司的红色图标上，右键选择照片上传企业Logo。";
            // 
            // FrmForeardCompanyLogoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmForeardCompanyLogoView.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmForeardCompanyLogoView.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSk_PicSample);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmForeardCompanyLogoView.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmForeardCompanyLogoView.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmForeardCompanyLogoView";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmForeardCompanyLogoView.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmForeardCompanyLogoView.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmForeardCompanyLogoView_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
