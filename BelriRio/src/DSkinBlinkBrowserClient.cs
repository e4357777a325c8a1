/*
 * Wraps a browser that runs behind MbServerAPI in a WinForms control. Each instance owns a guid
 * that identifies its server-side browser, its memory-mapped pixel buffer and its callback entries
 * in the MiniBlinkInit singleton. Most property setters and commands become named SendMessage
 * calls with small anonymous payloads. Server notifications come back through the internal On
 * methods, which cache URL, title and load state and then raise events, either directly or posted
 * through MiniBlinkInit. Rendering goes through shared memory: OnBitmapSizeChanged builds a DIB
 * section over the mapping, OnPaintUpdatedCallback invalidates dirty rectangles, and
 * OnLayeredPaint blits them, showing a loading message until the first frame or DocumentReady
 * arrives. The expected order is construction, then OnCreateControl handing the window handle to
 * CreateCore, then visibility and tab changes toggling activity, and finally Dispose releasing the
 * server link, GDI objects and mapping.
 */
using DSkin;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using BelriRio.IPC;
using MiniBlinkPinvokeVIP.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.IO.MemoryMappedFiles;
using System.IO;

namespace BelriRio
{
    /// <summary>
    /// Every public command assumes mbServerAPI is set. That holds from construction until Dispose,
    /// except when the guid constructor returns early at design time and leaves it null.
    /// </summary>
    public class DSkinBlinkBrowserClient : DSkinBaseControl, IDSkinBlinkBrowser
    {
        #region 属性
        /// <summary>
        /// Backing delegates for the custom event accessors. A null field means no subscribers, and
        /// that is what the add and remove accessors test to decide whether to tell the server
        /// about the event.
        /// </summary>
        private EventHandler<ResponseBeginEventArgs> _responseBeginCall;
        private EventHandler<ResponseEndEventArgs> _responseEndCall;
        private EventHandler<GetPostBodyEventArgs> _getPostBodyCall;
        private EventHandler<UrlChangedEventArgs> _urlChanged;
        private EventHandler<LoadingFinishEventArgs> _loadingFinish;
        private EventHandler<DocumentReadyEventArgs> _documentReady;
        private EventHandler<TitleChangedEventArgs> _titleChanged;
        private EventHandler<NavigationEventArgs> _navigating;
        private EventHandler<NewWindowEventArgs> _newWindow;
        private EventHandler<AlertBoxEventArgs> _alertBox;
        private EventHandler<ConsoleMessageEventArgs> _consoleMessage;
        private EventHandler<DownloadEventArgs> _download;
        private EventHandler<PrintingEventArgs> _printing;
        private EventHandler<LogEventArgs> _log;

        /// <summary>
        /// Load outcome flags written only by OnLoadingFinish and exposed read-only through
        /// IsLoadingFailed, IsLoadingSucceeded and IsLoadingCompleted.
        /// </summary>
        private bool _isLoadingFailed;
        private bool _isLoadingSucceeded;
        private bool _isLoadingCompleted;
        /// <summary>
        /// Starts at 1, meaning no scaling. It is stored even at design time so that
        /// ReCreateBrowser can send it in its snapshot.
        /// </summary>
        private float _ZoomFactor = 1f;
        private string _html;
        private string _url;
        private string _title;
        private bool _canGoBack;
        private bool _canGoForward;
        private string _userAgent;          // 浏览器userAgent
        private int _ResourceGcIntervalSec;     // 浏览器垃圾回收时间
        private bool _isAutoFocus;          // 获取焦点时是否会自动焦点
        private bool _isCanZoom;            // 快速点击浏览器2次触发放大的事件是否关闭
        /// <summary>
        /// Object whose public methods marked with JSFunctin are exposed to pages. SetBindJs builds
        /// the page stubs from it, and OnJsQueryCallback invokes its methods.
        /// </summary>
        private object _globalObjectJs;

        /// <summary>
        /// Serialises selecting a bitmap into hdc_buff in OnBitmapSizeChanged against blitting from
        /// hdc_buff in OnLayeredPaint.
        /// </summary>
        private readonly object locker = new object();
        /// <summary>
        /// Window handle given to the server in CreateCore and ReCreateBrowser. It is captured in
        /// OnCreateControl, or read through MiniBlinkInit.Send inside CreateCore when no handle
        /// exists yet.
        /// </summary>
        private IntPtr hwnd = IntPtr.Zero;
        private Size oldSize;
        private bool _isDisposed = false;
        /// <summary>
        /// True while the control counts as on screen. OnPaintUpdatedCallback invalidates only when
        /// this flag and Visible are both true.
        /// </summary>
        private bool _isActivity = true;
        private string _drawIntervalActivity;
        private string _drawIntervalRest;
        private string _strdrawMinInterval;
        private string download_url = null;
        /// <summary>
        /// Set once CreateCore has passed hwnd to the server. It makes CreateCore run only once and
        /// decides whether ReCreateBrowser sends the handle or 0.
        /// </summary>
        private bool _isCreateCored = false;
        private Regex regex = null;
        private RECT m_clientRect;
        private bool ControlKey;
        private bool isBindJs = false;
        /// <summary>
        /// Last load result seen by OnLoadingFinish. A failure changes it only when the failed URL
        /// equals the current _url.
        /// </summary>
        private mbLoadingResult MAction = mbLoadingResult.MB_LOADING_SUCCEEDED;

        private bool _isMultiProcess = true;
        /// <summary>
        /// Passed to MbServerAPI together with the guid. Nothing in this class changes it from the
        /// empty string.
        /// </summary>
        private string _groupName = "";                      // group name
        private MbServerAPI mbServerAPI = null;
        private string _guid = string.Empty;
        /// <summary>
        /// Passed to NewBrowser and ReCreateBrowser. When true, OnLayeredPaint draws neither the
        /// loading text nor the buffer.
        /// </summary>
        private bool _isOffset;
        /// <summary>
        /// Binding script produced by SetBindJs. It is sent by the GlobalObjectJs setter and
        /// included in the ReCreateBrowser snapshot.
        /// </summary>
        private string _bindJs;
        /// <summary>
        /// Set by OnDocumentReady or by any paint callback, and cleared when the server restarts.
        /// While false, OnLayeredPaint draws the loading text instead of the buffer.
        /// </summary>
        private bool _isDocumentReady = false;
        private bool _isFirstPaintMB = true;
        private IntPtr _serverHandle;

        /// <summary>
        /// Public flag raised by CreateCoreFinished once the server reports that core creation is
        /// done.
        /// </summary>
        public bool _isCreateCoreFinished = false;

        private MemoryMappedFile memoryFile = null;  // 内存共享

        /// <summary>
        /// Memory DC that holds the DIB section over the shared mapping, the DIB section itself,
        /// and the bitmap selected into the DC before it. That earlier bitmap must be selected back
        /// before hBmp can be deleted.
        /// </summary>
        private IntPtr hdc_buff = IntPtr.Zero;   // 显示缓存
        private IntPtr hBmp = IntPtr.Zero;
        private IntPtr old_bmp = IntPtr.Zero;

        /// <summary>
        /// Cached owners whose events drive SetActivity. They are hooked lazily in OnVisibleChanged
        /// and unhooked in OnParentChanged and Dispose.
        /// </summary>
        private Form myForm = null;              //当前窗体对象
        private DSkinTabPage myTabPage = null;            //当前窗体对象对应的TabPage对象
        private DSkinTabControl myTabControl = null;         //当前窗体对象对应的TabControl对象
        /// <summary>
        /// OnVisibleChanged looks for an enclosing tab page only while this count is below 3.
        /// OnParentChanged resets it to 0.
        /// </summary>
        private int nFindTabPageCount = 0;

        #endregion

        #region 事件
        /// <summary>
        /// 在发起资源请求前会回调此函数，允许该回调设置请求的URL和所有HTTP头。此处修改HTTP头部未实现。
        /// </summary>
        [Category("Browser"), Description("网络请求发起前的操作")]
        public virtual event EventHandler<ResponseBeginEventArgs> ResponseBeginCall
        {
            // Most events below follow this pattern. When the first handler arrives, the event
            // name is registered with the server through AddEvent before the delegate is combined,
            // so the name is sent once for each change from no handlers to some. If mbServerAPI is
            // null at that moment, nothing is registered.
            add
            {
                if (_responseBeginCall == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("ResponseBeginCall");
                }
                EventDelegate.EventAdd<ResponseBeginEventArgs>(ref _responseBeginCall, value);
            }
            // The handler is removed first, and the name is unregistered only when the field
            // becomes null. If the field was already null, removing a handler still sends
            // RemoveEvent again.
            remove
            {
                EventDelegate.EventRemove<ResponseBeginEventArgs>(ref _responseBeginCall, value);
                if (_responseBeginCall == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("ResponseBeginCall");
                }
            }
        }
        /// <summary>
        /// Raised synchronously on whichever thread calls it. Any changes a handler makes to e are
        /// therefore visible to that caller once this returns. Posted events such as UrlChanged
        /// work differently.
        /// </summary>
        internal virtual void OnResponseBeginCall(ResponseBeginEventArgs e)
        {
            if (_responseBeginCall != null)
            {
                _responseBeginCall(this, e);
            }
        }
        /// <summary>
        /// 向服务器发起请求完成收到数据后。
        /// </summary>
        [Description("网络请求收到数据后的操作"), Category("Browser")]
        public virtual event EventHandler<ResponseEndEventArgs> ResponseEndCall
        {
            add
            {
                if (_responseEndCall == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("ResponseEndCall");
                }
                EventDelegate.EventAdd<ResponseEndEventArgs>(ref _responseEndCall, value);
            }
            remove
            {
                EventDelegate.EventRemove<ResponseEndEventArgs>(ref _responseEndCall, value);
                if (_responseEndCall == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("ResponseEndCall");
                }
            }
        }
        /// <summary>
        /// Synchronous, like OnResponseBeginCall, so handlers see and can change e before the
        /// caller continues.
        /// </summary>
        internal virtual void OnResponseEndCall(ResponseEndEventArgs e)
        {
            if (_responseEndCall != null)
            {
                _responseEndCall(this, e);
            }
        }
        /// <summary>
        /// 该回调是请求资源时使用POST协议才会去回调的获取POST数据
        /// </summary>
        [Description("获取网络请求时发送的post数据"), Category("Browser")]
        public virtual event EventHandler<GetPostBodyEventArgs> GetPostBodyCall
        {
            add
            {
                if (_getPostBodyCall == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("GetPostBodyCall");
                }
                EventDelegate.EventAdd<GetPostBodyEventArgs>(ref _getPostBodyCall, value);
            }
            remove
            {
                EventDelegate.EventRemove<GetPostBodyEventArgs>(ref _getPostBodyCall, value);
                if (_getPostBodyCall == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("GetPostBodyCall");
                }
            }
        }
        /// <summary>
        /// Synchronous, so a handler reads the POST body while the caller is still waiting.
        /// </summary>
        internal virtual void OnGetPostBodyCall(GetPostBodyEventArgs e)
        {
            if (_getPostBodyCall != null)
            {
                _getPostBodyCall(this, e);
            }
        }
        /// <summary>
        /// 主frame的url改变时（包含URL的hash改变）会回调此函数。
        /// </summary>
        [Description("主frame的url改变时"), Category("Browser")]
        public virtual event EventHandler<UrlChangedEventArgs> UrlChanged
        {
            add
            {
                if (_urlChanged == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("UrlChanged");
                }
                EventDelegate.EventAdd<UrlChangedEventArgs>(ref _urlChanged, value);
            }
            remove
            {
                EventDelegate.EventRemove<UrlChangedEventArgs>(ref _urlChanged, value);
                if (_urlChanged == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("UrlChanged");
                }
            }
        }
        /// <summary>
        /// Updates the cached navigation state first, so Url, CanGoBack and CanGoForward already
        /// reflect the change when handlers run. The handler is posted through MiniBlinkInit rather
        /// than called here. The posted lambda checks the field again because every handler may
        /// have been removed before it runs.
        /// </summary>
        internal virtual void OnUrlChanged(UrlChangedEventArgs e)
        {
            _canGoBack = e.CanGoBack;
            _canGoForward = e.CanGoForward;
            _url = e.Url;
            if (_urlChanged != null)
            {
                MiniBlinkInit.GetInstance().Post
                    (
                       () =>
                       {
                           if (_urlChanged != null)
                           {
                               _urlChanged(this, e);
                           }
                       }
                    );
            }
        }
        /// <summary>
        /// 当web页面doc数据加载完成时会回调此接口
        /// </summary>
        [Category("Browser"), Description("doc数据加载完成时")]
        public virtual event EventHandler<LoadingFinishEventArgs> LoadingFinish
        {
            add
            {
                if (_loadingFinish == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("LoadingFinish");
                }
                EventDelegate.EventAdd<LoadingFinishEventArgs>(ref _loadingFinish, value);
            }
            remove
            {
                EventDelegate.EventRemove<LoadingFinishEventArgs>(ref _loadingFinish, value);
                if (_loadingFinish == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("LoadingFinish");
                }
            }
        }
        /// <summary>
        /// Example: a failed load of the current _url sets IsLoadingFailed and sets MAction to
        /// FAILED, but leaves IsLoadingSucceeded as an earlier success left it. A later successful
        /// load sets the succeeded flag and clears the failed flag again. A cancellation only
        /// changes MAction.
        /// </summary>
        internal virtual void OnLoadingFinish(LoadingFinishEventArgs e)
        {
            try
            {
                // This is the only assignment of _isLoadingCompleted, so it stays true once any
                // load has finished.
                _isLoadingCompleted = true;
                if (e.LoadingResult == mbLoadingResult.MB_LOADING_SUCCEEDED)
                {
                    _isLoadingSucceeded = true;
                    _isLoadingFailed = false;

                    MAction = mbLoadingResult.MB_LOADING_SUCCEEDED;
                }
                else if (e.LoadingResult == mbLoadingResult.MB_LOADING_FAILED)
                {
                    _isLoadingFailed = true;
                    var url = e.Url;
                    // Failures for other URLs, such as sub-resources, only set _isLoadingFailed.
                    // MAction changes only when the failure concerns the URL this control last
                    // navigated to.
                    if (url == _url && MAction != mbLoadingResult.MB_LOADING_FAILED)
                    {
                        MAction = mbLoadingResult.MB_LOADING_FAILED;
                    }
                }
                else if (e.LoadingResult == mbLoadingResult.MB_LOADING_CANCELED)
                {
                    MAction = mbLoadingResult.MB_LOADING_CANCELED;
                }
                if (_loadingFinish != null)
                {
                    MiniBlinkInit.GetInstance().Post
                         (
                             () =>
                             {
                                 if (_loadingFinish != null)
                                 {
                                     _loadingFinish(this, e);
                                 }
                             }
                         );
                }
            }
            catch (Exception ee)
            {
                // Exceptions from this bookkeeping or from Post are written to the console and not
                // passed back to the caller. A handler's own exception is not caught here, because
                // the handler runs later inside the posted lambda.
                Console.WriteLine(ee.ToString());
            }
        }
        /// <summary>
        /// 当web页面中的DOM发出ready事件时会调用此函数。
        /// </summary>
        [Description("页面DOM发出ready事件时"), Category("Browser")]
        public virtual event EventHandler<DocumentReadyEventArgs> DocumentReady
        {
            // Unlike most events, DocumentReady and AlertBox do not register with the server when
            // subscribed. Their On methods update state or fall back to a default whether or not a
            // handler exists.
            add
            {
                EventDelegate.EventAdd<DocumentReadyEventArgs>(ref _documentReady, value);
            }
            remove
            {
                EventDelegate.EventRemove<DocumentReadyEventArgs>(ref _documentReady, value);
            }
        }
        /// <summary>
        /// Setting _isDocumentReady switches OnLayeredPaint from the loading text to blitting
        /// hdc_buff, even when no handler is attached.
        /// </summary>
        internal virtual void OnDocumentReady(DocumentReadyEventArgs e)
        {
            _isDocumentReady = true;
            if (_documentReady != null)
            {
                MiniBlinkInit.GetInstance().Post
                    (
                       () =>
                       {
                           if (_documentReady != null)
                           {
                               _documentReady(this, e);
                           }
                       }
                    );
            }
        }
        /// <summary>
        /// 当改变标题时会回调此接口。
        /// </summary>
        [Category("Browser"), Description("标题发生改变时")]
        public virtual event EventHandler<TitleChangedEventArgs> TitleChanged
        {
            add
            {
                if (_titleChanged == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("TitleChanged");
                }
                EventDelegate.EventAdd<TitleChangedEventArgs>(ref _titleChanged, value);
            }
            remove
            {
                EventDelegate.EventRemove<TitleChangedEventArgs>(ref _titleChanged, value);
                if (_titleChanged == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("TitleChanged");
                }
            }
        }
        /// <summary>
        /// The cached title is updated before posting, so Title already holds the new value when
        /// the posted handlers run.
        /// </summary>
        internal virtual void OnTitleChanged(TitleChangedEventArgs e)
        {
            _title = e.Title;
            if (_titleChanged != null)
            {
                MiniBlinkInit.GetInstance().Post
                    (
                       () =>
                       {
                           if (_titleChanged != null)
                           {
                               _titleChanged(this, e);
                           }
                       }
                    );
            }
        }
        /// <summary>
        /// web页面中开始浏览时的回调。
        /// </summary>
        [Category("Browser"), Description("网页开始浏览时")]
        public virtual event EventHandler<NavigationEventArgs> Navigating
        {
            add
            {
                if (_navigating == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("Navigating");
                }
                EventDelegate.EventAdd<NavigationEventArgs>(ref _navigating, value);
            }
            remove
            {
                EventDelegate.EventRemove<NavigationEventArgs>(ref _navigating, value);
                if (_navigating == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("Navigating");
                }
            }
        }
        /// <summary>
        /// Synchronous, so a handler can change e before the caller reads it back.
        /// </summary>
        internal virtual void OnNavigating(NavigationEventArgs e)
        {
            if (_navigating != null)
            {
                _navigating(this, e);
            }
        }
        /// <summary>
        /// 当web中使用新建窗口时会回调此接口。
        /// </summary>
        [Category("Browser"), Description("新建窗口时")]
        public virtual event EventHandler<NewWindowEventArgs> NewWindow
        {
            add
            {
                if (_newWindow == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("NewWindow");
                }
                EventDelegate.EventAdd<NewWindowEventArgs>(ref _newWindow, value);
            }
            remove
            {
                EventDelegate.EventRemove<NewWindowEventArgs>(ref _newWindow, value);
                if (_newWindow == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("NewWindow");
                }
            }
        }
        /// <summary>
        /// Synchronous, like Navigating, so a handler's changes to e reach the caller before it
        /// continues.
        /// </summary>
        internal virtual void OnNewWindow(NewWindowEventArgs e)
        {
            if (_newWindow != null)
            {
                _newWindow(this, e);
            }
        }
        /// <summary>
        /// 当web上调用alert时会回调此接口。
        /// </summary>
        [Description("网页调用alert时"), Category("Browser")]
        public virtual event EventHandler<AlertBoxEventArgs> AlertBox
        {
            add
            {
                EventDelegate.EventAdd<AlertBoxEventArgs>(ref _alertBox, value);
            }
            remove
            {
                EventDelegate.EventRemove<AlertBoxEventArgs>(ref _alertBox, value);
            }
        }
        /// <summary>
        /// With a handler, the handler replaces the default box entirely. With no handler, the
        /// message is shown in a MessageBox owned by this control, still posted through
        /// MiniBlinkInit.
        /// </summary>
        internal virtual void OnAlertBox(AlertBoxEventArgs e)
        {
            if (this._alertBox != null)
            {
                MiniBlinkInit.GetInstance().Post
                    (
                       () =>
                       {
                           _alertBox(this, e);
                       }
                    );
            }
            else
            {
                MiniBlinkInit.GetInstance().Post
                    (
                       () =>
                       {
                           MessageBox.Show(this, e.Message, "提示信息");
                       }
                    );
            }
        }
        /// <summary>
        /// 当web上调用console时会回调此接口。
        /// </summary>
        [Description("网页调用console时"), Category("Browser")]
        public virtual event EventHandler<ConsoleMessageEventArgs> ConsoleMessage
        {
            add
            {
                if (_consoleMessage == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("ConsoleMessage");
                }
                EventDelegate.EventAdd<ConsoleMessageEventArgs>(ref _consoleMessage, value);
            }
            remove
            {
                EventDelegate.EventRemove<ConsoleMessageEventArgs>(ref _consoleMessage, value);
                if (_consoleMessage == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("ConsoleMessage");
                }
            }
        }
        /// <summary>
        /// Synchronous: console output from the page reaches handlers on the calling thread.
        /// </summary>
        internal virtual void OnConsoleMessage(ConsoleMessageEventArgs e)
        {
            if (_consoleMessage != null)
            {
                _consoleMessage(this, e);
            }
        }
        /// <summary>
        /// 当页面下载一个文件时，会回调此接口。
        /// </summary>
        [Category("Browser"), Description("页面下载事件回调")]
        public virtual event EventHandler<DownloadEventArgs> Download
        {
            add
            {
                if (_download == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("Download");
                }
                EventDelegate.EventAdd<DownloadEventArgs>(ref _download, value);
            }
            remove
            {
                EventDelegate.EventRemove<DownloadEventArgs>(ref _download, value);
                if (_download == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("Download");
                }
            }
        }
        /// <summary>
        /// Synchronous, so a handler can change e before the calling side reads it back.
        /// </summary>
        internal virtual void OnDownload(DownloadEventArgs e)
        {
            if (_download != null)
            {
                _download(this, e);
            }
        }
        /// <summary>
        /// 当web内打印时会调用此接口。
        /// </summary>
        [Description("点击页面打印时"), Category("Browser")]
        public virtual event EventHandler<PrintingEventArgs> Printing
        {
            add
            {
                if (_printing == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("Printing");
                }
                EventDelegate.EventAdd<PrintingEventArgs>(ref _printing, value);
            }
            remove
            {
                EventDelegate.EventRemove<PrintingEventArgs>(ref _printing, value);
                if (_printing == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("Printing");
                }
            }
        }
        internal virtual void OnPrinting(PrintingEventArgs e)
        {
            if (_printing != null)
            {
                _printing(this, e);
            }
        }
        /// <summary>
        /// 触发任何日志时的回调。
        /// </summary>
        [Category("Browser"), Description("输出日志时")]
        public virtual event EventHandler<LogEventArgs> Log
        {
            add
            {
                if (_log == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.AddEvent("Log");
                }
                EventDelegate.EventAdd<LogEventArgs>(ref _log, value);
            }
            remove
            {
                EventDelegate.EventRemove<LogEventArgs>(ref _log, value);
                if (_log == null)
                {
                    if (mbServerAPI != null)
                        mbServerAPI.RemoveEvent("Log");
                }
            }
        }
        internal virtual void OnLog(LogEventArgs e)
        {
            if (_log != null)
            {
                _log(this, e);
            }
        }
        #endregion

        #region 助手
        /// <summary>
        /// The same guid names the memory-mapped file, keys this control's entries in MiniBlinkInit
        /// and identifies it to MbServerAPI.
        /// </summary>
        public  string guid {
            get {
                return this._guid;
            }
        }

        /// <summary>
        /// Read-only views of the flags kept by OnLoadingFinish. Nothing resets them before a new
        /// navigation.
        /// </summary>
        public bool IsLoadingFailed { get { return this._isLoadingFailed; } }

        public bool IsLoadingSucceeded { get { return this._isLoadingSucceeded; } }

        public bool IsLoadingCompleted { get { return this._isLoadingCompleted; } }
        /// <summary>
        /// 获取或设置浏览器缩放比例,默认值1
        /// </summary>
        [Browsable(false), DefaultValue(1.0f)]
        public float ZoomFactor
        {
            get { return _ZoomFactor; }
            // The value is forwarded with no range check, so 1.5 is sent as zoomFactor 1.5. In
            // design mode only the field is updated.
            set
            {
                _ZoomFactor = value;
                if (base.DesignMode)
                    return;
                else
                    mbServerAPI.SendMessage("ZoomFactor", new { zoomFactor = value });
            }
        }
        /// <summary>
        /// Reads the page markup by evaluating outerHTML through InvokeJSAction, so the callback
        /// runs later through MiniBlinkInit.Post. The return value is false only when IsEnable
        /// fails.
        /// </summary>
        public  bool GetHtml(Action<string> callback)
        {
            return InvokeJSAction("document.documentElement.outerHTML", callback);
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public  string HTML
        {
            // Write-only property. A null or empty value sends nothing and does not replace the
            // stored markup. The last non-empty value is kept for ReCreateBrowser.
            set
            {
                if (MiniBlinkInit.IsDesigntime())
                    return;
                if (!string.IsNullOrEmpty(value))
                {
                    _html = value;
                    mbServerAPI.SendMessage("HTML", new { html = value });
                }
            }
        }
        /// <summary>
        /// 获取或设置当前浏览器显示URL
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Url
        {
            get
            {
                return _url;
            }
            // Stores the value and then delegates to LoadUrl, which may rewrite it for UNC paths.
            // The stored value stays even when LoadUrl rejects it as null or empty.
            set
            {
                _url = value;
                LoadUrl(_url);
            }
        }
        /// <summary>
        /// 在当前浏览器中打开指定Url
        /// </summary>
        /// <param name="url"></param>
        public void LoadUrl(string url)
        {
            // A null or empty URL is only logged. The stored _url is left unchanged here and no
            // message is sent.
            if (string.IsNullOrEmpty(url))
            {
                Console.WriteLine("无效URL！");
                return;
            }
            else
            {
                // A value that starts with two backslashes after trimming, such as
                // \\host\share\a.html, has every backslash turned into a slash, giving
                // //host/share/a.html. Leading spaces survive, because the replacement works on
                // the untrimmed string.
                if (url.Trim().IndexOf("\\\\") == 0)
                {
                    url = url.Replace("\\", "/");
                }
                // _url is updated before sending, so a later OnLoadingFinish failure for this
                // address can be matched against it.
                _url = url;
                mbServerAPI.SendMessage("Url", new { url = url });
            }
        }
        /// <summary>
        /// 获取当前浏览器的标题
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
        }
        /// <summary>
        /// 当前是否能回退
        /// </summary>
        public bool CanGoBack
        {
            get
            {
                return this._canGoBack;
            }
        }
        /// <summary>
        /// 当前是否能前进
        /// </summary>
        public bool CanGoForward
        {
            get
            {
                return this._canGoForward;
            }
        }
        /// <summary>
        /// 浏览器userAgent
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue("Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/67.0.3396.99 Safari/537.36")]
        public string UserAgent
        {
            get
            {
                return _userAgent;
            }
            // Only the exact empty string is ignored. A null value is stored and, outside design
            // mode, sent as is.
            set
            {
                if (value != string.Empty)
                {
                    _userAgent = value;
                    if (base.DesignMode)
                        return;
                    mbServerAPI.SendMessage("UserAgent", new { userAgent = _userAgent });
                }
            }
        }
        /// <summary>
        /// 浏览器垃圾回收时间，秒
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(3600)]
        public int ResourceGcIntervalSec
        {
            get
            {
                return _ResourceGcIntervalSec;
            }
            // Sends only on an actual change, so assigning the constructor default of 3600 sends
            // nothing.
            set
            {
                if (this._ResourceGcIntervalSec != value)
                {
                    _ResourceGcIntervalSec = value;
                    if (base.DesignMode)
                        return;
                    mbServerAPI.SendMessage("ResourceGcIntervalSec", new { resourceGcIntervalSec = _ResourceGcIntervalSec });
                }
            }
        }
        /// <summary>
        /// 获取焦点时是否会自动获取焦点
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(true)]
        public bool IsAutoFocus
        {
            get
            {
                return this._isAutoFocus;
            }
            // Stored only. Unlike the neighbouring properties, no message is sent for this
            // setting.
            set
            {
                _isAutoFocus = value;
            }
        }
        /// <summary>
        /// 快速点击浏览器2次触发放大的事件是否关闭
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(false)]
        public bool IsCanZoom
        {
            get
            {
                return this._isCanZoom;
            }
            // Forwarded only on change. SetLoading also sends the current value again while the
            // server is marked as restarted.
            set
            {
                if (this._isCanZoom != value)
                {
                    this._isCanZoom = value;
                    if (base.DesignMode)
                        return;
                    mbServerAPI.SendMessage("IsCanZoom", new { isCanZoom = _isCanZoom });
                }
            }
        }
        /// <summary>
        /// JS绑定C# object对象  BindHostJSObject
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object GlobalObjectJs
        {
            get { return _globalObjectJs; }
            // Compares by reference, rebuilds the binding script through SetBindJs and sends it.
            // Assigning null makes SetBindJs return early, so the previous _bindJs is sent again.
            // There is no design-mode guard here.
            set
            {
                if (_globalObjectJs != value)
                {
                    _globalObjectJs = value;
                    SetBindJs();
                    mbServerAPI.SendMessage("GlobalObjectJs", new { bindJs = _bindJs });
                }
            }
        }
        #endregion

        /// <summary>
        /// The interface's invoke members are routed to Control.BeginInvoke and Control.Invoke on
        /// this control.
        /// </summary>
        System.IAsyncResult IDSkinBlinkBrowser.BeginInvoke(Delegate b) => base.BeginInvoke(b);
        object IDSkinBlinkBrowser.Invoke(Delegate b) => base.Invoke(b);

        #region 构造、析构、等函数
        /// <summary>
        /// Same as passing false for isOffset.
        /// </summary>
        public DSkinBlinkBrowserClient() : this(false)
        {
        }
        /// <summary>
        /// Sets the defaults, creates MbServerAPI for a fresh guid, subscribes to the static
        /// Restarted event and, outside design time, asks the server for a new browser with no
        /// window. The window handle follows later in CreateCore.
        /// </summary>
        public DSkinBlinkBrowserClient(bool isOffset)
        {
            _url = string.Empty;
            _title = string.Empty;
            _userAgent = ("Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/67.0.3396.99 Safari/537.36");
            _ResourceGcIntervalSec = 3600;
            _isAutoFocus = true;
            _isCanZoom = false;

            _isOffset = isOffset;

            _drawIntervalActivity = "3";
            _drawIntervalRest = "3";
            _strdrawMinInterval = "0.016";

            // The guid names both the server-side browser and the memory-mapped file. The file is
            // opened or created under this name (Mono keeps named maps within one process).
            _guid = Guid.NewGuid().ToString("N");
            mbServerAPI = new MbServerAPI(_guid, _groupName);
            // Restarted is static on MbServerAPI, so every live control receives it. Dispose
            // unsubscribes again.
            MbServerAPI.Restarted += ServerAPI_Restarted;
            if (MiniBlinkInit.IsDesigntime())
                return;
            // A failed NewBrowser only marks IsRestarted and logs a message. Construction carries
            // on, registration and the mapping still happen, and SetLoading sends IsCanZoom again
            // while that flag is set.
            if (!mbServerAPI.NewBrowser(System.IntPtr.Zero, _isOffset))
            {
                mbServerAPI.IsRestarted = true;
                Console.WriteLine("浏览器创建失败");
            }
            MiniBlinkInit.GetInstance().AddIPCMbBrowserClient(this);

            // The shared region is 1024*1024*64 = 67,108,864 bytes, which OnBitmapSizeChanged uses
            // as the pixel storage of the DIB section. At 32 bits per pixel it holds 16,777,216
            // pixels, for example 4096 by 4096.
            memoryFile = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(guid, 1024 * 1024 * 64);
        }

        /// <summary>
        /// Reuses a given guid and never calls NewBrowser. At design time it returns before
        /// mbServerAPI and the memory file are created, so both stay null.
        /// </summary>
        public DSkinBlinkBrowserClient(string guid, bool isOffset = false)
        {
            _url = string.Empty;
            _title = string.Empty;
            _userAgent = ("Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/67.0.3396.99 Safari/537.36");
            _ResourceGcIntervalSec = 3600;
            _isAutoFocus = true;
            _isCanZoom = false;
            if (MiniBlinkInit.IsDesigntime())
                return;

            _isOffset = isOffset;

            _drawIntervalActivity = "3";
            _drawIntervalRest = "3";
            _strdrawMinInterval = "0.016";

            if (MiniBlinkInit.IsDesigntime())
                return;
            _guid = guid;
            mbServerAPI = new MbServerAPI(_guid, _groupName);
            MbServerAPI.Restarted += ServerAPI_Restarted;
            MiniBlinkInit.GetInstance().AddIPCMbBrowserClient(this);

            memoryFile = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(guid, 1024 * 1024 * 64);
        }
        /// <summary>
        /// Puts the control back into its state before the first paint. OnLayeredPaint shows the
        /// loading text until the next DocumentReady or paint callback sets _isDocumentReady again,
        /// and IsRestarted makes SetLoading send IsCanZoom again.
        /// </summary>
        void ServerAPI_Restarted(object sender, EventArgs e)
        {
            if (mbServerAPI != null)
            {
                _isDocumentReady = false;
                _isFirstPaintMB = true;
                mbServerAPI.IsRestarted = true;
            }
        }
        /// <summary>
        /// Handle is read after base.OnCreateControl, so hwnd is the real window. Outside design
        /// time, the core is then created with it.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            hwnd = Handle;

            if (MiniBlinkInit.IsDesigntime())
                return;
            CreateCore();
        }

        /// <summary>
        /// 创建浏览器
        /// </summary>
        public void CreateCore()
        {
            if (MiniBlinkInit.IsDesigntime())
                return;

            // Runs at most once per control. Later calls return here, including the one from
            // OnCreateControl after an earlier explicit call.
            if (_isCreateCored)
            {
                return;
            }

            // Reading Handle creates the window if none exists yet, and that read is routed
            // through MiniBlinkInit.Send.
            if (hwnd == IntPtr.Zero && !IsHandleCreated)
            {
                MiniBlinkInit.GetInstance().Send(() =>
                    {
                        hwnd = Handle;
                    }
                );
            }
            mbServerAPI.CreateCore(hwnd);

            _isCreateCored = true;
        }

        /// <summary>
        /// 按当前属性重新创建浏览器
        /// </summary>
        public bool ReCreateBrowser()
        {
            // Sends a snapshot of every stored setting: size, zoom, GC interval,
            // zoom-on-double-click, user agent, binding script, URL and HTML. The window handle is
            // sent as an Int32, or as 0 if CreateCore has not run yet. Returns whatever
            // ReCreateBrowser returns.
            return mbServerAPI.ReCreateBrowser(_isOffset, new
            {
                orgSize = Size,
                _ZoomFactor = this._ZoomFactor,
                _ResourceGcIntervalSec = this._ResourceGcIntervalSec,
                _isCanZoom = _isCanZoom,
                _userAgent = _userAgent,
                _bindJs = _bindJs,
                _url = _url,
                _html = _html,
                _isCreateCored = _isCreateCored,
                IntPtrhwnd = _isCreateCored ? hwnd.ToInt32() : 0
            });
        }

        /// <summary>
        /// 执行JS脚本异步回调
        /// </summary>
        /// <param name="js"></param>
        /// <param name="action"></param>
        /// <param name="isInClosure"></param>
        public bool InvokeJSAction(string js, Action<string> action, bool isInClosure=false)
        {
            // Returns false without sending when the control is unusable or the script is only
            // whitespace. A null script throws at Trim. Otherwise it returns true once the message
            // is handed to SendMessage, whatever that call returns.
            if (IsEnable())
            {
                if (js.Trim() == string.Empty)
                {
                    return false;
                }
                ActionString actionString =null;
                // ActionString is the native-callable wrapper. When the server delivers the result
                // string, it posts a callback through MiniBlinkInit that runs the caller's action
                // and then unregisters both delegates. The action therefore never runs inside the
                // native call itself.
                actionString = new ActionString
                    (
                        (str =>
                         {
                             Action callback = null;
                             callback = new Action
                             (
                                () =>
                                {
                                    action(str);
                                    MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                                    MiniBlinkInit.GetInstance().RemoveActionModeByAction(action);
                                }
                             );
                             MiniBlinkInit.GetInstance().Post(callback);
                         }
                        )
                    );
                // Both delegates are registered under this control's guid before the pointer is
                // taken. A delegate passed to GetFunctionPointerForDelegate must stay reachable
                // while native code may still call it. These entries are removed only by the
                // callback or by RemoveActionModeById in Dispose.
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = action });
                // The pointer is sent as a long, so it holds a full 64-bit address.
                IntPtr ptr = Marshal.GetFunctionPointerForDelegate(actionString);
                mbServerAPI.SendMessage("InvokeJSAction", new { js = js, isInClosure = isInClosure, ptr = (long)(ptr) });
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Fire-and-forget variant: no IsEnable check and no caller callback. The wrapper only
        /// unregisters itself when invoked. If SendMessage reports failure, it is unregistered at
        /// once, so a failed send leaves nothing registered.
        /// </summary>
        public void InvokeJSWVoid(string js)
        {
            if (js.Trim() == string.Empty)
            {
                return ;
            }
            ActionString actionString = null;
            actionString = new ActionString
                (
                    (str =>
                    {
                        MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                    }
                    )
                );
            MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
            IntPtr ptr = Marshal.GetFunctionPointerForDelegate(actionString);
            if (!mbServerAPI.SendMessage("InvokeJSAction", new { js = js, isInClosure = false, ptr = (long)(ptr) }))
            {
                    MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
            }
        }

        /// <summary>
        /// 在当前浏览器窗口中打开指定Url
        /// </summary>
        /// <param name="Url"></param>
        public void OpenUrl(string Url)
        {
            // Same effect as setting Url: the value is stored and then passed to LoadUrl.
            this._url = Url;
            LoadUrl(_url);
        }
        /// <summary>
        /// 重新加载当前浏览器窗口
        /// </summary>
        public void Reload()
        {
            // These commands carry an empty payload and are skipped silently once Dispose has
            // cleared mbServerAPI.
            if (mbServerAPI != null)
                mbServerAPI.SendMessage("Reload", new { });
        }
        /// <summary>
        /// 停止加载当前页面
        /// </summary>
        public void StopLoading()
        {
            if (mbServerAPI != null)
                mbServerAPI.SendMessage("StopLoading", new { });
        }
        /// <summary>
        /// 设置当前浏览器的焦点
        /// </summary>
        public void SetFocus()
        {
            if (mbServerAPI != null)
                mbServerAPI.SendMessage("SetFocus", new { });
        }

        /// <summary>
        /// 使当前浏览器失去焦点
        /// </summary>
        public void KillFocus()
        {
            if (mbServerAPI != null)
                mbServerAPI.SendMessage("KillFocus", new { });
        }
        /// <summary>
        /// 模拟点击浏览器中的给定坐标
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void MouseClick(int x, int y)
        {
            // Coordinates are passed through unchanged and are in the control's client space as
            // the caller supplies them.
            if (mbServerAPI != null)
                mbServerAPI.SendMessage("MouseClick", new { x = x, y = y });
        }

        /// <summary>
        /// 模拟鼠标移动到浏览器中的给定坐标
        /// </summary>
        public void MouseMove(int x, int y)
        {
            if (mbServerAPI != null)
                mbServerAPI.SendMessage("MouseMove", new { x = x, y = y });
        }
        /// <summary>
        /// 模拟键盘
        /// </summary>
        /// <param name="virtualKeyCode"></param>
        /// <param name="flags"></param>
        /// <param name="systemKey"></param>
        public void FireKeyPressEvent(uint virtualKeyCode, uint flags, bool systemKey)
        {
            // Uses SendFireKey rather than SendMessage. The key code, flags and system-key flag
            // are passed through unchanged.
            if (mbServerAPI != null)
                mbServerAPI.SendFireKey("FireKeyPressEvent", new { virtualKeyCode = virtualKeyCode, flags = flags, systemKey = systemKey });
            return;
        }

        /// <summary>
        /// 截图浏览器指定区域图像
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public Bitmap PrintScreen(int x, int y, int width, int height)
        {
            // GetLockedViewDC returns encoded image bytes, and null or empty bytes give a null
            // result. A Bitmap built from a stream depends on that stream, so it is copied into a
            // new Bitmap before the stream is disposed. The caller owns the returned copy and
            // should dispose it.
            Bitmap btm = null;
            byte[] bytes = mbServerAPI.GetLockedViewDC(x, y, width, height);
            if (bytes != null && bytes.Length > 0)
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    using (Bitmap tmp = new Bitmap(ms))
                    {
                        btm = new Bitmap(tmp);
                    }
                }
            }
            return btm;
        }
        /// <summary>
        /// 若选中了文档的某部分内容，则将该部分内容复制到剪贴板
        /// </summary>
        public void EditorCopy()
        {
            if (mbServerAPI != null)
            {
                mbServerAPI.SendMessage("EditorCopy", new { });
            }
        }
        /// <summary>
        /// 后退
        /// </summary>
        public void GoBack()
        {
            if (mbServerAPI != null)
            {
                mbServerAPI.SendMessage("GoBack", new { });
            }
        }
        /// <summary>
        /// 前进
        /// </summary>
        public void GoForward()
        {
            if (mbServerAPI != null)
            {
                mbServerAPI.SendMessage("GoForward", new { });
            }
        }
        /// <summary>
        /// 获取Cookie
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool GetCookie(Action<string> action)
        {
            // Same callback scheme as InvokeJSAction, with the result posted through
            // MiniBlinkInit. Here, though, the return value is SendMessage's own result.
            if (IsEnable())
            {
                ActionString actionString =null;
                actionString = new ActionString
                    (
                        (str =>
                        {
                            Action callback = null;
                            callback = new Action
                            (
                               () =>
                               {
                                   action(str);
                                   MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                                   MiniBlinkInit.GetInstance().RemoveActionModeByAction(action);
                               }
                            );
                            MiniBlinkInit.GetInstance().Post(callback);
                        }
                       )
                    );
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = action });
                IntPtr ptr = Marshal.GetFunctionPointerForDelegate(actionString);
                return mbServerAPI.SendMessage("GetCookie", new { ptr = (long)(ptr) });
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置Cookie
        /// </summary>
        /// <param name="url"></param>
        /// <param name="cookie"></param>
        public void SetCookie(String url, String cookie)
        {
            // Passes url and cookie unchanged. There is no IsEnable check, so this is sent even
            // before the window exists.
            mbServerAPI.SendMessage("SetCookie", new { url = url, cookie = cookie });
        }

        /// <summary>
        /// 清除COOKIE
        /// </summary>
        /// url 指定要清除cookie的URL（这个URL必须是设置cookie时的那个URL或它的子URL）
        /// domain 要删除的domain（若domain为空，则删除url关联的所有cookie）
        public void ClearCookies(String url, String domain)
        {
            // Both values are forwarded as given. The rules about which URL matches and about an
            // empty domain are described in the summary above.
            mbServerAPI.SendMessage("ClearCookies", new { url = url, domain = domain });
        }
        /// <summary>
        /// 执行COOKIE命令
        /// </summary>
        /// <param name="command"></param>
        public void PerformCookieCommand(mbCookieCommand command)
        {
            // The enum value travels in the payload under the name command.
            mbServerAPI.SendMessage("PerformCookieCommand", new { command = command });
        }
        /// <summary>
        /// 保存当前文档所有资源为mhtml文件 [回调返回数据]
        /// </summary>
        public bool ToMHTML(Action<string> action)

        {
            // Unlike InvokeJSAction and GetCookie, the wrapper calls the action directly, so it
            // runs on whatever thread invokes the callback. Returns true once sent, whatever
            // SendMessage returns.
            if (IsEnable())
            {
                ActionString actionString =null;
                actionString = new ActionString
                    (
                        (str =>
                        {
                            action(str);
                            MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                            MiniBlinkInit.GetInstance().RemoveActionModeByAction(action);
                        }
                        )
                    );
               MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
               MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = action });
                IntPtr ptr = Marshal.GetFunctionPointerForDelegate(actionString);
                mbServerAPI.SendMessage("ToMHTML", new { ptr = (long)(ptr) });
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 保存当前文档所有资源为mhtml文件 [回调返回结果]
        /// </summary>
        /// <param name="action"></param>
        /// <param name="savePath">保存的路径</param>
        /// <returns></returns>
        public bool ToMHTML(Action<bool, string> action, string savePath)
        {
            // Sends ToMHTMLAsync with the target path. The callback receives a success flag and a
            // string. As in the other overload, it is invoked directly rather than posted, and it
            // then unregisters both delegates.
            if (IsEnable())
            {
                ActionBoolString actionString = null;
                actionString = new ActionBoolString
                    (
                        (((b, str) =>
                        {
                            action(b, str);
                            MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                            MiniBlinkInit.GetInstance().RemoveActionModeByAction(action);
                        }
                        ))
                    );
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = action });
                IntPtr ptr = Marshal.GetFunctionPointerForDelegate(actionString);
                mbServerAPI.SendMessage("ToMHTMLAsync", new { ptr = (long)(ptr), savePath = savePath });
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 打开浏览器的打印设备窗口
        /// </summary>
        public bool Print()
        {
            // Returns SendMessage's result when the control is usable, otherwise false.
            bool isCanPrint = false;
            if (IsEnable())
            {
                return mbServerAPI.SendMessage("Print", new { });
            }
            return isCanPrint;
        }

        /// <summary>
        /// 把网页渲染到一个bitmap上，通过委托返回
        /// </summary>
        /// <param name="action">委托接收返回信息</param>
        /// <returns></returns>
        public bool PrintToBitmap(Action<Bitmap> action)
        {
            // Registers the wrapper under the guid, so Dispose drops it if no bitmap ever arrives.
            // When invoked, the wrapper runs the action directly and then unregisters both
            // delegates.
            if (IsEnable())
            {
                IntPtr hbitmap;
                ActionBitmap actionString = null;
                actionString = new ActionBitmap
                    (
                        (btm =>
                        {
                            action(btm);
                            MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                            MiniBlinkInit.GetInstance().RemoveActionModeByAction(action);
                        })
                    );
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = action });
                hbitmap = Marshal.GetFunctionPointerForDelegate(actionString);
                return mbServerAPI.SendMessage("PrintToBitmap", new { });
            }
            return false;
        }
        /// <summary>
        /// 将网页内容直接生成为PDF。
        /// </summary>
        /// <param name="param">打印参数设置</param>
        /// <returns></returns>
        public bool PrintPdf(mbPrintSettings param)
        {
            // Sends the settings and returns true without looking at the send result. No callback
            // is involved.
            if (IsEnable())
            {
                mbServerAPI.SendMessage("PrintPdf", new { param = param });
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 将网页内容生成PDF文档，并通过回调函数传出PDF文档数据
        /// </summary>
        /// <param name="param">打印参数设置</param>
        /// <param name="action">委托接收返回信息</param>
        /// <returns></returns>
        public bool SaveToPdf(mbPrintSettings param, Action<bool,object[]> action)
        {
            // The result arrives as a success flag plus an object array. The action runs directly
            // in the callback, and then both delegates are unregistered. Returns SendMessage's
            // result.
            if (IsEnable())
            {
                ActionBoolByte actionString = null;
                actionString = new ActionBoolByte             // 直接把bytes IntPtr过去内存会被释放 所以进行bool判断再处理 
                 (
                        ((b, list) =>
               {
                   action(b, list);
                   MiniBlinkInit.GetInstance().RemoveActionModeByAction(actionString);
                   MiniBlinkInit.GetInstance().RemoveActionModeByAction(action);
               })
                 );
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = actionString });
                MiniBlinkInit.GetInstance().AddActionMode(new ActionModel() { ID = this._guid, ObjData = action });
                IntPtr ptr = Marshal.GetFunctionPointerForDelegate(actionString);
                return mbServerAPI.SendMessage("SaveToPdf", new { param = param, ptr = (long)(ptr) });
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取POST数据
        /// </summary>
        /// <param name="PostData"></param>
        /// <returns></returns>
        public string GetPostData(IntPtr PostData)
        {
            // Both helpers hand a pointer received in a request event to MbServerAPI to be turned
            // into a string.
            return mbServerAPI.GetPostData(PostData);
        }
        /// <summary>
        /// 获得信息头
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string GetHead(IntPtr data)
        {
            return mbServerAPI.GetHead(data);
        }
        /// <summary>
        /// //控件销毁时禁止调用任何浏览器方法
        /// </summary>
        /// <returns></returns>
        private bool IsEnable()
        {
            // Gate used by the callback-based methods. It is false before the handle exists and
            // once disposal starts. Any exception while reading these properties also counts as
            // unusable.
            try
            {
                if (this.IsHandleCreated == false || this.IsDisposed == true || this.Disposing == true)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据绑定对象中标记了 JSFunctin 的方法生成页面绑定脚本
        /// </summary>
        /// <returns></returns>
        private void SetBindJs()
        {
            // Builds the page-side script in two parts: a fixed prelude, then one DSkin stub per
            // marked method. Each stub calls DSkinBind.__CallCSharp, which dispatches an
            // onCallCsharp CustomEvent on document. The event carries the parameters with the
            // attribute's CustomMsg as 'function', the number OnJsQueryCallback later matches.
            if (_globalObjectJs == null)
                return;
            StringBuilder defind = new StringBuilder();
            // GetMethods returns public methods only, including inherited and static ones, so
            // non-public methods are never exposed even if they carry the attribute.
            MethodInfo[] methods = GlobalObjectJs.GetType().GetMethods();

            /*JS 全局对象*/
            StringBuilder sb = new StringBuilder("var version = '"+ System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "';");
            // version is read from this assembly's version at run time. DSkin is the object the
            // stubs are attached to.
            sb.Append("var DSkin = new Object();");
            sb.Append(@"
                                var __EDP = document.createEvent('CustomEvent');
                                __EDP.initCustomEvent('onCallCsharp', false, false, null);
                                var _MsgMapJsForCsharp = [];
                         ");
            // __CsharpCallSucceeded and __CsharpCallFailed look up msgId in _MsgMapJsForCsharp and
            // delete the entry after calling success or error. The stubs generated below always
            // pass msgId 0.
            sb.Append(@"
                        function get(url) {
                            var xmlhttp=createHttpRequest();  
                            if (xmlhttp != null) {
                                xmlhttp.open('Get', url, false);
                                xmlhttp.send();
                                if(xmlhttp.readyState==4) {
                                    if(xmlhttp.status==200) {
                                        return xmlhttp.responseText; 
                                    }
                                }
                            }
                            else 
                            {
                                alert(""Create XMLHttpRequest Error！"");
                            }
                        }

                        var DSkinBind = new Object();
                        DSkinBind.__CallCSharp = function (functionName, parameters, msgId) {
                                parameters['function'] = functionName;
                                parameters['success'] = 'DSkinBind.__CsharpCallSucceeded';
                                parameters['error'] = 'DSkinBind.__CsharpCallFailed';
                                parameters['query'] = msgId;

                                var __EDP = document.createEvent('CustomEvent');
                                __EDP.initCustomEvent('onCallCsharp', false, false, parameters);
                                document.dispatchEvent(__EDP);
                            };
                        DSkinBind.__CsharpCallSucceeded = function (msgId, jsonData) {
                                _MsgMapJsForCsharp[msgId].success(jsonData);
                                delete _MsgMapJsForCsharp[msgId];
                            };
                        DSkinBind.__CsharpCallFailed = function (msgId, jsonData) {
                                _MsgMapJsForCsharp[msgId].error(jsonData);
                                delete _MsgMapJsForCsharp[msgId];
                            };
                        function createHttpRequest() {
                            if (window.XMLHttpRequest) {
                                return new XMLHttpRequest();
                            }
                            else if (window.ActiveXObject) {
                                return new ActiveXObject(""Microsoft.XMLHTTP"");
                            }
                        }"
                    );
            defind.Append(sb);

            foreach (var item in methods)
            {
                var jsAttrs = item.GetCustomAttributes(typeof(JSFunctin), true);
                if (jsAttrs == null || jsAttrs.Length == 0)
                    continue;
                // Only the first JSFunctin attribute on a method is used.
                int customMsg = (jsAttrs[0] as JSFunctin).CustomMsg;

                var method = item;
                var parms = method.GetParameters();
                if (parms != null && parms.Length > 0)
                {
                    // Example: Add(int a, int b) with CustomMsg 5 becomes DSkin.Add = function
                    // (a,b) { var parameters = { 'a':a,'b':b }; DSkinBind.__CallCSharp("5",
                    // parameters, 0); }. A one-parameter method forwards its single argument as
                    // the parameters value, and a parameterless one passes {}.
                    if (parms.Length > 1)
                    {
                        List<string> listParam = new List<string>();
                        List<string> listParam1 = new List<string>();
                        for (int i = 0; i < parms.Length; i++)
                        {
                            listParam.Add(parms[i].Name);    //参数名
                            listParam1.Add("'" + parms[i].Name + "':" + parms[i].Name);    // 'key':参数名
                        }

                        // Overloads that share a name produce several assignments to the same
                        // DSkin property, and the last one in GetMethods order is what the page
                        // sees.
                        defind.Append($@"
                        DSkin.{method.Name} = function ({string.Join(",", listParam)}) {{
                                var parameters = {{ {string.Join(",", listParam1)} }};
                                DSkinBind.__CallCSharp(""{customMsg.ToString()}"", parameters, 0);
                            }};");
                    }
                    else
                    {
                        defind.Append($@"
                        DSkin.{method.Name} = function (parameters) {{
                                DSkinBind.__CallCSharp(""{customMsg.ToString()}"", parameters, 0);
                            }};");
                    }
                }
                else
                {
                    defind.Append($@"
                        DSkin.{method.Name} = function () {{
                                DSkinBind.__CallCSharp(""{customMsg.ToString()}"", {{}}, 0);
                            }};");
                }
            }

            // The script is only stored here. The GlobalObjectJs setter sends it, and
            // ReCreateBrowser includes it in its snapshot.
            _bindJs = defind.ToString().Trim();
            isBindJs = true;
        }

        /// <summary>
        /// 显示浏览器开发者工具
        /// </summary>
        public void ShowDevTools()
        {
            mbServerAPI.SendMessage("ShowDevTools", new { });
        }
        /// <summary>
        /// In non-offset mode the control shows the loading text until _isDocumentReady is set,
        /// then copies the clip region from hdc_buff. Offset mode draws nothing here. Design mode
        /// draws the class name and a border instead.
        /// </summary>
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            if (!MiniBlinkInit.IsDesigntime())
            {
                if (_isOffset == false)
                {
                    if (!_isDocumentReady)
                    {
                        SetLoading(e);
                    }
                    else
                    {
                        if (hdc_buff != IntPtr.Zero)
                        {
                            _isFirstPaintMB = false;
                            // The destination is the clip origin converted through screen
                            // coordinates into the owning form's client space, while the source
                            // stays in control coordinates. Example: if the control's client area
                            // starts at (100,50) in the form and the clip starts at (10,20), the
                            // destination is (110,70) and the source is (10,20). Without a form
                            // the round trip returns the clip origin unchanged.
                            Point pointClient = new Point();
                            Form myForm =FindForm();
                            if (myForm != null)
                            {
                                Point pointScreen = PointToScreen(new Point(e.ClipRectangle.X, e.ClipRectangle.Y));
                                pointClient = myForm.PointToClient(pointScreen);
                            }
                            else
                            {
                                Point pointScreen = PointToScreen(new Point(e.ClipRectangle.X, e.ClipRectangle.Y));
                                pointClient = PointToClient(pointScreen);
                            }

                            // Held while blitting, because OnBitmapSizeChanged selects a new DIB
                            // section into hdc_buff under the same lock.
                            lock (locker)
                            {
                                IntPtr offGraphics = e.Graphics.GetHdc();
                                Help.BitBlt(offGraphics, pointClient.X, pointClient.Y, e.ClipRectangle.Width, e.ClipRectangle.Height, hdc_buff, e.ClipRectangle.X, e.ClipRectangle.Y, 13369376);
                                e.Graphics.ReleaseHdc(offGraphics);
                            }
                        }
                        else
                        {
                            if (!_isDocumentReady)
                            {
                                SetLoading(e);
                            }
                            // The document is ready but OnBitmapSizeChanged has not yet supplied a
                            // buffer, so nothing is blitted and a message is logged.
                            Console.WriteLine("OnLayeredPaint失败");
                        }
                    }
                }
            }
            if (DesignMode == true)
            {
                e.Graphics.DrawString("DSkinBlinkBrowserClient", this.Font, Brushes.Red, new Point(0, 0));
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
            base.OnLayeredPaint(e);
        }

        private void SetLoading(PaintEventArgs e)
        {
            // Sends IsCanZoom again on each loading-text paint while IsRestarted is set. Nothing
            // in this method clears that flag.
            if (mbServerAPI != null && mbServerAPI.IsRestarted)
            {
                mbServerAPI.SendMessage("IsCanZoom", new { isCanZoom = _isCanZoom });
            }
            
                using (Brush brush = new SolidBrush(System.Drawing.Color.FromArgb(102, 102, 102)))
                {
                    using (Font font = new Font("微软雅黑", 14, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel))
                    {
                        using (StringFormat format = new StringFormat())
                        {
                            format.Alignment = StringAlignment.Center;
                            string TipStr = "正在加载浏览器资源...";
                            SizeF tipSize = e.Graphics.MeasureString(TipStr, font);
                            // Centre alignment at (Width/2, Height/2) centres the text
                            // horizontally, while its top edge sits at the vertical middle.
                            e.Graphics.DrawString(TipStr, font, brush, new Point(Width / 2, Height / 2), format);
                        }
                    }
                }
        }
        /// <summary>
        /// 调整大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Reports the new size to the server unless the owning form is minimized. A control
            // with no form always reports.
            base.OnSizeChanged(e);
            if (mbServerAPI != null)
            {
                Form myForm = FindForm();
                if (myForm != null)
                {
                    if (myForm.WindowState == FormWindowState.Minimized)
                    {
                        return;
                    }
                }
                mbServerAPI.SendMessage("WindowSize", new { width = Width, height = Height });
            }
        }
        protected override void OnParentChanged(EventArgs e)
        {
            // Forgets the cached form and tab control and unhooks their events. The next
            // OnVisibleChanged then looks them up again under the new parent, so SetActivity
            // follows the right owners.
            base.OnParentChanged(e);

            if (myTabPage != null)
            {
                myTabPage = null;
            }
            if (myTabControl != null)
            {
                myTabControl.SelectedIndexChanged -= myTabControl_SelectedIndexChanged;
                myTabControl = null;
            }
            if (myForm != null)
            {
                myForm.VisibleChanged -= myForm_VisibleChanged;
                myForm.SizeChanged -= myForm_SizeChanged;
                myForm = null;
            }
            this.nFindTabPageCount = 0;
        }

        /// <summary>
        /// 查找父容器中的 DSkinTabPage
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private DSkinTabPage GetParentTabPage(Control c)
        {
            // Walks up the parent chain and returns the nearest ancestor whose type is exactly
            // DSkinTabPage, or null at the top. A subclass of DSkinTabPage does not match.
            if (c.Parent == null)
                return null;
            if (c.Parent.GetType() == typeof(DSkinTabPage))
            {
                return (DSkinTabPage)c.Parent;
            }
            else
            {
                return GetParentTabPage(c.Parent);
            }
        }

        void myForm_VisibleChanged(object sender, EventArgs e)
        {
            // Active only when both the form and this control are visible.
            if (this.myForm.Visible && this.Visible)
            {
                SetActivity(true);
            }
            else
            {
                SetActivity(false);
            }
        }

        void myForm_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing the form makes the browser inactive. Any other size change makes it
            // active if the control is visible.
            if (this.myForm.WindowState != FormWindowState.Minimized && this.Visible)
            {
                SetActivity(true);
            }
            else
            {
                SetActivity(false);
            }
        }

        void myTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing unless a tab page was found. The browser is active exactly when its own
            // page is the selected tab.
            if (this.myTabPage != null)
            {
                SetActivity(this.myTabControl.SelectedTab == this.myTabPage);
            }
        }

        /// <summary>
        /// 修改是否激活状态
        /// </summary>
        /// <param name="isActivity"></param>
        private void SetActivity(bool isActivity)
        {
            // Keeps the local flag, which OnPaintUpdatedCallback checks, in step with the server's
            // activity state. mbServerAPI is not null-checked here.
            if (isActivity)
            {
                _isActivity = true;
            }
            else
            {
                _isActivity = false;
            }
            mbServerAPI.SetActivity(isActivity);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // When the control becomes visible, it lazily hooks the owning form and, while
            // nFindTabPageCount is under 3, the enclosing tab control, then marks the browser
            // active. Hiding marks it inactive.
            base.OnVisibleChanged(e);

            if (this.DesignMode)
                return;
            if (mbServerAPI!=null)
            {
                if (this.Visible)
                {
                    if (this.myForm == null)
                    {
                        this.myForm = this.FindForm();
                        if (this.myForm != null)
                        {
                            this.myForm.VisibleChanged += myForm_VisibleChanged;
                            this.myForm.SizeChanged += myForm_SizeChanged;
                        }

                    }
                    if (this.myTabPage == null && this.nFindTabPageCount < 3)
                    {
                        this.myTabPage = GetParentTabPage(this);
                        if (this.myTabPage != null)
                        {
                            if (this.myTabPage.Parent != null)
                            {
                                // Assumes the tab page's parent is a DSkinTabControl. The cast
                                // throws for any other parent type.
                                this.myTabControl = (DSkinTabControl)this.myTabPage.Parent;
                                this.myTabControl.SelectedIndexChanged += myTabControl_SelectedIndexChanged;
                            }
                        }
                    }
                    SetActivity(true);
                }
                else
                {
                    SetActivity(false);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // ACTIVE_THISWINDOW makes the browser active and still goes on to base processing.
            if (m.Msg == (int)windowGlobal.ACTIVE_THISWINDOW)
            {
                SetActivity(true);
            }
            //控件失去激活
            else if (m.Msg == (int)windowGlobal.NOACTIVE_THISWINDOW)
            {
                // In layered mode the deactivation message is processed first. Kill-focus and
                // kill-active messages are then posted to the same window, so they arrive after
                // it. In other modes it simply falls through to base.
                if (IsLayeredMode)
                {
                    base.WndProc(ref m);
                    Help.PostMessage(m.HWnd, (uint)windowMsgGlobal.WM_KILLFOCUS, 1, 0);
                    Help.PostMessage(m.HWnd, (uint)windowMsgGlobal.WM_KILLACTIVE, 1, 0);
                    return;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 补上窗口刷新
        /// </summary>
        internal void OnPaintUpdatedCallback(int x, int y, int cx, int cy)
        {
            // Any paint from the server counts as a ready document, so the loading text gives way
            // to the first frame even without a DocumentReady callback. The dirty rectangle is
            // invalidated later through MiniBlinkInit.Post. Passing false leaves child controls
            // out. Updates that arrive while the control is inactive or hidden are dropped, not
            // queued.
            this._isDocumentReady = true;
            if (_isActivity && Visible)
            {
                MiniBlinkInit.GetInstance().Post
                    (
                        () =>
                        {
                            this.Invalidate(new Rectangle(x, y, cx, cy), false);
                        }
                    );
            }
        }

        internal void OnBitmapSizeChanged(int width, int height, int bmPlanes, int bmBitsPixel)
        {
            // Rebuilds the DIB section whenever the server reports a new bitmap size. It does
            // nothing when there is no mapping, as at design time.
            if (memoryFile != null)
            {
                // A bitmap that is selected into a DC cannot be deleted, so the previous bitmap is
                // selected back first and the old section is deleted after that.
                if (hBmp != IntPtr.Zero)
                {
                    Help.SelectObject(hdc_buff, old_bmp);
                    old_bmp = IntPtr.Zero;
                    Help.DeleteObject(hBmp);        // 通过该方法释放创建的对象
                    hBmp = IntPtr.Zero;
                }
                if (hdc_buff == IntPtr.Zero)
                {
                    // The memory DC is created once and reused across resizes. Dispose deletes it.
                    hdc_buff = Help.CreateCompatibleDC(IntPtr.Zero);
                }

                DSkin.NativeMethods.BITMAPINFO bmpInfo = new DSkin.NativeMethods.BITMAPINFO();
                bmpInfo.bmiHeader.biSize = Marshal.SizeOf(typeof(BITMAPINFOHEADER));
                bmpInfo.bmiHeader.biWidth = width;
                // In GDI a positive biHeight describes a bottom-up DIB. Example: 800 by 600 at 32
                // bits per pixel needs 800*600*4 = 1,920,000 bytes, well within the 64 MiB
                // mapping.
                bmpInfo.bmiHeader.biHeight = height;
                bmpInfo.bmiHeader.biPlanes = (Int16)bmPlanes;
                bmpInfo.bmiHeader.biBitCount = (Int16)bmBitsPixel;

                // The header is copied into unmanaged memory for CreateDIBSection and freed once
                // that call has returned.
                IntPtr ppvBits = Marshal.AllocHGlobal(Marshal.SizeOf(bmpInfo));
                Marshal.StructureToPtr(bmpInfo, ppvBits, false);
                IntPtr ptr0 = IntPtr.Zero;
                // Passing the mapping's section handle with offset 0 puts the bitmap's pixels in
                // the first bytes of the shared memory instead of a private allocation. Pixel data
                // written into that mapping then appears in hdc_buff without any copy.
                hBmp = Help.CreateDIBSection(
                                                hdc_buff, //DC的句柄
                                                ppvBits, //指向存储位图数据的结构体的指针                            
                                                0, //打算使用RGB格式还是调色板格式
                                                ptr0,
                                                memoryFile.SafeMemoryMappedFileHandle.DangerousGetHandle(),
                                                0
                                                );

                // The same lock that OnLayeredPaint holds while blitting, so a paint never reads
                // hdc_buff while the bitmap selected into it is being changed.
                lock (locker)
                {
                    old_bmp = Help.SelectObject(hdc_buff, hBmp);
                }
                Marshal.FreeHGlobal(ppvBits);                    // 内存释放
            }
        }

        /// <summary>
        /// Handles a call from the page. It finds the first public method whose JSFunctin CustomMsg
        /// equals customMsg, builds the arguments from requestParam, runs the method on the UI
        /// thread and sends the return value back with ResponseQuery. With no match nothing is
        /// sent. GlobalObjectJs must be set, since its type is read first.
        /// </summary>
        internal void OnJsQueryCallback(long queryId, int customMsg, string requestParam)
        {
            var methods = GlobalObjectJs.GetType().GetMethods();

            foreach (var item in methods)
            {
                var jsAttrs = item.GetCustomAttributes(typeof(JSFunctin), true);
                if (jsAttrs == null || jsAttrs.Length == 0)
                    continue;

                if ((jsAttrs[0] as JSFunctin).CustomMsg == customMsg)
                {
                    JObject jObject = new JObject();
                    var parms = item.GetParameters();
                    Func<object> func = null;
                    if (parms != null && parms.Length > 0)
                    {
                        // Argument decoding mirrors the stubs from SetBindJs. With two or more
                        // parameters, requestParam is a JSON object read by parameter name, so
                        // {"a":1,"b":2} gives a=1 and b=2. With one parameter the whole string is
                        // converted, so "42" becomes 42 for an int. Types other than int, float
                        // and bool are passed as strings.
                        if (parms.Length > 1)
                        {
                            jObject = JObject.Parse(requestParam);  /// 从requestpartam中抽取json参数内容。
                        }
                        var listParam = new object[parms.Length];  //列表参数数量由反射参数数量决定
                        for (int i = 0; i < parms.Length; i++)
                        {
                            var parmsType = parms[i].ParameterType;
                            if (parmsType == typeof(int))
                            {
                                if (parms.Length > 1)
                                {
                                    listParam[i] = jObject[parms[i].Name].Value<int>();
                                }
                                else
                                {
                                    listParam[i] = Convert.ChangeType(requestParam, parmsType);
                                }
                            }
                            else if (parmsType == typeof(float))
                            {
                                if (parms.Length > 1)
                                {
                                    listParam[i] = jObject[parms[i].Name].Value<float>();
                                }
                                else
                                {
                                    listParam[i] = Convert.ChangeType(requestParam, parmsType);
                                }
                            }
                            else if (parmsType == typeof(bool))
                            {
                                if (parms.Length > 1)
                                {
                                    listParam[i] = jObject[parms[i].Name].Value<bool>();
                                }
                                else
                                {
                                    listParam[i] = Convert.ChangeType(requestParam, parmsType);
                                }
                            }
                            else
                            {
                                if (parms.Length > 1)
                                {
                                    listParam[i] = jObject[parms[i].Name].Value<string>();
                                }
                                else
                                {
                                    listParam[i] = Convert.ChangeType(requestParam, parmsType);
                                }
                            }
                        }

                        // func is later run on a thread-pool thread. It marshals the reflection
                        // call onto the UI thread with Control.BeginInvoke and waits in EndInvoke,
                        // so the host method runs on the UI thread while the pool thread blocks.
                        try
                        {
                            func = new Func<object>(() =>
                            {
                                object invokeResult = null;
                                IAsyncResult invokeAsync = this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    invokeResult = item.Invoke(GlobalObjectJs, listParam);
                                }));
                                if (invokeAsync != null)
                                {
                                    this.EndInvoke(invokeAsync);
                                }
                                return invokeResult;
                            });
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            func = new Func<object>(() =>
                            {
                                object invokeResult = null;
                                IAsyncResult invokeAsync = this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    invokeResult = item.Invoke(GlobalObjectJs, null);
                                }));
                                if (invokeAsync != null)
                                {
                                    this.EndInvoke(invokeAsync);
                                }
                                return invokeResult;
                            });
                        }
                        catch
                        {

                        }
                    }

                    // Runs on a thread-pool thread once func completes. An exception from the
                    // host method is caught here and the response is sent with null data.
                    var asyncCallBack =new AsyncCallback((result) =>
                    {
                        if (result != null)
                        {
                            // AsyncDelegate recovers func, so EndInvoke can return its result or
                            // rethrow the host method's exception.
                            var asyncFunc = (Func<object>)((AsyncResult)result).AsyncDelegate;
                            object data = null;
                            try
                            {
                                data = asyncFunc.EndInvoke(result);
                            }
                            catch (Exception ee)
                            {
                                Console.WriteLine(ee.ToString());
                            }
                            var ret_ptr = IntPtr.Zero;
                            if (data != null)
                            {
                                if (data.GetType() == typeof(bool) ||
                                    data.GetType() == typeof(int) ||
                                    data.GetType() == typeof(float) ||
                                    data.GetType() == typeof(double))
                                {
                                    int boolSize = Marshal.SizeOf(data);
                                    ret_ptr = Marshal.AllocHGlobal(boolSize);
                                    Marshal.StructureToPtr(data, ret_ptr, true);
                                }
                                else if (data.GetType() == typeof(string))
                                {
                                    ret_ptr = mbPInvoke.mbUtf8StringToIntptr(data.ToString());
                                }
                            }
                            else
                            {
                                int boolSize = Marshal.SizeOf(false);
                                ret_ptr = Marshal.AllocHGlobal(boolSize);
                                Marshal.StructureToPtr(false, ret_ptr, true);
                            }

                            // The reply carries the same queryId and customMsg the request came
                            // with. data is null when the method returned nothing or threw.
                            mbServerAPI.ResponseQuery(queryId, customMsg, data);
                        }
                    });
                    // Delegate BeginInvoke queues func on the thread pool, so this method returns
                    // before the host method has run.
                    func.BeginInvoke(asyncCallBack, null);
                    return;
                }
            }
        }
        internal void CreateCoreFinished(IntPtr serverHandle)
        {
                // Records the handle the server reports once core creation is done, and raises the
                // public completion flag.
                this._serverHandle = serverHandle;
                this._isCreateCoreFinished = true;
        }
        #endregion

        ~DSkinBlinkBrowserClient()
        {
            // Finalization goes through the same teardown as Dispose, with disposing set to false.
            Dispose(false);
        }
        protected override void Dispose(bool disposing)
        {
            // Tears down in dependency order: the owner event hooks and the static Restarted
            // subscription first, then the server API, then the GDI objects, and last the mapping
            // that backs the DIB section. Each field is cleared after release, so a repeated call
            // skips what is already gone.
            if (myTabPage != null)
            {
                myTabPage = null;
            }
            if (myTabControl != null)
            {
                myTabControl.SelectedIndexChanged -= myTabControl_SelectedIndexChanged;
                myTabControl = null;
            }
            if (myForm != null)
            {
                myForm.VisibleChanged -= myForm_VisibleChanged;
                myForm.SizeChanged -= myForm_SizeChanged;
                myForm = null;
            }
            // Restarted is static, so without this unsubscribe the event would keep the control
            // reachable.
            MbServerAPI.Restarted -= ServerAPI_Restarted;
            if (mbServerAPI != null)
            {
                mbServerAPI.Dispose();
                mbServerAPI = null;
            }

            if (hBmp != IntPtr.Zero)
            {
                // Selecting old_bmp back before DeleteObject follows the same GDI rule as in
                // OnBitmapSizeChanged.
                Help.SelectObject(hdc_buff, old_bmp);
                old_bmp = IntPtr.Zero;
                Help.DeleteObject(hBmp);              // 通过该方法释放创建的对象
                hBmp = IntPtr.Zero;
            }
            if (hdc_buff != IntPtr.Zero)
            {
                Help.DeleteDC(hdc_buff);
                hdc_buff = IntPtr.Zero;
            }

            if (memoryFile != null)
            {
                // The mapping is closed only after the section that uses it has been deleted.
                memoryFile.Dispose();
                memoryFile = null;
            }
            // Drops every callback still registered under this guid, such as script or cookie
            // results that never arrived, and then removes this client from MiniBlinkInit.
            MiniBlinkInit.GetInstance().RemoveActionModeById(this._guid);
            MiniBlinkInit.GetInstance().RemoveIPCMbBrowserClient(_guid);
            base.Dispose(disposing);
        }
    }
}
