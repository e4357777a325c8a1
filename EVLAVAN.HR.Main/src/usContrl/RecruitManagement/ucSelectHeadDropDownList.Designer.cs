namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucSelectHeadDropDownList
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
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.AutoFocus = true;
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox_mailBox.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ListBox_mailBox.DuiBackgroundRender.RenderBorders = true;
            this.ListBox_mailBox.Location = new System.Drawing.Point(0, 0);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.ListBox_mailBox.Size = new System.Drawing.Size(140, 42);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // ucSelectHeadDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ListBox_mailBox);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.DuiBackgroundRender.Radius = 4;
            this.Name = "ucSelectHeadDropDownList";
            this.Size = new System.Drawing.Size(140, 42);
            this.Load += new System.EventHandler(this.ucSelectTemplDropDownList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinListBox ListBox_mailBox;
    }
}
