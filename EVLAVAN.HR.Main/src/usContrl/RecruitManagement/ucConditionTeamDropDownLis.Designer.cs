namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucConditionTeamDropDownLis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConditionTeamDropDownLis));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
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
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(200, 155);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_city;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(76, 22);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(44, 98);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "";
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
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.Single;
            this.ListBox_mailBox.Size = new System.Drawing.Size(200, 155);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // ucConditionTeamDropDownLis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.Name = "ucConditionTeamDropDownLis";
            this.Size = new System.Drawing.Size(200, 157);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.SizeChanged += new System.EventHandler(this.ucCompanyDropDownList_SizeChanged);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
    }
}
