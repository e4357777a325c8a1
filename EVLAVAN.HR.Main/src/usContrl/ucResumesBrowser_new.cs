/*
 * Hosts an embedded browser client inside a WinForms user control. It sets the client up, passes
 * its events on to this control's own events, and offers simple browser operations that call
 * straight through to the client. One constructor builds a new client and calls CreateCore on it;
 * the other takes an existing client from MiniBlinkInit by a guid. Navigation waits for the
 * control's Load event: Url and OpenUrl only store the address until _isLoaded is set. At the
 * start of every response, scripts from the global configuration whose URL fragment appears in the
 * response URL are run in the page.
 */
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucResumesBrowser_new : MiniBlinkJsFunction
    {
        /// <summary>
        /// Stays null when the control is built in design mode, which is why most members below
        /// check for null before using it.
        /// </summary>
        public DSkinBlinkBrowserClient miniBlink;

        private System.ComponentModel.IContainer components = null;

        #region 浏览器加载完毕事件
        /// <summary>
        /// 浏览器加载完成之后
        /// </summary>
        [Description("浏览器页面加载完成之后")]
        public event EventHandler<LoadingFinishEventArgs> LoadingFinish;
        #endregion

        #region 浏览器标题改变事件
        /// <summary>
        /// 标题改变时
        /// </summary>
        [Description("标题改变时")]
        public event EventHandler<TitleChangedEventArgs> TitleChanged;
        #endregion

        #region 浏览器新建窗口事件
        /// <summary>
        /// 新建页面时
        /// </summary>
        [Description("新建页面时")]
        public event EventHandler<NewWindowEventArgs> NewWindow;
        #endregion

        #region 页面跳转之前的事件转发
        /// <summary>
        /// 页面在跳转之前
        /// </summary>
        [Description("页面在跳转之前")]
        public event EventHandler<NavigationEventArgs> Navigating;
        #endregion

        #region Url改变事件转发
        /// <summary>
        /// Raised after _url has taken the new address, so handlers that read Url see the updated
        /// value.
        /// </summary>
        public event EventHandler<UrlChangedEventArgs> UrlChanged;
        #endregion

        #region 是否加载完毕
        /// <summary>
        /// Set to true by the Load handler, and it gates OpenUrl: until then an address is only
        /// remembered, not sent to the browser.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// 是否加载完毕
        /// </summary>
        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { _isLoaded = value; }
        }
        #endregion

        #region 浏览器地址
        /// <summary>
        /// Holds the last requested address, or the last one the browser reported; it is written by
        /// the Url setter, OpenUrl and the UrlChanged handler.
        /// </summary>
        private string _url;
        /// <summary>
        /// 浏览器控件的地址
        /// </summary>
        public string Url
        {
            get { return _url; }
            set
            {
                // Assigning the current value again does nothing, so the same page is not
                // reloaded; use Reload for that. A null value is not equal to string.Empty, so
                // null still reaches OpenUrl.
                if (_url != value)
                {
                    _url = value;
                    // An empty string is stored but never opened, which clears the remembered
                    // address without navigating.
                    if (_url != string.Empty)
                    {
                        OpenUrl(_url);
                    }
                }
            }
        }
        #endregion

        #region 当前活动页面是否加载完毕
        /// <summary>
        /// 加载是否完毕
        /// </summary>
        public bool IsLoadingCompleted
        {
            get
            {
                // Returns false when there is no browser client, for example in design mode.
                if (miniBlink != null) return miniBlink.IsLoadingCompleted;
                return false;
            }
        }
        #endregion

        #region 当前活动页面加载是否出错
        /// <summary>
        /// 是否加载出错
        /// </summary>
        public bool IsLoadingFailed
        {
            get
            {
                if (miniBlink != null) return miniBlink.IsLoadingFailed;
                return false;
            }
        }
        #endregion

        #region 当前活动页面加载是否成功
        /// <summary>
        /// 指示页面加载是否成功
        /// </summary>
        public bool IsLoadingSucceeded
        {
            get
            {
                if (miniBlink != null) return miniBlink.IsLoadingSucceeded;
                return false;
            }
        }
        #endregion

        #region 是否能返回前一个页面
        /// <summary>
        /// 是否能返回前一个页面
        /// </summary>
        public bool CanGoBack
        {
            get
            {
                return miniBlink.CanGoBack;
            }
        }
        #endregion

        #region 是否能前进前一个页面
        /// <summary>
        /// 是否能前进前一个页面
        /// </summary>
        public bool CanGoForward
        {
            get
            {
                return miniBlink.CanGoForward;
            }
        }
        #endregion

        #region 标题
        /// <summary>
        /// Copy of the most recent title the browser reported; the public setter only changes this
        /// field, not the page.
        /// </summary>
        private string _title;
        /// <summary>
        /// 浏览器控件的标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        #endregion

        #region 浏览器UA
        /// <summary>
        /// 浏览器UA
        /// </summary>
        public string UserAgent
        {
            get
            {
                if (miniBlink != null) return miniBlink.UserAgent;
                return string.Empty;
            }
            set
            {
                if (miniBlink != null)
                {
                    miniBlink.UserAgent = value;
                }
            }
        }
        #endregion


        #region 是否自动焦点
        /// <summary>
        /// Defaults to true, but the constructors do not copy it into the client; it reaches the
        /// browser only when the setter runs.
        /// </summary>
        private bool _isAutoFocus = true;
        /// <summary>
        /// 浏览器IsAutoFocus
        /// </summary>
        public bool IsAutoFocus
        {
            get { return _isAutoFocus; }
            set
            {
                _isAutoFocus = value;
                miniBlink.IsAutoFocus = _isAutoFocus;
            }
        }
        #endregion

        #region 是否可以缩放
        /// <summary>
        /// Defaults to false and is copied into the client by both constructors, so pages start
        /// with zoom disabled unless the setter changes it later.
        /// </summary>
        private bool _isCanZoom = false;
        /// <summary>
        /// 是否可以缩放
        /// </summary>
        public bool IsCanZoom
        {
            get { return _isCanZoom; }
            set
            {
                _isCanZoom = value;
                if (miniBlink != null)
                {
                    miniBlink.IsCanZoom = _isCanZoom;
                }
            }
        }

        #endregion

        #region MiniBlink浏览器控件基础操作

        public ucResumesBrowser_new()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // The client is created here only at run time, so the designer never starts a
                // browser core.
                miniBlink = new DSkinBlinkBrowserClient();
                miniBlink.Location = new Point(0, 0);
                miniBlink.Dock = DockStyle.Fill;
                miniBlink.IsCanZoom = _isCanZoom;
                miniBlink.LoadingFinish += miniBlink_LoadingFinish;
                miniBlink.KeyDown += mb_browser_KeyDown;
                miniBlink.TitleChanged += miniBlink_TitleChanged;
                miniBlink.NewWindow += miniBlink_NewWindow;
                miniBlink.UrlChanged += miniBlink_UrlChanged;
                miniBlink.Navigating += miniBlink_Navigating;
                miniBlink.ResponseBeginCall += miniBlink_OnResponseBeginCall;
                // CreateCore runs before the client is added to Controls. The guid constructor
                // does not call it, because its client comes from MiniBlinkInit.
                miniBlink.CreateCore();
                this.Controls.Add(miniBlink);
                // The client's global script object is set to this control, which derives from
                // MiniBlinkJsFunction.
                miniBlink.GlobalObjectJs = this;
            }
        }

        public ucResumesBrowser_new(string guid)
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // The returned client must be a DSkinBlinkBrowserClient; otherwise the as cast
                // yields null and the next line throws a NullReferenceException.
                miniBlink = MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid) as DSkinBlinkBrowserClient;
                miniBlink.Location = new Point(0, 0);
                miniBlink.Dock = DockStyle.Fill;
                miniBlink.IsCanZoom = _isCanZoom;
                miniBlink.LoadingFinish += miniBlink_LoadingFinish;
                miniBlink.KeyDown += mb_browser_KeyDown;
                miniBlink.TitleChanged += miniBlink_TitleChanged;
                miniBlink.NewWindow += miniBlink_NewWindow;
                miniBlink.UrlChanged += miniBlink_UrlChanged;
                miniBlink.Navigating += miniBlink_Navigating;
                miniBlink.ResponseBeginCall += miniBlink_OnResponseBeginCall;
                this.Controls.Add(miniBlink);
                miniBlink.GlobalObjectJs = this;
            }
        }

        /// <summary>
        /// Reads browser_hook_js from the global configuration on every response, so configuration
        /// changes apply to later responses without re-subscribing.
        /// </summary>
        private void miniBlink_OnResponseBeginCall(object sender, ResponseBeginEventArgs e)
        {
            List<BrowserHookJs> browser_hook_js = UserToken.globalConfig.browser_hook_js;
            if (browser_hook_js != null && browser_hook_js.Count > 0)
            {
                for (int i = 0; i < browser_hook_js.Count; i++)
                {
                    // Entries with an empty url or js are skipped. Every remaining entry whose url
                    // text occurs anywhere in the response URL runs, in list order.
                    if (!string.IsNullOrEmpty(browser_hook_js[i].url) && !string.IsNullOrEmpty(browser_hook_js[i].js))
                    {
                        if (e.Url.Contains(browser_hook_js[i].url))
                        {
                            // The js text is used as a string.Format pattern with the response URL
                            // as argument 0. For example, a script containing {0} receives the
                            // full URL of the response. Any literal braces in the script must be
                            // doubled, or string.Format throws a FormatException.
                            miniBlink.InvokeJSWVoid(string.Format(browser_hook_js[i].js, e.Url));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first navigation happens here: an address stored through Url or OpenUrl before Load
        /// is sent to the browser now.
        /// </summary>
        private void ucResumesBrowser_new_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
            }
            else
            {
                _isLoaded = true;
                if (!string.IsNullOrEmpty(_url))
                {
                    // Guards against a control disposed before its Load event is handled.
                    if (this.IsDisposed) return;
                    miniBlink.Url = _url;
                }
            }
        }

        #region MiniBlink控件OnUrlChanged
        private void miniBlink_UrlChanged(object sender, UrlChangedEventArgs e)
        {
            // Writes the field directly instead of using the Url setter, so a redirect or in-page
            // change updates Url without starting a second navigation.
            _url = e.Url;
            if (UrlChanged != null)
            {
                // Handlers receive the browser client as sender, not this control; the same holds
                // for the other forwarded events.
                UrlChanged(sender, e);
            }
        }
        #endregion

        #region MiniBlink控件Navigating(跳转之前)
        private void miniBlink_Navigating(object sender, NavigationEventArgs e)
        {
            if (Navigating != null)
            {
                Navigating(sender, e);
            }
        }
        #endregion

        #region MiniBlink控件OnNewWindow
        private void miniBlink_NewWindow(object sender, NewWindowEventArgs e)
        {
            if (NewWindow != null)
            {
                NewWindow(sender, e);
            }
        }
        #endregion

        #region MiniBlink控件OnLoadingFinish
        private void miniBlink_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            // Only successful loads are forwarded. Failed or aborted loads raise nothing here, so
            // callers must check IsLoadingFailed to detect them.
            if (e.LoadingResult == mbLoadingResult.MB_LOADING_SUCCEEDED)
            {
                if (LoadingFinish != null)
                {
                    LoadingFinish(sender, e);
                }
            }
        }
        #endregion

        #region MiniBlink控件OnTitleChanged
        private void miniBlink_TitleChanged(object sender, TitleChangedEventArgs e)
        {
            // The title is stored before handlers run, so they can read Title.
            _title = e.Title;
            if (TitleChanged != null)
            {
                TitleChanged(sender, e);
            }
        }
        #endregion

        #region MiniBlink控件OnKeyDown
        /// <summary>
        /// Subscribed to the client's KeyDown but does nothing, so key presses in the page go
        /// through unchanged.
        /// </summary>
        private void mb_browser_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region 浏览器基础操作

        #region OnEnter
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }
        #endregion

        #region 打开一个url
        /// <summary>
        /// 打开一个Url
        /// </summary>
        /// <param name="url"></param>
        public void OpenUrl(string url)
        {
            // Stores the address before the loaded check, so a call made before Load is picked up
            // later by the Load handler. Unlike the Url setter, calling this with the current
            // address navigates again.
            _url = url;
            if (_isLoaded)
            {
                if (this.IsDisposed) return;
                // Any load still in progress is stopped before the new address is assigned.
                miniBlink.StopLoading();
                miniBlink.Url = _url;
            }
        }
        #endregion

        #region 设置控件大小
        private delegate void DGSetCtrlSize(Size size);
        /// <summary>
        /// 设置控件大小
        /// </summary>
        /// <param name="size"></param>
        public void SetCtrlSize(Size size)
        {
            // Called from another thread, this marshals itself onto the UI thread with a
            // synchronous Invoke. On that thread InvokeRequired is false, so the recursive call
            // reaches the else branch and sets Size.
            if (InvokeRequired)
            {
                DGSetCtrlSize tt = new DGSetCtrlSize(SetCtrlSize);
                this.Invoke(tt, size);
            }
            else
            {
                this.Size = size;
            }
        }
        #endregion

        #region 执行复制
        /// <summary>
        /// 执行复制(方便对文本触发复制事件)
        /// </summary>
        public void EditorCopy()
        {
            if (miniBlink != null)
            {
                miniBlink.EditorCopy();
            }
        }
        #endregion

        #region OnGoBack
        /// <summary>
        /// 回退到上一页
        /// </summary>
        public void GoBack()
        {
            if (miniBlink != null)
            {
                miniBlink.GoBack();
            }
        }
        #endregion

        #region OnGoForward
        /// <summary>
        /// 前进到下一页
        /// </summary>
        public void GoForward()
        {
            if (miniBlink != null)
            {
                miniBlink.GoForward();
            }
        }
        #endregion

        #region 重新刷新
        /// <summary>
        /// 重新刷新
        /// </summary>
        public void Reload()
        {
            if (miniBlink != null)
            {
                miniBlink.Reload();
            }
        }
        #endregion

        #region 截屏
        /// <summary>
        /// 截屏图像(根据控件宽高)
        /// </summary>
        public Bitmap PrintScreen()
        {
            if (miniBlink != null)
            {
                // Captures the whole visible client area from its top-left corner; returns null
                // when there is no client.
                return miniBlink.PrintScreen(0, 0, miniBlink.Width, miniBlink.Height);
            }
            return null;
        }
        #endregion

        #region 获取Cookie
        /// <summary>
        /// 获取cookie并回调
        /// </summary>
        /// <param name="callback"></param>
        public bool GetCookie(Action<string> callback)
        {
            if (miniBlink != null)
            {
                // Passes on the client's result; without a client this returns false and the
                // callback is not called.
                return miniBlink.GetCookie(callback);
            }
            return false;
        }
        #endregion

        #region StopLoading
        /// <summary>
        /// 中断网页加载强制关闭
        /// </summary>
        public void StopLoading()
        {
            if (miniBlink != null)
            {
                miniBlink.StopLoading();
            }
        }
        #endregion

        #endregion

        #region 资源处理

        protected override void Dispose(bool disposing)
        {
            // When disposing, the designer components and the browser client are released before
            // the base control.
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

        #endregion

        /// <summary>
        /// Registers the Load handler that starts deferred navigation, and turns off automatic
        /// scaling so the hosted browser keeps its pixel size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Load += new System.EventHandler(this.ucResumesBrowser_new_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
