/*
 * Hosts a web page inside an embedded browser control and handles calls that the page's scripts
 * make back into the desktop program. The constructor registers the control as the page's global
 * script object. The Load handler then marks the control as loaded and opens the home application
 * page. Script callbacks open a URL in a shared browser, start or bring forward a separate updater
 * process, check a resume, or open the job-import dialog. That dialog can open a nested
 * job-extension dialog, whose result flows back through the event arguments.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelriRio;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Main.Forms.PersonDemand;

namespace EVLAVAN.HR.Main.WebUI.App
{
    public class ucHtmlAppList : WebUIBase
    {
        private const int SW_SHOWNORMAL = 1;

        /// <summary>
        /// Set to true only in the Load handler, and from then on GotoUrl navigates straight away.
        /// </summary>
        bool _isLoaded;
        public bool IsLoaded
        {
            get
            {
                return _isLoaded;
            }
            set
            {
                _isLoaded = value;
            }
        }

        string _gotoUrl;
        public string GotoUrl
        {
            get
            {
                return _gotoUrl;
            }
            // A URL set before Load is stored but not opened, because Load navigates to the home
            // page rather than to this value. Setting the same URL again does nothing.
            set
            {
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;
                    if (mb_browser != null)
                    {
                        if (_isLoaded)
                        {
                            mb_browser.Url = _gotoUrl;
                        }
                    }
                }
            }
        }

        #region 定义事件
        /// <summary>
        /// Callers subscribe to this event. SetExtendJob forwards it to the extension dialog, so
        /// that dialog's unbind clicks reach those callers.
        /// </summary>
        public delegate void UnbindClickEventHandler(EnumAccountType accountType, int bindState);
        [Description("解除绑定事件")]
        public event UnbindClickEventHandler UnbindClick;
        #endregion 定义事件

        public ucHtmlAppList()
        {
            _isLoaded = false;

            InitializeComponent();

            // Makes the methods tagged with JSFunctin callable from page scripts, with the
            // script's JSON argument passed as a string.
            mb_browser.GlobalObjectJs = this;
            Browser = mb_browser;
        }

        private void ucHtmlEmailList_Load(object sender, EventArgs e)
        {
            _isLoaded = true;

            mb_browser.Url = UrlManage.LoginGotoUrl(UrlManage.HomeApp);
        }

        [JSFunctin(VueJsFunction.ui_mng_openapp)]
        public void rcClient_ui_mng_App(string json)
        {
            try
            {
                // A malformed JSON string or a missing "url" key throws here or on the next lines,
                // and the catch below logs it.
                var args = JObject.Parse(json);

                if (args == null)
                {
                    ShowWarn("操作失败！");
                    return;
                }
                string url = args["url"].ToString();
                DataDownload(url);
            }
            catch (Exception ex)
            {
                WebApi.Log("点击APP客户端失败失败：" + ex.ToString());
            }
        }
        private void DataDownload(string url)
        {
            try
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory normally ends with a separator. For example, "C:\app\bin\" gives
                // "C:\app\bin" from GetParent, and then "C:\app" from Parent, one level above the
                // program folder.
                string upDir = Directory.GetParent(baseDir).Parent.FullName;
                if (!String.IsNullOrEmpty(url))
                {
                    // Posts the call to the control's UI thread without waiting, so the script
                    // callback returns first.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        SingleBrowser.GetInstance().OpenUrl(url);
                    }));
                }
                else
                {
                    // An empty URL means the updater executable should run instead. If no process
                    // with that name is running, it is started from upDir; otherwise the first
                    // match found is brought forward.
                    var exsistTasks = System.Diagnostics.Process.GetProcessesByName("EVLAVAN.HR.UpDown");
                    if (exsistTasks == null || exsistTasks.Count() == 0)
                    {
                        ProcessHelper.RunProcess("EVLAVAN.HR.UpDown", "", Path.Combine(upDir, "EVLAVAN.HR.UpDown.exe"));
                    }
                    else
                    {
                        HandleRunningInstance(exsistTasks[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("下载失败：" + ex.ToString());
            }
        }
        /// <summary>
        /// First restores the window with SW_SHOWNORMAL, which un-minimizes it, and then gives it
        /// focus.
        /// </summary>
        public static void HandleRunningInstance(System.Diagnostics.Process instance)
        {

            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            WindowsAPI.SetForegroundWindow(instance.MainWindowHandle);
        }
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [JSFunctin(VueJsFunction.ui_mng_CheckResume)]
        public void rcClient_ui_mng_CheckResume(string json)
        {
            try
            {
                ResumeManage.CheckResume();
            }
            catch (Exception ex)
            {
                WebApi.Log("检查简历完整性失败：" + ex.ToString());
            }
        }

        [JSFunctin(VueJsFunction.ui_mng_JobIncluded)]
        public void rcClient_ui_mng_JobIncluded(string json)
        {
            try
            {
                // The dialog is modal, so execution stays here until it closes. It is then
                // disposed explicitly.
                var importWebsiteJob = new FrmImportWebsiteJob(true);
                importWebsiteJob.Text = "发布";
                importWebsiteJob.ExtendJobClick += SetExtendJob;
                importWebsiteJob.ShowDialog(this);
                importWebsiteJob.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("打开[推广职位]窗口失败：" + ex.ToString());
            }
        }

        #region 推广职位
        /// <summary>
        /// Called by the import dialog. It passes the two stored third-party login results to a new
        /// extension dialog and sets e.blResult to true only when that dialog returns OK.
        /// </summary>
        private void SetExtendJob(object obj, NormalEventArgs e)
        {
            using (FrmExtendJob frmExsatc = new FrmExtendJob())
            {
                frmExsatc.UnbindClick += new FrmExtendJob.UnbindClickEventHandler(UnbindClick);
                frmExsatc.ThridAccountBind(EnumAccountType.QCWY, SingleResume.GetInstance()._mainForm.qcwyLoginResult);
                frmExsatc.ThridAccountBind(EnumAccountType.ZLZP, SingleResume.GetInstance()._mainForm.zlzpLoginResult);
                var dia = frmExsatc.ShowDialog(this);
                if (dia == DialogResult.OK)
                {
                    e.blResult = true;
                }
                else
                {
                    e.blResult = false;
                }
            }
        }
        #endregion 推广职位

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private DSkinBlinkBrowserClient mb_browser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also wires the Load event, and the first navigation depends on that event.
        /// </summary>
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
            this.mb_browser.Text = "mb_browser";
            this.mb_browser.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/69.0.3497.100 Safari/537.36";
            // 
            // ucHtmlAppList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlAppList";
            this.Load += new System.EventHandler(this.ucHtmlEmailList_Load);
            this.ResumeLayout(false);
        }
        #endregion 组件设计器生成的代码
    }
}
