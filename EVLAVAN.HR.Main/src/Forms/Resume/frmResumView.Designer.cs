namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class frmResumView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResumView));
            this.browser_view = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // browser_view
            // 
            this.browser_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser_view.IsAutoFocus = true;
            this.browser_view.Location = new System.Drawing.Point(4, 40);
            this.browser_view.Name = "browser_view";
            this.browser_view.Size = new System.Drawing.Size(892, 601);
            this.browser_view.TabIndex = 0;
            this.browser_view.Text = "";
            this.browser_view.UserAgent = "<user-agent>";
            this.browser_view.LoadingFinish += new System.EventHandler<BelriRio.LoadingFinishEventArgs>(this.browser_view_LoadingFinish);
            // 
            // frmResumView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 645);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.browser_view);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmResumView";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "简历查看";
            this.Load += new System.EventHandler(this.frmResumView_Load);
            this.ResumeLayout(false);
        }

        private BelriRio.DSkinBlinkBrowserClient browser_view;
    }
}
