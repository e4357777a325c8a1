using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BelriRio.Core
{
    /// <summary>
    /// 浏览器核心控件：持有一个MB的webView，把MB的回调转成虚方法（On...），子类用IsExist...决定是否需要该回调
    /// </summary>
    public class MbBrowser : System.Windows.Forms.Control
    {
        private string _url = string.Empty;
        private string _html;
        private string _userAgent;
        private long _paintUpdatedSeq;

        /// <summary>
        /// 创建浏览器，miniBlinkHandle为空时在CreateCore中创建webView
        /// </summary>
        public MbBrowser(IntPtr miniBlinkHandle, bool isOffset)
        {
            MiniBlinkHandle = miniBlinkHandle;
            IsOffset = isOffset;
        }

        /// <summary>MB的webView句柄</summary>
        public IntPtr MiniBlinkHandle { get; private set; }
        /// <summary>是否离屏模式</summary>
        public bool IsOffset { get; private set; }
        /// <summary>cookie保存路径</summary>
        public string CookiePath { get; set; }
        public float ZoomFactor { get; set; } = 1f;
        public bool IsCanZoom { get; set; }
        public int ResourceGcIntervalSec { get; set; }
        /// <summary>每个页面加载前注入的js</summary>
        public string BindJs { get; set; }
        /// <summary>页面重绘的次数</summary>
        public long PaintUpdatedSeq { get { return _paintUpdatedSeq; } }

        private MbWebView View { get { return mbPInvoke.View(MiniBlinkHandle); } }

        public string UserAgent
        {
            get { return _userAgent; }
            set
            {
                _userAgent = value;
                if (View != null) View.UserAgent = value;
            }
        }

        public string Url
        {
            get { return _url; }
            set { LoadUrl(value); }
        }

        public string HTML
        {
            set
            {
                _html = value;
                if (View != null) View.LoadHtml(value, _url);
            }
        }

        public bool IsEnable()
        {
            return MiniBlinkHandle != IntPtr.Zero && !IsDisposed;
        }

        /// <summary>
        /// 创建MB核心并绑定回调
        /// </summary>
        public void CreateCore()
        {
            if (MiniBlinkHandle == IntPtr.Zero)
                MiniBlinkHandle = mbPInvoke.mbCreateWebView();
            MbWebView view = View;
            view.UserAgent = _userAgent;
            view.UrlChanged = url =>
            {
                _url = url;
                if (IsExistUrlChanged()) OnUrlChanged(new UrlChangedEventArgs(url, view.CanGoBack, view.CanGoForward));
            };
            view.LoadUrlBegin = (url, job) =>
            {
                if (!IsExistResponseBeginCall()) return false;
                var e = new ResponseBeginEventArgs(url, job);
                OnResponseBeginCall(e);
                return e.IsNetHookRequest;
            };
            view.LoadUrlEnd = (url, job, data) =>
            {
                if (IsExistResponseEndCall()) OnResponseEndCall(new ResponseEndEventArgs(url, job, IntPtr.Zero, data.Length) { BufData = data });
            };
            view.TitleChanged = title =>
            {
                if (IsExistTitleChanged()) OnTitleChanged(new TitleChangedEventArgs(title));
            };
            view.DocumentReady = () =>
            {
                if (IsExistDocumentReady()) OnDocumentReady(new DocumentReadyEventArgs() { IsMainFrame = true });
            };
            view.LoadingFinish = (url, result, reason) =>
            {
                if (IsExistLoadingFinish()) OnLoadingFinish(new LoadingFinishEventArgs() { Url = url, LoadingResult = (mbLoadingResult)result, FailedReason = reason });
            };
            if (!string.IsNullOrEmpty(_html) && _url == string.Empty)
                view.LoadHtml(_html, _url);
        }

        public void LoadUrl(string url)
        {
            if (IsExistNavigating())
            {
                var e = new NavigationEventArgs() { Url = url, NavigationType = mbNavigationType.MB_NAVIGATION_TYPE_OTHER };
                OnNavigating(e);
                if (!e.Continue) return;
            }
            _url = url;
            if (View != null) View.LoadUrl(url);
        }

        public void Reload() { if (View != null) View.Reload(); }
        public void StopLoading() { if (View != null) View.Stop(); }
        public void GoBack() { if (View != null) View.GoBack(); }
        public void GoForward() { if (View != null) View.GoForward(); }

        /// <summary>
        /// 运行js，结果交给action
        /// </summary>
        public void InvokeJSAction(string js, Action<string> action, bool ifGetjsresult)
        {
            string result = View != null ? View.RunJs(js) : null;
            if (action != null) action(result);
        }

        public void ResponseQuery(long queryId, int customMsg, object res) { }
        public void SetDebugConfig(string key, string value) { }
        public void SetActivity(bool isActivity) { }
        public void SetFocus() { mbPInvoke.mbSetFocus(MiniBlinkHandle); }
        public void KillFocus() { mbPInvoke.mbKillFocus(MiniBlinkHandle); }
        public void EditorCopy() { }

        public bool GetCookie(Action<string> action)
        {
            if (View == null) return false;
            action(View.GetCookie());
            return true;
        }
        public void SetCookie(string url, string cookie) { if (View != null) View.SetCookie(url, cookie); }
        public void ClearCookies(string url, string otherCookieName) { if (View != null) View.ClearCookie(url, otherCookieName); }
        public void PerformCookieCommand(mbCookieCommand command)
        {
            if (command == mbCookieCommand.mbCookieCommandClearAllCookies) MbWebView.ClearAllCookies();
        }

        public bool ToMHTML(Action<string> action)
        {
            if (View == null) return false;
            action(View.ToMHTML());
            return true;
        }

        /// <summary>
        /// 保存为mht文件，结果（是否成功，失败原因）交给action
        /// </summary>
        public bool ToMHTML(Action<bool, string> action, string savePath)
        {
            if (View == null) return false;
            try
            {
                File.WriteAllText(savePath, View.ToMHTML(), Encoding.UTF8);
                action(true, savePath);
            }
            catch (Exception ex)
            {
                action(false, ex.Message);
            }
            return true;
        }

        // 打印、截图与PDF需要渲染，MB不可用时均失败
        public bool Print() { return false; }
        public bool PrintPdf(mbPrintSettings param) { return false; }
        public bool PrintToBitmap(Action<Bitmap> action) { action(null); return false; }
        public bool SaveToPdf(mbPrintSettings param, Action<bool, object[]> action) { action(false, null); return false; }

        // 输入交给MB，未处理时返回false
        public bool FireKeyDownEvent(uint virtualKeyCode, uint flags, bool systemKey) { return false; }
        public bool FireKeyUpEvent(uint virtualKeyCode, uint flags, bool systemKey) { return false; }
        public bool FireKeyPressEvent(uint virtualKeyCode, uint flags, bool systemKey) { return false; }
        public bool FireMouseEvent(uint message, int x, int y, uint flags) { return false; }
        public bool FireContextMenuEvent(int x, int y, uint flags) { return false; }
        public bool FireMouseWheelEvent(int x, int y, int delta, uint flags) { return mbPInvoke.mbFireMouseWheelEvent(MiniBlinkHandle, x, y, delta, flags); }
        public IntPtr FireWindowsMessage(IntPtr hWnd, uint message, IntPtr wParam, IntPtr lParam, IntPtr result)
        {
            mbPInvoke.mbFireWindowsMessage(MiniBlinkHandle, hWnd, message, wParam, lParam, result);
            return result;
        }
        public void MouseMove(int x, int y) { FireMouseEvent(0x0200, x, y, 0); }
        public void MouseClick(int x, int y)
        {
            FireMouseEvent(0x0201, x, y, 1);
            FireMouseEvent(0x0202, x, y, 0);
        }

        public new virtual void Dispose()
        {
            if (MiniBlinkHandle != IntPtr.Zero)
            {
                mbPInvoke.mbDestroyWebView(MiniBlinkHandle);
                MiniBlinkHandle = IntPtr.Zero;
            }
            base.Dispose();
        }

        #region 回调，子类重写
        protected virtual void OnPaintUpdated(PaintUpdatedEventArgs e) { _paintUpdatedSeq++; }
        protected virtual void OnJsQuery(JsQueryArgs e) { }
        protected virtual bool IsExistResponseBeginCall() { return false; }
        protected virtual void OnResponseBeginCall(ResponseBeginEventArgs e) { }
        protected virtual bool IsExistResponseEndCall() { return false; }
        protected virtual void OnResponseEndCall(ResponseEndEventArgs e) { }
        protected virtual bool IsExistGetPostBodyCall() { return false; }
        protected virtual void OnGetPostBodyCall(GetPostBodyEventArgs e) { }
        protected virtual bool IsExistUrlChanged() { return false; }
        protected virtual void OnUrlChanged(UrlChangedEventArgs e) { }
        protected virtual bool IsExistLoadingFinish() { return false; }
        protected virtual void OnLoadingFinish(LoadingFinishEventArgs e) { }
        protected virtual bool IsExistDocumentReady() { return false; }
        protected virtual void OnDocumentReady(DocumentReadyEventArgs e) { }
        protected virtual bool IsExistTitleChanged() { return false; }
        protected virtual void OnTitleChanged(TitleChangedEventArgs e) { }
        protected virtual bool IsExistNavigating() { return false; }
        protected virtual void OnNavigating(NavigationEventArgs e) { }
        protected virtual bool IsExistNewWindow() { return false; }
        protected virtual void OnNewWindow(NewWindowEventArgs e) { }
        protected virtual void OnAlertBox(AlertBoxEventArgs e) { }
        protected virtual bool IsExistConsoleMessage() { return false; }
        protected virtual void OnConsoleMessage(ConsoleMessageEventArgs e) { }
        protected virtual bool IsExistDownload() { return false; }
        protected virtual void OnDownload(DownloadEventArgs e) { }
        protected virtual bool IsExistPrinting() { return false; }
        protected virtual void OnPrinting(PrintingEventArgs e) { }
        protected virtual bool IsExistLog() { return false; }
        protected virtual void OnLog(LogEventArgs e) { }
        #endregion
    }
}
