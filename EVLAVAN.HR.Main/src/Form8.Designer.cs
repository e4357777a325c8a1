namespace EVLAVAN.HR.Main
{
    partial class Form8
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form8));
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dSkinBlinkBrowserClient1 = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // dSkinBlinkBrowserClient1
            // 
            this.dSkinBlinkBrowserClient1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinBlinkBrowserClient1.Location = new System.Drawing.Point(14, 30);
            this.dSkinBlinkBrowserClient1.Name = "dSkinBlinkBrowserClient1";
            this.dSkinBlinkBrowserClient1.Size = new System.Drawing.Size(1045, 532);
            this.dSkinBlinkBrowserClient1.TabIndex = 2;
            this.dSkinBlinkBrowserClient1.Text = "dSkinBlinkBrowserClient1";
            this.dSkinBlinkBrowserClient1.ZoomFactor = 1F;
            // 
            // Form8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 566);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinBlinkBrowserClient1);
            this.Name = "Form8";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Text = "Form8";
            this.Load += new System.EventHandler(this.Form8_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        public BelriRio.DSkinBlinkBrowserClient dSkinBlinkBrowserClient1;
    }
}
