namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class FrmEmailRemind
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && animationPopup != null)
            {
                animationPopup.Closed -= new System.EventHandler(animationPopup_Closed);
                animationPopup.Dispose();
                animationPopup = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailRemind));
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_content = new DSkin.Controls.DSkinLabel();
            this.lb_recipient = new DSkin.Controls.DSkinLabel();
            this.lb_subject = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.base_top_line = new DSkin.DirectUI.DuiBaseControl();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.pnl_loading.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_content);
            this.pnl_loading.Controls.Add(this.lb_recipient);
            this.pnl_loading.Controls.Add(this.lb_subject);
            this.pnl_loading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_loading.Location = new System.Drawing.Point(0, 26);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(342, 86);
            this.pnl_loading.TabIndex = 0;
            this.pnl_loading.Text = "dSkinPanel1";
            this.pnl_loading.Click += new System.EventHandler(this.lb_content_Click);
            this.pnl_loading.MouseEnter += new System.EventHandler(this.FrmEmailRemind_MouseEnter);
            this.pnl_loading.MouseLeave += new System.EventHandler(this.FrmEmailRemind_MouseLeave);
            // 
            // lb_content
            // 
            this.lb_content.AutoEllipsis = true;
            this.lb_content.AutoSize = false;
            this.lb_content.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_content.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_content.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_content.Location = new System.Drawing.Point(91, 50);
            this.lb_content.Name = "lb_content";
            this.lb_content.Size = new System.Drawing.Size(242, 18);
            this.lb_content.TabIndex = 5;
            this.lb_content.Click += new System.EventHandler(this.lb_content_Click);
            this.lb_content.MouseEnter += new System.EventHandler(this.FrmEmailRemind_MouseEnter);
            this.lb_content.MouseLeave += new System.EventHandler(this.FrmEmailRemind_MouseLeave);
            // 
            // lb_recipient
            // 
            this.lb_recipient.AutoEllipsis = true;
            this.lb_recipient.AutoSize = false;
            this.lb_recipient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_recipient.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_recipient.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_recipient.Location = new System.Drawing.Point(91, 29);
            this.lb_recipient.Name = "lb_recipient";
            this.lb_recipient.Size = new System.Drawing.Size(242, 18);
            this.lb_recipient.TabIndex = 4;
            this.lb_recipient.Click += new System.EventHandler(this.lb_content_Click);
            this.lb_recipient.MouseEnter += new System.EventHandler(this.FrmEmailRemind_MouseEnter);
            this.lb_recipient.MouseLeave += new System.EventHandler(this.FrmEmailRemind_MouseLeave);
            // 
            // lb_subject
            // 
            this.lb_subject.AutoEllipsis = true;
            this.lb_subject.AutoSize = false;
            this.lb_subject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_subject.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_subject.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_subject.Location = new System.Drawing.Point(91, 1);
            this.lb_subject.Name = "lb_subject";
            this.lb_subject.Size = new System.Drawing.Size(242, 21);
            this.lb_subject.TabIndex = 3;
            this.lb_subject.Click += new System.EventHandler(this.lb_content_Click);
            this.lb_subject.MouseEnter += new System.EventHandler(this.FrmEmailRemind_MouseEnter);
            this.lb_subject.MouseLeave += new System.EventHandler(this.FrmEmailRemind_MouseLeave);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_email_promt;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_email_promt};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(12, 32);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(58, 41);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dSkinPictureBox2.TabIndex = 2;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            this.dSkinPictureBox2.Click += new System.EventHandler(this.lb_content_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // base_top_line
            // 
            this.base_top_line.AutoSize = false;
            this.base_top_line.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.base_top_line.DesignModeCanMove = false;
            this.base_top_line.DesignModeCanResize = false;
            this.base_top_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.base_top_line.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_top_line.Location = new System.Drawing.Point(0, 0);
            this.base_top_line.Name = "base_top_line";
            this.base_top_line.Size = new System.Drawing.Size(340, 3);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(244, 249, 255);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox2);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 3);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(77, 109);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.dSkinPanel1.MouseEnter += new System.EventHandler(this.FrmEmailRemind_MouseEnter);
            this.dSkinPanel1.MouseLeave += new System.EventHandler(this.FrmEmailRemind_MouseLeave);
            // 
            // FrmEmailRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(340, 112);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_close_hov;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_close_nor;
            this.CloseBox.Size = new System.Drawing.Size(16, 16);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.pnl_loading);
            this.DrawIcon = false;
            this.DUIControls.Add(this.base_top_line);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinBox.Size = new System.Drawing.Size(16, 16);
            this.MinimizeBox = false;
            this.Name = "FrmEmailRemind";
            this.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.SystemButtonsGap = 5;
            this.SystemButtonsOffset = new System.Drawing.Point(6, 6);
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmEmailRemind_Load);
            this.MouseEnter += new System.EventHandler(this.FrmEmailRemind_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.FrmEmailRemind_MouseLeave);
            this.pnl_loading.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_subject;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel lb_recipient;
        private DSkin.Controls.DSkinLabel lb_content;
        private System.Windows.Forms.Timer timer1;
        private DSkin.DirectUI.DuiBaseControl base_top_line;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
    }
}
