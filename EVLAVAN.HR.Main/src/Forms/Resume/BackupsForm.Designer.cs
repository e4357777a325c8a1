namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class BackupsForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupsForm));
            this.Lab_title = new DSkin.Controls.DSkinLabel();
            this.Lab_content = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            this.AllowDrop = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = Properties.Resources.ic_remind_login_bg;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(390, 116);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_remind_close_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_remind_close_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(34, 34);
            this.Controls.Add(this.Lab_content);
            this.Controls.Add(this.Lab_title);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleClickMaximized = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupsForm";
            this.Radius = 6;
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.SystemButtonsOffset = new System.Drawing.Point(10, 10);
            this.Text = "";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SynchInfoForm_FormClosing);
            this.Load += new System.EventHandler(this.SynchInfoForm_Load);
            // 
            // Lab_title
            // 
            this.Lab_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_title.Font = new System.Drawing.Font("Microsoft YaHei UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel); ;
            this.Lab_title.ForeColor = System.Drawing.Color.White;
            this.Lab_title.Location = new System.Drawing.Point(85, 28);
            this.Lab_title.Name = "Lab_title";
            this.Lab_title.Size = new System.Drawing.Size(237, 24);
            this.Lab_title.TabIndex = 33;
            this.Lab_title.Text = "备份遇到问题了，来反馈一下";
            this.Lab_title.Click += new System.EventHandler(this.Lab_content_Click);
            // 
            // Lab_content
            // 
            this.Lab_content.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_content.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel); ;
            this.Lab_content.ForeColor = System.Drawing.Color.White;
            this.Lab_content.Location = new System.Drawing.Point(85, 65);
            this.Lab_content.Name = "Lab_content";
            this.Lab_content.Size = new System.Drawing.Size(102, 21);
            this.Lab_content.TabIndex = 34;
            this.Lab_content.Text = "备份失败原因";
            this.Lab_content.Click += new System.EventHandler(this.Lab_content_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DSkin.Controls.DSkinLabel Lab_title;
        private DSkin.Controls.DSkinLabel Lab_content;
    }
}
