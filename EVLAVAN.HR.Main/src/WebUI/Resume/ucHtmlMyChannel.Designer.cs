namespace EVLAVAN.HR.Main.WebUI.Resume
{
    partial class ucHtmlMyChannel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && mb_browser != null)
            {
                mb_browser.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHtmlMyChannel));
            this.pnl_scr = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_scr.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_scr
            // 
            this.pnl_scr.BackColor = System.Drawing.Color.Transparent;
            this.pnl_scr.Controls.Add(this.pnl_main);
            this.pnl_scr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_scr.Location = new System.Drawing.Point(0, 0);
            this.pnl_scr.Name = "pnl_scr";
            this.pnl_scr.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_scr.RightBottom")));
            this.pnl_scr.Size = new System.Drawing.Size(560, 417);
            this.pnl_scr.TabIndex = 0;
            this.pnl_scr.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 417);
            this.pnl_main.TabIndex = 1;
            this.pnl_main.Text = "";
            // 
            // ucHtmlMyChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_scr);
            this.Name = "ucHtmlMyChannel";
            this.Size = new System.Drawing.Size(560, 417);
            this.Load += new System.EventHandler(this.ucHtmlEditResume_Load);
            this.pnl_scr.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_scr;
        private DSkin.Controls.DSkinPanel pnl_main;
    }
}
