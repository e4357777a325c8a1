namespace EVLAVAN.HR.Main.usContrl.Home
{
    partial class ucIntegral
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucIntegral));
            this.pnl_integral = new DSkin.Controls.DSkinPanel();
            this.lb_signIn_Count = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_jifen_choujiang = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_check_resume = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lb_check_resume = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.lab_jifen_unit = new DSkin.Controls.DSkinLabel();
            this.pnl_integral.SuspendLayout();
            this.pnl_check_resume.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_integral
            // 
            this.pnl_integral.BackColor = System.Drawing.Color.FromArgb(241, 247, 255);
            this.pnl_integral.Controls.Add(this.lab_jifen_unit);
            this.pnl_integral.Controls.Add(this.lb_signIn_Count);
            this.pnl_integral.Controls.Add(this.dSkinLabel1);
            this.pnl_integral.Controls.Add(this.lb_jifen_choujiang);
            this.pnl_integral.Controls.Add(this.dSkinPictureBox2);
            this.pnl_integral.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(200, 217, 250);
            this.pnl_integral.DuiBackgroundRender.Radius = 4;
            this.pnl_integral.DuiBackgroundRender.RenderBorders = true;
            this.pnl_integral.Location = new System.Drawing.Point(0, 0);
            this.pnl_integral.Name = "pnl_integral";
            this.pnl_integral.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_integral.RightBottom")));
            this.pnl_integral.Size = new System.Drawing.Size(320, 56);
            this.pnl_integral.TabIndex = 127;
            this.pnl_integral.Text = string.Empty;
            // 
            // lb_signIn_Count
            // 
            this.lb_signIn_Count.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_signIn_Count.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.lb_signIn_Count.Location = new System.Drawing.Point(134, 21);
            this.lb_signIn_Count.Name = "lb_signIn_Count";
            this.lb_signIn_Count.Size = new System.Drawing.Size(12, 18);
            this.lb_signIn_Count.TabIndex = 127;
            this.lb_signIn_Count.Text = string.Empty;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel1.Location = new System.Drawing.Point(81, 21);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel1.TabIndex = 66;
            this.dSkinLabel1.Text = string.Empty;
            // 
            // lb_jifen_choujiang
            // 
            this.lb_jifen_choujiang.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lb_jifen_choujiang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_jifen_choujiang.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_jifen_choujiang.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_jifen_choujiang.Location = new System.Drawing.Point(236, 21);
            this.lb_jifen_choujiang.Name = "lb_jifen_choujiang";
            this.lb_jifen_choujiang.Size = new System.Drawing.Size(63, 18);
            this.lb_jifen_choujiang.TabIndex = 128;
            this.lb_jifen_choujiang.Text = string.Empty;
            this.lb_jifen_choujiang.Click += new System.EventHandler(this.lb_jifen_choujiang_Click);
            this.lb_jifen_choujiang.MouseEnter += new System.EventHandler(this.Lab_integral_MouseEnter);
            this.lb_jifen_choujiang.MouseLeave += new System.EventHandler(this.Lab_integral_MouseLeave);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_reward;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_reward};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(22, 10);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(45, 35);
            this.dSkinPictureBox2.TabIndex = 53;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // pnl_check_resume
            // 
            this.pnl_check_resume.BackColor = System.Drawing.Color.FromArgb(241, 247, 255);
            this.pnl_check_resume.Controls.Add(this.dSkinLabel3);
            this.pnl_check_resume.Controls.Add(this.lb_check_resume);
            this.pnl_check_resume.Controls.Add(this.dSkinPictureBox1);
            this.pnl_check_resume.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(200, 217, 250);
            this.pnl_check_resume.DuiBackgroundRender.Radius = 4;
            this.pnl_check_resume.DuiBackgroundRender.RenderBorders = true;
            this.pnl_check_resume.Location = new System.Drawing.Point(330, 0);
            this.pnl_check_resume.Name = "pnl_check_resume";
            this.pnl_check_resume.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_check_resume.RightBottom")));
            this.pnl_check_resume.Size = new System.Drawing.Size(320, 56);
            this.pnl_check_resume.TabIndex = 128;
            this.pnl_check_resume.Text = string.Empty;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel3.Location = new System.Drawing.Point(70, 21);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(128, 18);
            this.dSkinLabel3.TabIndex = 66;
            this.dSkinLabel3.Text = string.Empty;
            // 
            // lb_check_resume
            // 
            this.lb_check_resume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lb_check_resume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_check_resume.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_check_resume.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_check_resume.Location = new System.Drawing.Point(236, 21);
            this.lb_check_resume.Name = "lb_check_resume";
            this.lb_check_resume.Size = new System.Drawing.Size(63, 18);
            this.lb_check_resume.TabIndex = 128;
            this.lb_check_resume.Text = string.Empty;
            this.lb_check_resume.Click += new System.EventHandler(this.lb_check_resume_Click);
            this.lb_check_resume.MouseEnter += new System.EventHandler(this.Lab_integral_MouseEnter);
            this.lb_check_resume.MouseLeave += new System.EventHandler(this.Lab_integral_MouseLeave);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_home_check_resume;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_home_check_resume};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 10);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(45, 35);
            this.dSkinPictureBox1.TabIndex = 53;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // lab_jifen_unit
            // 
            this.lab_jifen_unit.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_jifen_unit.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lab_jifen_unit.Location = new System.Drawing.Point(146, 21);
            this.lab_jifen_unit.Name = "lab_jifen_unit";
            this.lab_jifen_unit.Size = new System.Drawing.Size(29, 18);
            this.lab_jifen_unit.TabIndex = 129;
            this.lab_jifen_unit.Text = string.Empty;
            // 
            // ucIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_check_resume);
            this.Controls.Add(this.pnl_integral);
            this.Name = "ucIntegral";
            this.Size = new System.Drawing.Size(650, 56);
            this.SizeChanged += new System.EventHandler(this.ucIntegral_SizeChanged);
            this.pnl_integral.ResumeLayout(false);
            this.pnl_integral.PerformLayout();
            this.pnl_check_resume.ResumeLayout(false);
            this.pnl_check_resume.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_integral;
        private DSkin.Controls.DSkinLabel lb_signIn_Count;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_jifen_choujiang;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPanel pnl_check_resume;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel lb_check_resume;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel lab_jifen_unit;
    }
}
