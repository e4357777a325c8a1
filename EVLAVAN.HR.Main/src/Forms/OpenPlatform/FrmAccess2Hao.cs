/*
 * Hosts an embedded browser page for company certification and lets that page's script call
 * methods on this form. The constructor registers the form as the browser's script global object
 * and creates the browser core; setting GotoUrl navigates. The page can open an external page
 * through go_to_create_company, or report a completed binding through
 * rcClient_ui_bind_company_callback with JSON. That callback reads companyNo and companyName,
 * covers the page with a translucent mask, and sends the bind request on a background task.
 * Success closes the form with OK; failure shows the server message and removes the mask. Once the
 * main frame's document is ready, the page's changeColor script is invoked.
 */
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.OpenPlatform
{
    public class FrmAccess2Hao : FrmBaseForm
    {
        private IContainer components = null;
        private DSkinBlinkBrowserClient mb_browser;
        private DSkin.Controls.DSkinPanel pnl_mask;

        private string _gotoUrl;
        public string GotoUrl
        {
            get => _gotoUrl;
            set
            {
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;
                    // The value is stored even when there is no browser yet; when the browser
                    // exists, assigning the URL navigates immediately.
                    if (mb_browser != null)
                    {
                        mb_browser.Url = _gotoUrl;
                    }
                }
            }
        }

        public FrmAccess2Hao()
        {
            InitializeComponent();
            // Makes this form's [JSFunctin]-marked public methods the ones page script can call.
            mb_browser.GlobalObjectJs = this;
            mb_browser.CreateCore();
        }

        private void FrmAccess2Hao_Load(object sender, EventArgs e)
        {

        }

        private void dSkinBlinkBrowser1_TitleChanged(object sender, TitleChangedEventArgs e)
        {
            // The window caption follows the title of the loaded page.
            this.Text = e.Title;
        }

        [JSFunctin(6303745)]
        public void go_to_create_company()
        {
            // ShellExecute with "open" hands the address to the system's default handler, outside
            // the embedded browser.
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", "http://job.example/member/enterpriseNo/certification?type=93", null, null, WindowsAPI.SW_SHOWNORMAL);
        }

        /// <summary>
        /// 使用企业认证/公司认证时，二号人才网端绑定公司后调用此接口对接
        /// </summary>
        /// <param name="json">二号人才成功绑定公司后回调返回的数据（二号人才传给我们的json串数据）</param>
        [JSFunctin(6303746)]
        public void rcClient_ui_bind_company_callback(string json)
        {
            // A blank or whitespace-only payload is logged and ignored, with no binding attempted.
            if (json.Trim() == string.Empty)
            {
                WebApi.Log("回调 rcClient_ui_create_company_callback 但参数为空");
                return;
            }
            try
            {
                JObject data = JObject.Parse(json);
                // If a key is missing, ToString on the null token throws; the catch below turns
                // that into a warning and a log entry.
                string company_no = data["companyNo"].ToString();
                string company_name = data["companyName"].ToString();

                // The mask covers the browser so the user cannot act on the page while the bind
                // request runs.
                pnl_mask.Visible = true;
                pnl_mask.BringToFront();

                Task task = new Task(() =>
                {
                    JObject job = WebApi.Bind2hrCompany(company_name, company_no);
                    // The form may be closed while the web call runs; the result is then dropped,
                    // because BeginInvoke needs a live window handle.
                    if (this.IsHandleCreated && !Disposing && !IsDisposed)
                    {
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            if (job["Success"].Value<bool>())
                            {
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                ShowWarn(job["Msg"].Value<string>(), false);
                                // Hiding the mask returns control of the page to the user so the
                                // binding can be retried.
                                pnl_mask.Visible = false;
                                pnl_mask.BringToFront();
                            }
                        }));
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                ShowWarn("数据格式异常，请联系管理员", false);
                WebApi.Log("解析参数失败，detail：" + ex.ToString());
            }
        }

        private void mb_browser_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
            // Child frames also raise this event, so the script call is limited to the top-level
            // document.
            if (e.IsMainFrame)
            {
                string changeColor = "changeColor()";  //调用 js 里的changeColor 方法
                mb_browser.InvokeJSWVoid(changeColor);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAccess2Hao));
            this.mb_browser = new DSkinBlinkBrowserClient();
            this.pnl_mask = new DSkin.Controls.DSkinPanel();
            this.SuspendLayout();
            // 
            // mb_browser
            // 
            this.mb_browser.Dock = DockStyle.Fill;
            this.mb_browser.IsAutoFocus = true;
            this.mb_browser.Location = new Point(4, 40);
            this.mb_browser.Name = "mb_browser";
            this.mb_browser.Size = new Size(642, 525);
            this.mb_browser.TabIndex = 0;
            this.mb_browser.Text = "dSkinBlinkBrowser1";
            this.mb_browser.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/69.0.3497.100 Safari/537.36";
            this.mb_browser.DocumentReady += new EventHandler<DocumentReadyEventArgs>(this.mb_browser_DocumentReady);
            this.mb_browser.TitleChanged += new EventHandler<TitleChangedEventArgs>(this.dSkinBlinkBrowser1_TitleChanged);
            // 
            // pnl_mask
            // 
            this.pnl_mask.BackColor = Color.FromArgb(100, 0, 0, 0);
            this.pnl_mask.Dock = DockStyle.Fill;
            this.pnl_mask.Location = new Point(4, 40);
            this.pnl_mask.Name = "pnl_mask";
            this.pnl_mask.RightBottom = (Image)resources.GetObject("pnl_mask.RightBottom");
            this.pnl_mask.Size = new Size(642, 525);
            this.pnl_mask.TabIndex = 1;
            this.pnl_mask.Text = "dSkinPanel1";
            this.pnl_mask.Visible = false;
            // 
            // FrmAccess2Hao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(650, 569);
            this.Controls.Add(this.mb_browser);
            this.Controls.Add(this.pnl_mask);
            this.Name = "FrmAccess2Hao";
            this.Text = "二号人才网企业认证";
            this.Load += new EventHandler(this.FrmAccess2Hao_Load);
            this.ResumeLayout(false);
        }
    }
}
