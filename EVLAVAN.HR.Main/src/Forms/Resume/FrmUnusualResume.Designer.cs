namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmUnusualResume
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnusualResume));
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lb_save = new DSkin.Controls.DSkinLabel();
            this.listBox_Resumes = new DSkin.Controls.DSkinListBox();
            this.pnl_top.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Resumes)).BeginInit();
            this.SuspendLayout();
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(560, 3);
            this.duiBaseControl1.Virtualization = true;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.msg_tanhao_r_2x;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 8);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 3;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinLabel2);
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Controls.Add(this.dSkinPictureBox1);
            this.pnl_top.Location = new System.Drawing.Point(0, 40);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(560, 59);
            this.pnl_top.TabIndex = 4;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(21, 33);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(252, 18);
            this.dSkinLabel2.TabIndex = 5;
            this.dSkinLabel2.Text = "点击下面简历，可继续转人才库，发短信";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(42, 4);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(302, 24);
            this.dSkinLabel1.TabIndex = 4;
            this.dSkinLabel1.Text = "无冤四门外简历不能做的操作，包括";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_save);
            this.pnl_content.Controls.Add(this.listBox_Resumes);
            this.pnl_content.Location = new System.Drawing.Point(1, 102);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(559, 348);
            this.pnl_content.TabIndex = 5;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // lb_save
            // 
            this.lb_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_save.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_save.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_save.Location = new System.Drawing.Point(352, 314);
            this.lb_save.Name = "lb_save";
            this.lb_save.Size = new System.Drawing.Size(189, 21);
            this.lb_save.TabIndex = 5;
            this.lb_save.Text = "直接保存，不需要转人才库";
            this.lb_save.Click += new System.EventHandler(this.lb_save_Click);
            this.lb_save.MouseEnter += new System.EventHandler(this.lb_save_MouseEnter);
            this.lb_save.MouseLeave += new System.EventHandler(this.lb_save_MouseLeave);
            // 
            // listBox_Resumes
            // 
            this.listBox_Resumes.AllowDrop = true;
            this.listBox_Resumes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_Resumes.BackColor = System.Drawing.Color.Transparent;
            this.listBox_Resumes.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.listBox_Resumes.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.listBox_Resumes.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.listBox_Resumes.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.listBox_Resumes.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.listBox_Resumes.Location = new System.Drawing.Point(20, 16);
            this.listBox_Resumes.Margin = new System.Windows.Forms.Padding(0);
            this.listBox_Resumes.Name = "listBox_Resumes";
            this.listBox_Resumes.ScrollBarWidth = 12;
            this.listBox_Resumes.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.listBox_Resumes.Size = new System.Drawing.Size(521, 285);
            this.listBox_Resumes.TabIndex = 4;
            this.listBox_Resumes.Text = "dSkinListBox1";
            this.listBox_Resumes.Value = 0D;
            this.listBox_Resumes.MouseEnter += new System.EventHandler(this.listBox_Resumes_MouseEnter);
            // 
            // FrmUnusualResume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.CanResize = false;
            this.CaptionHeight = 43;
            this.ClientSize = new System.Drawing.Size(560, 451);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close_hov_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close_nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close_hov_sel;
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_top);
            this.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiBaseControl1);
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUnusualResume";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ShadowWidth = 20;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(0, 3);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmUnusualResume_Load);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Resumes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinLabel lb_save;
        public DSkin.Controls.DSkinListBox listBox_Resumes;
    }
}
