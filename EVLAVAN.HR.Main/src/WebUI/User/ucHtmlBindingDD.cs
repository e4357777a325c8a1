/*
 * Hosts an embedded browser that fills the control and registers the control itself as the page's
 * global script object, so the page's scripts can call its attributed public methods. On Load it
 * subscribes to the shared socket manager's ClearWait event and re-raises each message as
 * QRCodeCallbacks, with this control as sender. Disposing removes that subscription.
 */
using BelriRio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.User
{
    public class ucHtmlBindingDD : WebUIBase
    {
        bool _isLoaded = false;
        public bool IsLoadingSucceeded => mb_browser.IsLoadingSucceeded;
        public bool IsLoaded { get => _isLoaded; set => _isLoaded = value; }

        private string _gotoUrl;
        public string GotoUrl
        {
            get => _gotoUrl;
            set
            {
                // Navigates only when the value actually changes, so assigning the same URL again
                // does not reload the page.
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;
                    if (mb_browser != null) { mb_browser.Url = _gotoUrl; }
                }
            }
        }

        [Category("自定义")]
        [Browsable(true)]
        [Description("扫码回调")]
        public virtual event EventHandler<SocketMessageEventArgs> QRCodeCallbacks;


        protected virtual void OnQRCodeCallbacks(SocketMessageEventArgs e)
        {
            QRCodeCallbacks?.Invoke(this, e);
        }
        public ucHtmlBindingDD()
        {
            InitializeComponent();
            mb_browser.GlobalObjectJs = this;
            mb_browser.CreateCore();
            // The base class receives the browser only after its core has been created.
            base.Browser = mb_browser;
        }
        private void ucHtmlBindingDD_Load(object sender, EventArgs e)
        {
            // Because the socket manager is a shared instance, this subscription keeps the control
            // reachable until Dispose removes it.
            SocketManage.GetInstance().ClearWait += ucHtmlAlipay_ClearWait;
            _isLoaded = true;
        }

        private void ucHtmlAlipay_ClearWait(object sender, SocketMessageEventArgs e)
        {
            OnQRCodeCallbacks(e);
        }

        /// <summary>
        /// 实现钉钉扫码登录 申请打开钉钉扫码客户端
        /// </summary>
        /// <param name="url"></param>
        [JSFunctin(3227649)]
        public void rcClient_ui_mng_OauthDD(string url)
        {
            // Runs off the calling thread so the script call returns at once; the response is
            // ignored and any exception is swallowed, so the caller never learns of failure.
            Task.Factory.StartNew(() =>
            {
                try { HttpOtherHelper.HttpGetData(url); } catch { }
            });
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                SocketManage.GetInstance().ClearWait -= ucHtmlAlipay_ClearWait;
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        private DSkinBlinkBrowserClient mb_browser;

        private void InitializeComponent()
        {
            mb_browser = new DSkinBlinkBrowserClient();
            SuspendLayout();
            // 
            // mb_browser
            // 
            mb_browser.Dock = DockStyle.Fill;
            mb_browser.IsAutoFocus = true;
            mb_browser.IsCanZoom = false;
            mb_browser.Location = new Point(0, 0);
            mb_browser.Name = "mb_browser";
            mb_browser.Size = new Size(150, 150);
            mb_browser.TabIndex = 2;
            mb_browser.UserAgent = "ocm_http";
            mb_browser.ZoomFactor = 1F;
            // 
            // ucPicVerifyCodeNew
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mb_browser);
            Name = "ucPicVerifyCodeNew";
            Load += ucHtmlBindingDD_Load;
            ResumeLayout(false);
        }
    }
}
