/*
 * Hosts an embedded browser that navigates to GotoUrl once the control has loaded. It hides the
 * browser while a new URL loads and shows it again when loading finishes. It also cancels any
 * navigation whose URL contains a fixed host string. On Load it subscribes to the socket manager's
 * ClearWait event and re-raises each message through QRCodeCallbacks; Dispose removes that
 * subscription.
 */
using BelriRio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.App
{
    public class ucHtmlAlipay : MiniBlinkJsFunction
    {
        private EventHandler<SocketMessageEventArgs> _qRCodeCallbacks;
        /// <summary>
        /// 扫码回调
        /// </summary>
        [Browsable(true)]
        [Category("自定义")]
        [Description("扫码回调")]
        public virtual event EventHandler<SocketMessageEventArgs> QRCodeCallbacks
        {
            add
            {
                _qRCodeCallbacks += value;
            }
            remove
            {
                _qRCodeCallbacks -= value;
            }
        }

        protected virtual void OnQRCodeCallbacks(SocketMessageEventArgs e)
        {
            // With no subscribers, raising the event does nothing.
            if (_qRCodeCallbacks != null)
            {
                _qRCodeCallbacks(this, e);
            }
        }

        private bool _isLoaded=false;
        /// <summary>
        /// 是否加载完成
        /// </summary>
        public bool IsLoaded { get => _isLoaded; set => _isLoaded = value; }

        private string _gotoUrl;

        private System.ComponentModel.IContainer components = null;
        private DSkinBlinkBrowserClient mb_browser;

        public string GotoUrl { get => _gotoUrl; set
            {
                if (_gotoUrl!= value)
                {
                    _gotoUrl = value;
                    // Before Load has run, a new value is only stored, and Load then navigates to
                    // it; afterwards the browser navigates immediately.
                    if(mb_browser!=null && _isLoaded)
                    {
                        mb_browser.Url=_gotoUrl;
                        // The LoadingFinish handler in the constructor makes the browser visible
                        // again once this page is loaded.
                        mb_browser.Visible = false;
                    }
                }
            }
        }

        public ucHtmlAlipay()
        {
            InitializeComponent();
            this.mb_browser.Navigating += (Object obj, NavigationEventArgs e) =>
            {
                if (e.Url.Contains("baidu.com"))
                {
                    e.Continue = false;
                }
            };
            this.mb_browser.LoadingFinish += (Object obj, LoadingFinishEventArgs e) =>
            {
                this.mb_browser.Visible = true;
            };
            
        }
        private void ucHtmlEmailList_Load(object sender, EventArgs e)
        {
            // GlobalObjectJs is assigned before Url, so it is already in place when navigation
            // starts.
            mb_browser.GlobalObjectJs = this;
            // Navigation is skipped only when GotoUrl equals the empty string.
            if (_gotoUrl!= string.Empty)
            {
                mb_browser.Url = _gotoUrl;
            }
            Common.SocketManage.GetInstance().ClearWait += ucHtmlAlipay_ClearWait;
            // Set last, so GotoUrl changes made from now on navigate at once.
            _isLoaded = true;
        }

        private void ucHtmlAlipay_ClearWait(object sender, SocketMessageEventArgs e)
        {
            OnQRCodeCallbacks(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The socket manager instance keeps a reference through this handler, so it is
                // removed here to stop callbacks after disposal.
                Common.SocketManage.GetInstance().ClearWait -= ucHtmlAlipay_ClearWait;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mb_browser = new DSkinBlinkBrowserClient();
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
            this.mb_browser.Text = "browser";
            this.mb_browser.UserAgent = "USER_AGENT";
            // 
            // ucHtmlAlipay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlAlipay";
            this.Load += new System.EventHandler(this.ucHtmlEmailList_Load);
            this.ResumeLayout(false);
        }
    }
}
