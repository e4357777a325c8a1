using System;
using BelriRio;

namespace EVLAVAN.HR.Main.WebUI.Email
{
    partial class ucHtmlEmailList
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
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.mb_browser = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // mb_browser
            // 
            this.mb_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mb_browser.IsAutoFocus = true;
            this.mb_browser.Location = new System.Drawing.Point(0, 0);
            this.mb_browser.Name = "mb_browser";
            this.mb_browser.Size = new System.Drawing.Size(150, 150);
            this.mb_browser.TabIndex = 0;
            this.mb_browser.Text = "dSkinBlinkBrowserClient1";
            this.mb_browser.UserAgent = "MT-BROWSER";
            this.mb_browser.Navigating += new System.EventHandler<BelriRio.NavigationEventArgs>(this.mb_browser_Navigating);
            
            // 
            // ucHtmlEmailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlEmailList";
            this.Load += new System.EventHandler(this.ucHtmlEmailList_Load);
            this.ResumeLayout(false);

        }

        private DSkinBlinkBrowserClient mb_browser;

        #endregion
    }
}
