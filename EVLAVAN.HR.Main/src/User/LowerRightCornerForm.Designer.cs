using EVLAVAN.HR.Controls.Helper;

namespace EVLAVAN.HR.Main.User
{
    partial class LowerRightCornerForm
    {
        private System.ComponentModel.IContainer components = null;

        private DSkin.Controls.DSkinLabel Lb_title;
        private DSkin.Controls.DSkinLabel Lb_content;
        private DSkin.Controls.DSkinLabel lb_detail;
        private AnimationEffectPopup animationPopup;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LowerRightCornerForm));
            this.Lb_title = new DSkin.Controls.DSkinLabel();
            this.Lb_content = new DSkin.Controls.DSkinLabel();
            this.lb_detail = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // Lb_title
            // 
            this.Lb_title.AutoEllipsis = true;
            this.Lb_title.AutoSize = false;
            this.Lb_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lb_title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_title.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.Lb_title.Location = new System.Drawing.Point(28, 60);
            this.Lb_title.Name = "Lb_title";
            this.Lb_title.Size = new System.Drawing.Size(239, 21);
            this.Lb_title.TabIndex = 0;
            this.Lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lb_title.Click += new System.EventHandler(this.Lb_title_Click);
            this.Lb_title.MouseEnter += new System.EventHandler(this.Lb_title_MouseEnter);
            this.Lb_title.MouseLeave += new System.EventHandler(this.Lb_title_MouseLeave);
            // 
            // Lb_content
            // 
            this.Lb_content.AutoEllipsis = true;
            this.Lb_content.AutoSize = false;
            this.Lb_content.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lb_content.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Lb_content.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.Lb_content.Location = new System.Drawing.Point(18, 96);
            this.Lb_content.Name = "Lb_content";
            this.Lb_content.Size = new System.Drawing.Size(264, 67);
            this.Lb_content.TabIndex = 0;
            this.Lb_content.Click += new System.EventHandler(this.Lb_content_Click);
            this.Lb_content.MouseEnter += new System.EventHandler(this.Lb_content_MouseEnter);
            this.Lb_content.MouseLeave += new System.EventHandler(this.Lb_content_MouseLeave);
            // 
            // lb_detail
            // 
            this.lb_detail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_detail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_detail.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_detail.Location = new System.Drawing.Point(222, 170);
            this.lb_detail.Name = "lb_detail";
            this.lb_detail.Size = new System.Drawing.Size(54, 18);
            this.lb_detail.TabIndex = 1;
            this.lb_detail.Text = "查看详情";
            this.lb_detail.Click += new System.EventHandler(this.lb_detail_Click);
            this.lb_detail.MouseEnter += new System.EventHandler(this.lb_detail_MouseEnter);
            this.lb_detail.MouseLeave += new System.EventHandler(this.lb_detail_MouseLeave);
            // 
            // LowerRightCornerForm
            // 
            this.ActiveFocus = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pop_message_prompt1;
            this.BorderWidth = 0;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.CloseBox.HoverBackColor = System.Drawing.Color.White;
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.message_notification_ic_close_hov;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.message_notification_ic_close_nor;
            this.CloseBox.Size = new System.Drawing.Size(14, 14);
            this.Controls.Add(this.lb_detail);
            this.Controls.Add(this.Lb_content);
            this.Controls.Add(this.Lb_title);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LowerRightCornerForm";
            this.Radius = 4;
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 20;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(14, 14);
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.LowerRightCornerForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
