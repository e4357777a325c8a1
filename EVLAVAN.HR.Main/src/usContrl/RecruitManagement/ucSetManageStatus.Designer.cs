namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucSetManageStatus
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_clear = new DSkin.Controls.DSkinLabel();
            this.pic_Clear = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // lb_clear
            // 
            this.lb_clear.AutoSize = false;
            this.lb_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_clear.DUIControls.Add(this.pic_Clear);
            this.lb_clear.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_clear.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_clear.Location = new System.Drawing.Point(291, 377);
            this.lb_clear.Name = "lb_clear";
            this.lb_clear.Size = new System.Drawing.Size(96, 18);
            this.lb_clear.TabIndex = 0;
            this.lb_clear.Text = "清空";
            this.lb_clear.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.lb_clear.Click += new System.EventHandler(this.lb_Click);
            this.lb_clear.MouseEnter += new System.EventHandler(this.btn_Clear_MouseEnter);
            this.lb_clear.MouseLeave += new System.EventHandler(this.btn_Clear_MouseLeave);
            // 
            // pic_Clear
            // 
            this.pic_Clear.AutoSize = false;
            this.pic_Clear.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_exitprocess;
            this.pic_Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Clear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Clear.Images = new System.Drawing.Image[] { null };
            this.pic_Clear.Location = new System.Drawing.Point(0, 0);
            this.pic_Clear.Name = "pic_Clear";
            this.pic_Clear.Size = new System.Drawing.Size(16, 18);
            this.pic_Clear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // ucSetManageStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lb_clear);
            this.Name = "ucSetManageStatus";
            this.Size = new System.Drawing.Size(396, 410);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinLabel lb_clear;
        private DSkin.DirectUI.DuiPictureBox pic_Clear;
    }
}
