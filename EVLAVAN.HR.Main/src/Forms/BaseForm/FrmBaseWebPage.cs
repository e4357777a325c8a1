/*
 * Wraps one embedded browser control, created in the designer-generated InitializeComponent, and
 * makes its events, properties and methods available on the form by forwarding each one to that
 * control. The form keeps no browser state of its own, so every getter reads straight from the
 * control and every setter or call goes straight to it. The constructor must run
 * InitializeComponent before touching browserClient, and the control's log output is sent to
 * Config.Log until Dispose removes that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    public partial class FrmBaseWebPage : FrmBaseForm
    {
        /// <summary>
        /// The order matters: browserClient is null until InitializeComponent builds it, so
        /// subscribing to Log first would throw a NullReferenceException.
        /// </summary>
        public FrmBaseWebPage()
        {
            InitializeComponent();
            browserClient.Log += browserClient_Log;
        }

        /// <summary>
        /// Each entry is the text of e.ToString() with a fixed prefix, so the logged wording
        /// depends on how LogEventArgs formats itself.
        /// </summary>
        void browserClient_Log(object sender, LogEventArgs e)
        {
            Config.Log("DSkinBlinkBrowserClient:" + e.ToString());
        }

        #region 事件
        /// <summary>
        /// Each event here uses custom add and remove accessors that attach the handler to
        /// browserClient itself, so the form stores no delegates. Removing through the form only
        /// works when the same delegate instance is passed. Because the events are virtual, a
        /// derived form can override an accessor to filter or wrap handlers.
        /// </summary>
        [Category("Browser"), Description("网络请求发起前的操作")]
        public virtual event EventHandler<ResponseBeginEventArgs> ResponseBeginCall
        {
            add { browserClient.ResponseBeginCall += value; }
            remove { browserClient.ResponseBeginCall -= value; }
        }
        [Category("Browser"), Description("网络请求收到数据后的操作")]
        public virtual event EventHandler<ResponseEndEventArgs> ResponseEndCall
        {
            add { browserClient.ResponseEndCall += value; }
            remove { browserClient.ResponseEndCall -= value; }
        }
        [Category("Browser"), Description("获取网络请求时发送的post数据")]
        public virtual event EventHandler<GetPostBodyEventArgs> GetPostBodyCall
        {
            add { browserClient.GetPostBodyCall += value; }
            remove { browserClient.GetPostBodyCall -= value; }
        }
        [Category("Browser"), Description("主frame的url改变时")]
        public virtual event EventHandler<UrlChangedEventArgs> UrlChanged
        {
            add { browserClient.UrlChanged += value; }
            remove { browserClient.UrlChanged -= value; }
        }
        [Category("Browser"), Description("doc数据加载完成时")]
        public virtual event EventHandler<LoadingFinishEventArgs> LoadingFinish
        {
            add { browserClient.LoadingFinish += value; }
            remove { browserClient.LoadingFinish -= value; }
        }
        [Category("Browser"), Description("页面DOM发出ready事件时")]
        public virtual event EventHandler<DocumentReadyEventArgs> DocumentReady
        {
            add { browserClient.DocumentReady += value; }
            remove { browserClient.DocumentReady -= value; }
        }

        [Category("Browser"), Description("标题发生改变时")]
        public virtual event EventHandler<TitleChangedEventArgs> TitleChanged
        {
            add { browserClient.TitleChanged += value; }
            remove { browserClient.TitleChanged -= value; }
        }
        [Category("Browser"), Description("网页开始浏览时")]
        public virtual event EventHandler<NavigationEventArgs> Navigating
        {
            add { browserClient.Navigating += value; }
            remove { browserClient.Navigating -= value; }
        }
        [Category("Browser"), Description("新建窗口时")]
        public virtual event EventHandler<NewWindowEventArgs> NewWindow
        {
            add { browserClient.NewWindow += value; }
            remove { browserClient.NewWindow -= value; }
        }
        [Category("Browser"), Description("网页调用alert时")]
        public virtual event EventHandler<AlertBoxEventArgs> AlertBox
        {
            add { browserClient.AlertBox += value; }
            remove { browserClient.AlertBox -= value; }
        }
        [Category("Browser"), Description("网页调用console时")]
        public virtual event EventHandler<ConsoleMessageEventArgs> ConsoleMessage
        {
            add { browserClient.ConsoleMessage += value; }
            remove { browserClient.ConsoleMessage -= value; }
        }
        [Category("Browser"), Description("页面下载事件回调")]
        public virtual event EventHandler<DownloadEventArgs> Download
        {
            add { browserClient.Download += value; }
            remove { browserClient.Download -= value; }
        }
        [Category("Browser"), Description("点击页面打印时")]
        public virtual event EventHandler<PrintingEventArgs> Printing
        {
            add { browserClient.Printing += value; }
            remove { browserClient.Printing -= value; }
        }
        /// <summary>
        /// Handlers added here sit on the same control event as the form's own browserClient_Log,
        /// so both run for every entry; removing a handler here never detaches the internal one.
        /// </summary>
        [Category("Browser"), Description("输出日志时")]
        public virtual event EventHandler<LogEventArgs> Log
        {
            add { browserClient.Log += value; }
            remove { browserClient.Log -= value; }
        }
        #endregion
        #region 属性
        /// <summary>
        /// DefaultValue(1) matches the 1F that InitializeComponent assigns. Browsable(false) hides
        /// the property from the designer's property grid.
        /// </summary>
        [DefaultValue(1), Browsable(false)]
        public float ZoomFactor
        {
            get { return browserClient.ZoomFactor; }
            set { browserClient.ZoomFactor = value; }
        }
        /// <summary>
        /// The property is write-only, so HTML set here cannot be read back through it; GetHtml
        /// hands the page source to a callback instead.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string HTML { set { browserClient.HTML = value; } }
        public string Url { get { return browserClient.Url; } set { browserClient.Url = value; } }
        public string Title { get { return browserClient.Title; } }
        public bool CanGoBack { get { return browserClient.CanGoBack; } }
        public bool CanGoForward { get { return browserClient.CanGoForward; } }
        public string UserAgent { get { return browserClient.UserAgent; } set { browserClient.UserAgent = value; } }
        /// <summary>
        /// DefaultValue(3600) only tells the designer which value counts as default and need not be
        /// serialized; it does not assign 3600 to the control.
        /// </summary>
        [DefaultValue(3600), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public int ResourceGcIntervalSec { get { return browserClient.ResourceGcIntervalSec; } set { browserClient.ResourceGcIntervalSec = value; } }
        [DefaultValue(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool IsAutoFocus { get { return browserClient.IsAutoFocus; } set { browserClient.IsAutoFocus = value; } }
        [DefaultValue(false), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool IsCanZoom { get { return browserClient.IsCanZoom; } set { browserClient.IsCanZoom = value; } }
        /// <summary>
        /// This property is hidden from the designer and not serialized, so a value for it has to
        /// be assigned in code at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object GlobalObjectJs { get { return browserClient.GlobalObjectJs; } set { browserClient.GlobalObjectJs = value; } }
        #endregion
        #region 方法
        /// <summary>
        /// The page source arrives through the callback, not as the return value; the bool is
        /// whatever the control reports for the request.
        /// </summary>
        public bool GetHtml(Action<string> callback)
        {
            return browserClient.GetHtml(callback);
        }
        public void LoadUrl(string url)
        {
            browserClient.LoadUrl(url);
        }
        /// <summary>
        /// isInClosure defaults to false and is passed on unchanged, and the script's result string
        /// goes to action.
        /// </summary>
        public bool InvokeJSAction(string js, Action<string> action, bool isInClosure = false)
        {
            return browserClient.InvokeJSAction(js, action, isInClosure);
        }
        /// <summary>
        /// Unlike InvokeJSAction, this takes no callback, so the script's result is not returned to
        /// the caller.
        /// </summary>
        public void InvokeJSWVoid(string js)
        {
            browserClient.InvokeJSWVoid(js);
        }
        /// <summary>
        /// LoadUrl and OpenUrl both take a URL string but forward to separate control methods, so a
        /// change to one wrapper has no effect on the other.
        /// </summary>
        public void OpenUrl(string Url)
        {
            browserClient.OpenUrl(Url);
        }
        public void Reload()
        {
            browserClient.Reload();
        }
        public void StopLoading()
        {
            browserClient.StopLoading();
        }
        public void SetFocus()
        {
            browserClient.SetFocus();
        }
        public void KillFocus()
        {
            browserClient.KillFocus();
        }
        /// <summary>
        /// x and y are passed unchanged, so they must already be in whatever coordinate space the
        /// control expects.
        /// </summary>
        public void MouseClick(int x, int y)
        {
            browserClient.MouseClick(x, y);
        }

        public void MouseMove(int x, int y)
        {
            browserClient.MouseMove(x, y);
        }

        /// <summary>
        /// The key code, flags and system-key flag go to the control exactly as given, with no
        /// translation from WinForms Keys values.
        /// </summary>
        public void FireKeyPressEvent(uint virtualKeyCode, uint flags, bool systemKey)
        {
            browserClient.FireKeyPressEvent(virtualKeyCode, flags, systemKey);
        }

        /// <summary>
        /// The capture rectangle is passed through unchecked, and the Bitmap the control returns is
        /// handed straight to the caller.
        /// </summary>
        public Bitmap PrintScreen(int x, int y, int width, int height)
        {
            return browserClient.PrintScreen(x, y, width, height);
        }

        public void EditorCopy()
        {
            browserClient.EditorCopy();
        }

        public void GoBack()
        {
            browserClient.GoBack();
        }

        public void GoForward()
        {
            browserClient.GoForward();
        }

        /// <summary>
        /// The cookie text comes back through the action callback; the bool is the control's own
        /// result for the request.
        /// </summary>
        public bool GetCookie(Action<string> action)
        {
            return browserClient.GetCookie(action);
        }

        public void SetCookie(string url, string cookie)
        {
            browserClient.SetCookie(url, cookie);
        }

        public void ClearCookies(string url, string domain)
        {
            browserClient.ClearCookies(url, domain);
        }

        public void PerformCookieCommand(mbCookieCommand command)
        {
            browserClient.PerformCookieCommand(command);
        }

        /// <summary>
        /// This overload returns the MHTML text through a string callback.
        /// </summary>
        public bool ToMHTML(Action<string> action)
        {
            return browserClient.ToMHTML(action);
        }
        /// <summary>
        /// This overload also takes savePath, and its callback gets a bool together with a string.
        /// </summary>
        public bool ToMHTML(Action<bool, string> action, string savePath)
        {
            return browserClient.ToMHTML(action, savePath);
        }

        public bool Print()
        {
            return browserClient.Print();
        }

        public bool PrintToBitmap(Action<Bitmap> action)
        {
            return browserClient.PrintToBitmap(action);
        }

        /// <summary>
        /// PrintPdf and SaveToPdf both take mbPrintSettings, but only SaveToPdf reports back
        /// through a callback, which receives a bool and an object array.
        /// </summary>
        public bool PrintPdf(mbPrintSettings param)
        {
            return browserClient.PrintPdf(param);
        }

        public bool SaveToPdf(mbPrintSettings param, Action<bool, object[]> action)
        {
            return browserClient.SaveToPdf(param, action);
        }

        /// <summary>
        /// The raw pointer goes to the control unchanged, and the string it returns is passed back
        /// as-is.
        /// </summary>
        public string GetPostData(IntPtr PostData)
        {
            return browserClient.GetPostData(PostData);
        }
        #endregion
    }
}
