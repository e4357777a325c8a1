namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    partial class FrmBaseWebPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (this.browserClient != null)
            {
                this.browserClient.Log -= browserClient_Log;
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseWebPage));
            this.browserClient = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // browserClient
            // 
            this.browserClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserClient.Location = new System.Drawing.Point(4, 40);
            this.browserClient.Name = "browserClient";
            this.browserClient.Size = new System.Drawing.Size(456, 301);
            this.browserClient.TabIndex = 0;
            this.browserClient.Text = "dSkinBlinkBrowserClient1";
            this.browserClient.ZoomFactor = 1F;
            // 
            // FrmBaseWebPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[]{
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(464, 345);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.browserClient);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmBaseWebPage";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "FrmBaseWebPage";
            this.ResumeLayout(false);

        }

        #endregion

        private BelriRio.DSkinBlinkBrowserClient browserClient;
    }
}
