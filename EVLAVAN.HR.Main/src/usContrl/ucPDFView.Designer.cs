namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucPDFView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && miniBlink != null)
            {
                miniBlink.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPDFView));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(150, 150);
            this.pnl_main.TabIndex = 15;
            this.pnl_main.Text = "";
            this.pnl_main.SizeChanged += new System.EventHandler(this.pnl_main_SizeChanged);
            this.pnl_main.MouseEnter += new System.EventHandler(this.ucPDFView_MouseEnter);
            // 
            // ucPDFView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnl_main);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPDFView";
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
    }
}
