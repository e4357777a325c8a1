/*
 * A WinForms user control that hosts an embedded browser for grabbing resumes and checking them
 * for duplicates. The constructor resolves the login address once per process, then builds a
 * browser docked in the main panel and wires its events to this control. The navigating and
 * loading-finish handlers read the page HTML and, on a login form whose address does not start
 * with the login address, save or refill form values through FormCache, each throttled to one run
 * per second. GetResume and CheckResume copy this control's channel, folder, procedure and note
 * properties into a ResumeGrabParameter. They first fetch the browser cookie, then hand the work
 * to ResumeGrabManage on a background task.
 */
using DSkin.Controls;
using BelriRio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucResumeGrab : BaseUserContrl
    {
        /// <summary>
        /// Default login address. GetZlUrl may replace it from the cache, and it is static, so
        /// every instance shares the replacement.
        /// </summary>
        static string zlLoginUrl = "http://passport.zhaopin.com/org/login";
        /// <summary>
        /// Static flag that lets only the first constructed instance call GetZlUrl; it is cleared
        /// before the call, so a failed lookup is not retried.
        /// </summary>
        static bool zlUrlFlag = true;
        /// <summary>
        /// The browser most recently created by AddNewBrowser; Browser returns it, and the event
        /// handlers act only on events from its inner client.
        /// </summary>
        public ucResumesBrowser_new tempBrowser = null;
        private ToolTip toolTip = null;

        string file = string.Empty;
        string fileSource = "";
        public DSkinTabBar TabBar_Invite;

        /// <summary>
        /// Time of the last navigating event seen, whether acted on or skipped. Starting at
        /// MinValue makes the first gap far above one second, so the first event always runs.
        /// </summary>
        private DateTime _exeNavigating = DateTime.MinValue;
        /// <summary>
        /// Same pattern as _exeNavigating, but it throttles SetFormValue calls when a login page
        /// finishes loading.
        /// </summary>
        private DateTime _exeLoadingFinish = DateTime.MinValue;

        private bool _canGoBack;
        private bool _canGoForward;

        public DSkinBlinkBrowserClient miniBlink;

        private System.ComponentModel.IContainer components = null;

        private string startUrl;

        public string StartUrl
        {
            get { return startUrl; }
            set { startUrl = value; }
        }
        private string resumeData;

        public string ResumeData
        {
            get { return resumeData; }
            set { resumeData = value; }
        }
        private int channel = 0;

        public int Channel
        {
            get { return channel; }
            // Setting a channel also looks it up through SetChannel, which may overwrite Source.
            set
            {
                channel = value;
                SetChannel(channel);
            }
        }
        private string channelName;

        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }
        private int source;

        public int Source
        {
            get { return source; }
            set { source = value; }
        }
        private int cate;

        public int Cate
        {
            get { return cate; }
            set { cate = value; }
        }

        private string folderId;

        public string FolderId
        {
            get { return folderId; }
            set { folderId = value; }
        }
        private string procedure_title;

        public string Procedure_title
        {
            get { return procedure_title; }
            set { procedure_title = value; }
        }
        private string procedure_title_text;

        public string Procedure_title_text
        {
            get { return procedure_title_text; }
            set { procedure_title_text = value; }
        }
        private string procedure_status;

        public string Procedure_status
        {
            get { return procedure_status; }
            set { procedure_status = value; }
        }
        private string procedure_status_text;

        public string Procedure_status_text
        {
            get { return procedure_status_text; }
            set { procedure_status_text = value; }
        }

        private string savePath;

        public string SavePath
        {
            get { return savePath; }
            set { savePath = value; }
        }





        /// <summary>
        /// 浏览器当前网址
        /// </summary>
        public string Url
        {
            // Reads the current browser's address, so it needs AddNewBrowser to have created a
            // browser first.
            get { return tempBrowser.Url; }
        }
        private string html;
        /// <summary>
        /// 浏览器html
        /// </summary>
        public string Html
        {
            get { return html; }
            set { html = value; }
        }


        /// <summary>
        /// 获取web控件是否可以进行向后导航
        /// </summary>
        public bool CanGoBack
        {
            get { return Browser.CanGoBack; }
        }
        /// <summary>
        /// 获取web控件是否可以进行向前导航
        /// </summary>
        public bool CanGoForward
        {
            get { return Browser.CanGoForward; }
        }
        string outReason;
        /// <summary>
        /// 淘汰原因
        /// </summary>
        public string OutReason
        {
            get { return outReason; }
            set { outReason = value; }
        }
        string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 新建页面时
        /// </summary>
        [System.ComponentModel.Description("新建页面时")]
        public event EventHandler<NewWindowEventArgs> NewWindow;

        /// <summary>
        /// 进入队列完成
        /// </summary>
        [System.ComponentModel.Description("进入队列完成")]
        public event EventHandler AddQueueInfoed;

        /// <summary>
        /// url改变
        /// </summary>
        public event EventHandler<UrlChangedEventArgs> UrlChanged;

        /// <summary>
        /// 简历查重完成
        /// </summary>
        [System.ComponentModel.Description("简历查重完成")]
        public event CheckResumeCompleteEventHandler CheckResumeComplete;

        /// <summary>
        /// Raised with the duplicate-check result, the matches found, the queue entry and a minute
        /// count, all taken unchanged from the out values of ResumeGrabManage.CheckResume.
        /// </summary>
        public delegate void CheckResumeCompleteEventHandler(bool blResule, List<GraspingRepeat> list, ResumeGrabQueueInfo queueInfo, int minute);

        /// <summary>
        /// An empty guid creates a fresh browser that opens url. Any other guid constructs the
        /// browser from that guid, and url is not opened in that branch.
        /// </summary>
        public ucResumeGrab(string guid, string url)
        {
            InitializeComponent();
            if (zlUrlFlag)
            {
                zlUrlFlag = false;
                GetZlUrl();
            }
            // No browser is created in the designer. Outside it, miniBlink is taken from the new
            // browser so callers can reach its inner client directly.
            if (!this.DesignMode)
            {
                var newbroser = AddNewBrowser(pnl_main, url, guid);
                this.miniBlink = newbroser.miniBlink;
            }
        }


        private void ucBrowser_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("获取简历.Load error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Always the latest browser added, so every navigation, cookie and HTML call in this
        /// control goes to that one browser.
        /// </summary>
        public ucResumesBrowser_new Browser
        {
            get
            {
                return tempBrowser;
            }
        }
        /// <summary>
        /// 添加新的浏览器
        /// </summary>
        /// <param name="url"></param>
        public ucResumesBrowser_new AddNewBrowser(DSkinPanel panl, string url, string guid)
        {
            try
            {
                ucResumesBrowser_new newBrows = null;
                if (string.IsNullOrEmpty(guid))
                {
                    newBrows = new ucResumesBrowser_new();
                    newBrows.OpenUrl(url);
                }
                else
                {
                    newBrows = new ucResumesBrowser_new(guid);
                }
                newBrows.IsCanZoom = true;
                newBrows.Location = new Point(0, 0);
                newBrows.Dock = DockStyle.Fill;
                // The size is set to match the panel, and Dock Fill then keeps it matched when the
                // panel resizes.
                newBrows.Size = new Size(panl.Width, panl.Height);
                panl.Controls.Add(newBrows);
                newBrows.BringToFront();
                newBrows.TitleChanged += Browser_TitleChanged;
                newBrows.LoadingFinish += browser_LoadingFinish;
                newBrows.NewWindow += browser_NewWindow;
                newBrows.Navigating += miniBlink_Navigating; ;
                newBrows.UrlChanged += browser_UrlChanged;

                // Replacing tempBrowser changes which browser every later call and sender check
                // refers to.
                tempBrowser = newBrows;
                return newBrows;
            }
            catch (Exception ex)
            {
                WebApi.Log("获取简历.AddNewBrowser error:" + ex.ToString());
            }
            return null;
        }

        void miniBlink_Navigating(object sender, NavigationEventArgs e)
        {
            // Worked example: events at 0 s, 0.5 s, 1.2 s and 2.5 s run at 0 s, skip at 0.5 s,
            // skip at 1.2 s (only 0.7 s since the stamp) and run at 2.5 s, because a skipped event
            // also moves the stamp.
            DateTime now = DateTime.Now;
            double result = (now - _exeNavigating).TotalMilliseconds;
            if (result > 1000)//1秒内只执行一次方法
            {
                _exeNavigating = DateTime.Now;
                if (sender == Browser.miniBlink)
                {
                    // GetHtml returns its result through a callback, so the check runs there; the
                    // task keeps that request off the event thread.
                    var mtask = new Task(() =>
                    {
                        Browser.miniBlink.GetHtml((jsresult) =>
                        {
                            var outHtml = jsresult;
                            // A zero index means the page address starts with the login address,
                            // and such pages are skipped. Any other page that holds a login form
                            // has its current values captured by FormCache.
                            if (e.Url.IndexOf(zlLoginUrl) != 0)
                            {
                                FormCache cache = new FormCache();
                                bool istrue = cache.IsLoginForm(outHtml);
                                if (istrue)
                                {
                                    cache.GetFormCache(Browser.miniBlink);
                                }
                            }
                        });
                    });
                    mtask.Start();
                }
            }
            else
            {
                _exeNavigating = DateTime.Now;
            }
        }

        /// <summary>
        /// Re-raises the browser's new-window request with this control as sender, so subscribers
        /// see the grab control rather than the inner browser.
        /// </summary>
        private void browser_NewWindow(object sender, NewWindowEventArgs e)
        {
            if (NewWindow != null)
            {
                NewWindow(this, e);
            }
        }

        /// <summary>
        /// Unlike NewWindow, this passes the original browser sender through unchanged.
        /// </summary>
        private void browser_UrlChanged(object sender, UrlChangedEventArgs e)
        {
            if (UrlChanged != null)
            {
                UrlChanged(sender, e);
            }
        }

        /// <summary>
        /// 标题改变驱动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Browser_TitleChanged(object sender, TitleChangedEventArgs e)
        {
            MethodInvoker mi = null;
            try
            {
                if (this.IsDisposed) return;
                mi = new MethodInvoker(() =>
                {
                    DSkinBlinkBrowserClient wb = (DSkinBlinkBrowserClient)sender;
                    if (wb != null)
                    {
                        TabPage tp = wb.Parent.Parent.Parent.Parent as TabPage;
                        if (tp != null)
                        {
                            int tabid = 0;
                            Int32.TryParse(tp.Tag.ToString(), out tabid);
                            if (TabBar_Invite.Items.Count > tabid)
                            {
                                var ss = TabBar_Invite.Items[tabid];
                                if (ss != null)
                                {
                                    ss.Text = wb.Title;
                                    ss.ToolTip = wb.Title;
                                }
                            }
                        }
                    }
                });
                // Invoke runs the update on the UI thread and blocks until it finishes, since the
                // title event may arrive from another thread.
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                WebApi.Log("获取简历.TitleChanged error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Browser_LoadingFinish
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void browser_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            if (sender == Browser.miniBlink)
            {
                Action<string> callback = (jsresule) =>
                {
                    var outHtml = jsresule;
                    if (e.Url.IndexOf(zlLoginUrl) != 0)
                    {
                        FormCache cache = new FormCache();
                        bool istrue = cache.IsLoginForm(outHtml);
                        if (istrue)
                        {
                            var now = DateTime.Now;
                            var time = (now - _exeLoadingFinish).TotalMilliseconds;
                            if (time > 1000)
                            {
                                _exeLoadingFinish = DateTime.Now;
                                cache.SetFormValue(Browser.miniBlink);
                            }
                            else
                            {
                                _exeLoadingFinish = DateTime.Now;
                            }
                        }
                    }
                };
                Browser.miniBlink.GetHtml(callback);   
            }
        }

        #region 浏览器导航
        /// <summary> 
        /// 向后导航 
        /// </summary> 
        public void GoBack()
        {
            Browser.GoBack();
        }
        /// <summary> 
        /// 向前导航 
        /// </summary> 
        public void GoForward()
        {
            Browser.GoForward();
        }
        /// <summary>
        /// 刷新当前页面
        /// </summary>
        public void ReLoad()
        {
            Browser.Reload();
        }
        #endregion
        /// <summary>
        /// 浏览器截图
        /// </summary>
        public Bitmap PrintScreen()
        {
            return Browser.PrintScreen();
        }

        #region 简历抓取 修改20191218
        /// <summary>
        /// Builds the grab parameters inside the cookie callback, so they reflect property values
        /// at the moment the cookie arrives. cate is always sent as 3 whatever Cate holds, and the
        /// page title gets a bracketed suffix. Only exceptions thrown while setting up or
        /// requesting the cookie reach the catch. Errors inside the callback or background task do
        /// not, and the catch raises AddQueueInfoed with null arguments, warns and logs.
        /// </summary>
        public void GetResume(string guid)
        {

            try
            {
                var resume = new ResumeAdapter();
                resume.Log += (msg) =>
                {
                    WebApi.Log(msg);
                };
                Action<string>
                    cookieback = (cookie) =>
                    {
                        ResumeGrabParameter param = new ResumeGrabParameter();
                        param.channel = channel;
                        param.channel_name = channelName;
                        param.source = source;
                        param.cate = 3;
                        param.folderId = folderId;

                        param.procedure_title = procedure_title;
                        param.procedure_title_text = procedure_title_text;
                        param.procedure_status = procedure_status;
                        param.procedure_status_text = procedure_status_text;

                        param.title = Browser.miniBlink.Title + "[修改简历]";
                        param.out_reason = OutReason;
                        param.remark = Remark;
                        Task.Factory.StartNew(() =>
                        {
                            ResumeGrabManage.GetInstance().GetResume(Browser.miniBlink, cookie, "", Browser.UserAgent, param, guid);
                        });
                    };
                Browser.GetCookie(cookieback);
            }
            catch (Exception ex)
            {
                if (AddQueueInfoed != null)
                {
                    AddQueueInfoed(null, null);
                }
                this.ShowWarn("当前不是简历页面");
                Config.Log("错误：修改简历。ex：" + ex.ToString());
            }
        }
        /// <summary>
        /// 简历查重
        /// </summary>
        /// <param name="guid"></param>
        public void CheckResume(string guid)
        {

            try
            {
                var resume = new ResumeAdapter();
                resume.Log += (msg) =>
                {
                    WebApi.Log(msg);
                };
                Action<string>
                    cookieback = (cookie) =>
                    {
                        ResumeGrabParameter param = new ResumeGrabParameter();
                        param.channel = channel;
                        param.channel_name = channelName;
                        param.source = source;
                        param.cate = 3;
                        param.folderId = folderId;

                        param.procedure_title = procedure_title;
                        param.procedure_title_text = procedure_title_text;
                        param.procedure_status = procedure_status;
                        param.procedure_status_text = procedure_status_text;

                        param.title = Browser.miniBlink.Title + "[简历查重]";
                        param.out_reason = OutReason;
                        param.remark = Remark;

                        Task.Factory.StartNew(() =>
                        {
                            List<GraspingRepeat> list;
                            ResumeGrabQueueInfo queueInfo;
                            int minute;
                            var result = ResumeGrabManage.GetInstance().CheckResume(Browser.miniBlink, cookie, "", Browser.UserAgent, param, guid, out list, out queueInfo, out minute);
                            // The event is raised on the background task's thread, so subscribers
                            // that touch controls must marshal to the UI thread themselves.
                            if (CheckResumeComplete != null)
                            {
                                CheckResumeComplete(result, list, queueInfo, minute);
                            }
                        });
                    };
                Browser.GetCookie(cookieback);
            }
            catch (Exception ex)
            {
                if (AddQueueInfoed != null)
                {
                    AddQueueInfoed(null, null);
                }
                this.ShowWarn("当前不是简历页面");
                Config.Log("错误：修改简历。ex：" + ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// One ToolTip is created lazily and shared by all buttons. Setting AutomaticDelay to 5000
        /// in WinForms also sets AutoPopDelay to 50000, InitialDelay to 5000 and ReshowDelay to
        /// 1000. The two assignments after it then bring InitialDelay and ReshowDelay down to 100,
        /// so the tip shows after 100 ms and stays up for 50 s.
        /// </summary>
        private void ShowTip(Control ctrl, string msg)
        {
            if (toolTip == null)
            {
                toolTip = new ToolTip();
            }
            toolTip.SetToolTip(ctrl, msg);
            toolTip.AutomaticDelay = 5000;
            toolTip.InitialDelay = 100;
            //ToolTip 提示信息上一次消失到下一次显示所需时间
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
        }
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // The button's Tag text becomes its tip, so each button wired to this handler needs a
            // non-null Tag.
            SmButton btn = (SmButton)sender;
            ShowTip(btn, btn.Tag.ToString());
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip != null)
            {
                // RemoveAll clears the tips of every control, not only the one the mouse left.
                toolTip.RemoveAll();
            }
        }
        /// <summary>
        /// 设置渠道
        /// </summary>
        /// <param name="channelId"></param>
        public void SetChannel(int channelId)
        {
            // Channel ids of zero or below leave Source unchanged. A positive id whose channel
            // record is not found sets Source to 0; otherwise Source takes the channel's
            // source_id.
            if (channelId > 0)
            {
                UserChannelBLL chanBll = new UserChannelBLL();
                MUserChannel model = chanBll.Query(channelId);
                if (model != null)
                {
                    SetSource(model.source_id);
                }
                else
                {
                    SetSource(0);
                }
            }
        }

        private void SetSource(int sourceid)
        {
            source = sourceid;
        }

        /// <summary>
        /// The folder id is kept as a string because ResumeGrabParameter.folderId takes it in that
        /// form.
        /// </summary>
        private void SetFolder(int folder_id, int cate)
        {
            folderId = folder_id.ToString();
            this.cate = cate;
        }

        /// <summary>
        /// Replaces the default login address with a Base64, UTF-8 value read from JsCache under
        /// fixed keys. An empty result keeps the default, and a value that fails to decode is
        /// logged while the default stays in place.
        /// </summary>
        private void GetZlUrl()
        {
            try
            {
                String cachestr = JsCache.GetFromCache("T3ZMQndVcG4=", "Q01JbGFzVGp0UU1iZk9U", "");
                if (!string.IsNullOrEmpty(cachestr))
                {
                    byte[] outputb = Convert.FromBase64String(cachestr);
                    System.Text.UTF8Encoding utf8 = (System.Text.UTF8Encoding)System.Text.UTF8Encoding.UTF8;
                    string outStr = utf8.GetString(outputb);
                    zlLoginUrl = outStr;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取简历.GetZlUrl error:" + ex.ToString());
            }
        }

        private void ChangeBossUrl(string url)
        {
            // A zero index means url starts with the fixed password-page prefix, and only then is
            // the current browser sent to a fixed security page.
            if (url.IndexOf("http://passport.zhipin.com/password") == 0)
            {
                Browser.miniBlink.Url = "https://passport.zhipin.com/security?redirect=%2Fprofile";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; child controls, including
            // the browser in pnl_main, go through the base Dispose.
            if (disposing && (this.components != null)) { this.components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates pnl_main to fill the control at its 900 by 550 design size, sets up the dotted
        /// pen and hooks Load. AddNewBrowser later places the browser inside pnl_main.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResumeGrab));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pen_Splitter = new DSkin.Controls.DSkinPen(this.components);
            base.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(900, 550);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pen_Splitter
            // 
            this.pen_Splitter.CompoundArray = new float[0];
            this.pen_Splitter.DashPattern = new float[0];
            this.pen_Splitter.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.pen_Splitter.EndCap = System.Drawing.Drawing2D.LineCap.Square;
            // 
            // ucResumeGrab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_main);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucResumeGrab";
            this.Size = new System.Drawing.Size(900, 550);
            this.Load += new System.EventHandler(this.ucBrowser_Load);
            this.ResumeLayout(false);
        }

        private DSkinPanel pnl_main;
        private DSkinPen pen_Splitter;
    }
}
