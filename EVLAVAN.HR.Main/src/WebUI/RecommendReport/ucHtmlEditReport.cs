/*
 * Hosts a Blink-based browser page for editing a recommendation report and moves report data
 * between that page and the host. The constructor wires the browser as the other web controls do
 * and records load success in _isLoadFinished, while the control's Load event sets _isLoaded.
 * SetContent, GetTplContent and GetReportContent run page script only once the handle exists, the
 * browser reports loading completed and Load has fired. Report data comes back either through the
 * callback given to GetReportContent or when the page calls rcClient_ui_mng_SubmitRecommReportTpl,
 * which stores the JSON in ConetentResult and raises GetContentCallback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.RecommendReport
{
    public class ucHtmlEditReport : WebUIBase
    {
        public event EventHandler<GetContentCallbackEventArgs> GetContentCallback;

        private bool _isLoadFinished;

        private bool _isLoaded;

        private string _gotoUrl;

        /// <summary>
        /// Holds the last JSON passed to rcClient_ui_mng_SubmitRecommReportTpl and stays null until
        /// that happens.
        /// </summary>
        private string _conetentResult;
        private System.ComponentModel.IContainer components;

        private DSkinBlinkBrowserClient mb_browser;

        public bool IsLoadFinished
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isLoadFinished;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isLoadFinished = value;
            }
        }
        public bool IsLoaded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isLoaded;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isLoaded = value;
            }
        }
        public String GotoUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _gotoUrl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;

                    if (mb_browser != null)
                    {
                        mb_browser.Url = _gotoUrl;
                    }
                }
            }
        }

        public String ConetentResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _conetentResult;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucHtmlEditReport()
{
_isLoadFinished = false;_isLoaded = false;components = null;

            InitializeComponent();

            mb_browser.GlobalObjectJs = this;

            mb_browser.CreateCore();

            mb_browser.LoadingFinish += (obj, ee) =>
            {
                // Reassigned on every finish event, so a later failed load sets it back to false;
                // the script-running methods below check IsLoadingCompleted and _isLoaded, not
                // this flag.
                _isLoadFinished = mb_browser.IsLoadingSucceeded;
            };

            base.Browser = mb_browser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucHtmlReport_Load(object sender, EventArgs e)
        {
            _isLoaded = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetContent(String content)
        {
            // If any check fails, the call silently does nothing. The content is inserted as is,
            // so it must already be script text: {"a":1} becomes resume_data({"a":1});.
            if (base.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                mb_browser.InvokeJSWVoid($"resume_data({content});");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetTplContent()
        {
            if (base.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                // The result is not read here; ConetentResult and GetContentCallback change only
                // if rcClient_ui_mng_SubmitRecommReportTpl is later invoked. A true return means
                // the script was sent, not that data arrived.
                mb_browser.InvokeJSWVoid($"getData()");
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetReportContent(Action<string> action)
        {
            if (base.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                // Runs the same getData() script but hands the action to the browser. A false
                // return means the control was not ready and the action was never passed on.
                mb_browser.InvokeJSAction($"getData()", action, false);
                return true;
            }
            return false;
        }

        [JSFunctin(3170817)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_SubmitRecommReportTpl(string json)
        {
            // Stored before the event is raised, so handlers can also read ConetentResult; with no
            // subscribers, only this field changes.
            _conetentResult = json;

            if (GetContentCallback != null)
            {
                GetContentCallbackEventArgs e2 = new GetContentCallbackEventArgs(json);
                GetContentCallback(this, e2);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
            this.mb_browser.TabIndex = 2;
            this.mb_browser.UserAgent = "";
            // 
            // ucHtmlEditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlEditReport";
            this.Load += new System.EventHandler(this.ucHtmlReport_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
