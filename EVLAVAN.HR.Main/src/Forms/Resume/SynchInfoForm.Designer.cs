namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class SynchInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchInfoForm));
            this.Lab_title = new DSkin.Controls.DSkinLabel();
            this.Lab_content = new DSkin.Controls.DSkinLabel();
            this.pic_enter = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            // 
            // Lab_title
            // 
            this.Lab_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_title.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Lab_title.ForeColor = System.Drawing.Color.White;
            this.Lab_title.Location = new System.Drawing.Point(85, 28);
            this.Lab_title.Name = "Lab_title";
            this.Lab_title.Size = new System.Drawing.Size(171, 24);
            this.Lab_title.TabIndex = 33;
            this.Lab_title.Text = "";
            this.Lab_title.Click += new System.EventHandler(this.Lab_content_Click);
            // 
            // Lab_content
            // 
            this.Lab_content.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_content.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Lab_content.ForeColor = System.Drawing.Color.White;
            this.Lab_content.Location = new System.Drawing.Point(85, 65);
            this.Lab_content.Name = "Lab_content";
            this.Lab_content.Size = new System.Drawing.Size(279, 21);
            this.Lab_content.TabIndex = 34;
            this.Lab_content.Text = "";
            this.Lab_content.Click += new System.EventHandler(this.Lab_content_Click);
            // 
            // pic_enter
            // 
            this.pic_enter.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_enter;
            this.pic_enter.Image = null;
            this.pic_enter.Images = null;
            this.pic_enter.Location = new System.Drawing.Point(356, 70);
            this.pic_enter.Name = "pic_enter";
            this.pic_enter.Size = new System.Drawing.Size(7, 12);
            this.pic_enter.TabIndex = 35;
            this.pic_enter.Text = "";
            // 
            // SynchInfoForm
            // 
            this.AllowDrop = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_remind_login_bg;
            this.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(390, 116);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_remind_close_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_remind_close_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(34, 34);
            this.Controls.Add(this.pic_enter);
            this.Controls.Add(this.Lab_content);
            this.Controls.Add(this.Lab_title);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleClickMaximized = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchInfoForm";
            this.Radius = 6;
            this.ShadowColor = System.Drawing.Color.FromArgb(150, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(10, 10);
            this.Text = "";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SynchInfoForm_FormClosing);
            this.Load += new System.EventHandler(this.SynchInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.Controls.DSkinLabel Lab_title;
        private DSkin.Controls.DSkinLabel Lab_content;
        private DSkin.Controls.DSkinPictureBox pic_enter;
    }
}
