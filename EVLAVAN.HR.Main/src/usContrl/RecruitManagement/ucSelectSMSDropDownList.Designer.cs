namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucSelectSMSDropDownList
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSelectSMSDropDownList));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lb_concatct = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_concatct);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(348, 145);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // lb_concatct
            // 
            this.lb_concatct.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lb_concatct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_concatct.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_concatct.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_concatct.Location = new System.Drawing.Point(110, 115);
            this.lb_concatct.Name = "lb_concatct";
            this.lb_concatct.Size = new System.Drawing.Size(54, 18);
            this.lb_concatct.TabIndex = 2;
            this.lb_concatct.Text = "";
            this.lb_concatct.Click += new System.EventHandler(this.lb_concatct_Click);
            this.lb_concatct.MouseEnter += new System.EventHandler(this.lb_concatct_MouseEnter);
            this.lb_concatct.MouseLeave += new System.EventHandler(this.lb_concatct_MouseLeave);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel1.Location = new System.Drawing.Point(8, 115);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(102, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_mailBox.AutoFocus = true;
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Location = new System.Drawing.Point(0, 0);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.ListBox_mailBox.Size = new System.Drawing.Size(348, 106);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // ucSelectSMSDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucSelectSMSDropDownList";
            this.Size = new System.Drawing.Size(350, 145);
            this.Load += new System.EventHandler(this.ucSelectTemplDropDownList_Load);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_concatct;
    }
}
