/*
 * Lets the user create, edit or copy a recommendation report template, using a name box and an
 * embedded HTML editor control. On load it points the editor at a URL, shows the loading panel
 * and, on a worker task, waits for the editor to finish loading. When Id > 0 that task also
 * fetches the stored template and fills the name and content on the UI thread. Saving checks two
 * permissions and a non-empty name, then on a worker task asks the editor for its content and
 * waits on the Timeout event until the GetContentCallback handler sets it. The content and style
 * are sent with the id and name to WebApi.SaveResumeTpl. Callers set Id and IsCopy before the form
 * loads and can read Id and tpl_name afterwards.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.RecommendReport
{
    public partial class FrmEditReportTpl : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Template id; 0 or less means a new template. After a new template is saved it holds the
        /// id the server returned. In copy mode it is cleared to 0 once the source template has
        /// been loaded.
        /// </summary>
        private int _id = 0;

        /// <summary>
        /// 是否复制模板
        /// </summary>
        private bool _isCopy = false;

        /// <summary>
        /// Set only after a successful save, so it stays null if the form closes without saving.
        /// </summary>
        private string _tpl_name = null;

        public int Id
        {
            get { return _id; }
            set { this._id = value; }
        }

        public bool IsCopy
        {
            get { return _isCopy; }
            set { _isCopy = value; }
        }

        public string tpl_name { get => _tpl_name; }

        public FrmEditReportTpl()
        {
            InitializeComponent();
        }

        private void FrmEditReportTpl_Load(object sender, EventArgs e)
        {
            // Example: Id 5 with IsCopy false gives the edit title; Id 5 with IsCopy true, or Id
            // 0, gives the new-template title.
            if (_id > 0 && !_isCopy)
                this.Text = "编辑模板";
            else
                this.Text = "新建模板";
            
            ucHtmlEditReport_my.GotoUrl = EVLAVAN.HR.Main.Common.UrlManage.LoginGotoUrl(EVLAVAN.HR.Main.Common.UrlManage.RecommendedReportTpl);
            // The loading panel hides the editor until the worker task either reveals the main
            // panel or shows an error text in lb_loading.
            pnl_loading.Visible = true;
            this.pnl_main.Visible = false;
            // Runs off the UI thread because the fetch and MbBlowserIsLoadFinished can block, the
            // latter for about 50 s at most.
            Task.Factory.StartNew(() =>
            {
                if (_id > 0)
                {
                    JObject job = WebApi.GetResumeTplDetail(_id);
                    try
                    {
                        if (job["status"].Value<bool>())
                        {
                            // SetContent needs a loaded editor; on false the loading panel stays,
                            // showing the error text that MbBlowserIsLoadFinished has already set.
                            if (!this.MbBlowserIsLoadFinished()) return;
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                txt_name.Text = job["data"]["tplname"].Value<string>();
                                ucHtmlEditReport_my.SetContent(job["data"]["content"].Value<string>());
                                // Copying keeps the loaded name and content but drops the id, so
                                // the next save goes to SaveResumeTpl with 0 and creates a new
                                // template.
                                if (_isCopy)
                                {
                                    _id = 0;
                                }
                                pnl_loading.Visible = false;
                                this.pnl_main.Visible = true;
                            }));
                        }
                        else
                        {
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                lb_loading.Visible = true;
                                lb_loading.Text = job["message"].Value<string>();
                                pic_loading.Visible = false;
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            lb_loading.Visible = true;
                            lb_loading.Text = "网络异常，请稍后再试";
                            pic_loading.Visible = false;
                        }));
                        WebApi.Log("FrmEditReportTpl_Load:" + ex.ToString());
                    }

                }
                else
                {
                    // A new template has nothing to fetch, so only the editor has to finish
                    // loading before the main panel appears.
                    if (!this.MbBlowserIsLoadFinished()) return;
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        pnl_loading.Visible = false;
                        this.pnl_main.Visible = true;
                    }));
                }
            });
           
        }

        /// <summary>
        /// 判断插件是否加载成功了
        /// </summary>
        /// <returns></returns>
        private bool MbBlowserIsLoadFinished()
        {
            // Polls up to 500 times with 100 ms sleeps, about 50 s in all. It must run on a worker
            // thread, since the sleeps would freeze the form on the UI thread.
            for (int i = 0; i < 500; i++)
            {
                if (this.ucHtmlEditReport_my.IsLoadFinished)
                {
                    break;
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
            if (!this.ucHtmlEditReport_my.IsLoadFinished)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    lb_loading.Visible = true;
                    lb_loading.Text = "加载浏览器插件出问题了";
                    pic_loading.Visible = false;
                }));
               
                return false;
            }
            else
            {
                return true;
            }
        }


        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The feature check comes first and opens the consultation dialog. Only if that check
            // passes is the user's own permission checked, and a failure there shows a warning
            // instead.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable))
            {
                FrmConsultationTip frm = new FrmConsultationTip();
                frm.ShowDialog(this);

                frm.Dispose();
            }
            else if (!(AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport)))
            {
                this.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
            }
            else
            {
                lb_msg.Text = string.Empty;
                // SetCheck(true) clears any earlier invalid mark before validating again;
                // SetCheck(false) below marks the empty field.
                txt_name.SetCheck(true);
                if (this.txt_name.Text.Trim() == string.Empty)
                {
                    txt_name.Focus();
                    txt_name.SetCheck(false);
                    this.lb_msg.Text = "请输入模板名称";
                    return;
                }
                string name = this.txt_name.Text.Trim();
                // The button stays disabled while the save task runs; the finally block re-enables
                // it and restores its text.
                this.btn_ok.Enabled = false;
                this.btn_ok.Text = "保存中";

                Task.Factory.StartNew(() =>
                {
                    string strResultJosn = string.Empty;//从窗体中获取值
                    try
                    {
                        // The event is reset before the content request, so a signal left over
                        // from an earlier request cannot end this wait at once.
                        Timeout.Reset();
                        bool rtn = this.ucHtmlEditReport_my.GetTplContent();
                        if (rtn)
                        {
                            // Waits up to 10000 ms for ucHtmlEditReport_my_GetContentCallback to
                            // set the event.
                            bool isSuccess = Timeout.WaitOne(10000);

                            if (isSuccess)
                            {
                                //读取页面返回的值是否正常,如果正常，则开始处理、
                                strResultJosn = ucHtmlEditReport_my.ConetentResult;
                                // ConetentResult should hold JSON with string fields "content" and
                                // "style".
                                if (string.IsNullOrEmpty(strResultJosn))
                                {
                                    this.ShowError("返回结果为空", false);
                                    return;
                                }
                                JObject json = JObject.Parse(strResultJosn);
                                string content = json["content"].Value<string>();
                                string style = json["style"].Value<string>();

                                // RecommendReportManage.IsEmptyContent decides whether the
                                // editor's content counts as empty; if it does, nothing is sent
                                // and the user is asked to edit it.
                                if (RecommendReportManage.IsEmptyContent(content))
                                {
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        this.lb_msg.Text = "请编辑内容";
                                    }));
                                    return;
                                }

                                // With _id 0 the server creates a template and returns its new id
                                // in "data"; with a positive _id that template is updated.
                                JObject job = WebApi.SaveResumeTpl(_id, name, content, style);

                                if (job["status"].Value<bool>())
                                {
                                    this._tpl_name = name;

                                    // A copied template reaches this point with _id already
                                    // cleared, so it is reported as newly added.
                                    if (_id > 0)
                                    {
                                        this.ShowSuccess("编辑成功", true);
                                    }
                                    else
                                    {
                                        _id = job["data"].Value<int>();//新建的流水id赋给窗体
                                        this.ShowSuccess("新增成功", true);
                                    }
                                    // Lets the caller tell a successful save apart from a cancel.
                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    this.ShowError(job["message"].Value<string>(), false);
                                }
                            }
                            else
                            {
                                this.ShowError("操作超时，无返回结果", false);
                            }
                        }
                        else
                        {
                            Timeout.Set();
                            this.ShowError("无法获取编辑结果", false);
                        }
                    }
                    catch (Exception ex)
                    {
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("保存简历和推荐报告出错：" + ex.ToString());
                        this.ShowError("网络异常，请稍后再试", false);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.btn_ok.Enabled = true;
                            this.btn_ok.Text = "保 存";
                        }));

                    }
                    finally
                    {
                        // Runs on every path, including the early returns above, so the button
                        // never stays in its saving state.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.btn_ok.Enabled = true;
                            this.btn_ok.Text = "保 存";
                        }));
                    }
                });
            }
        }
        /// <summary>
        /// Links the content request to its reply: the save task waits on this event and the
        /// editor's content callback sets it. Being static, one event is shared by every instance
        /// of the form.
        /// </summary>
        static System.Threading.ManualResetEvent Timeout = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Only signals the waiting save task, which then reads the result itself from
        /// ConetentResult.
        /// </summary>
        private void ucHtmlEditReport_my_GetContentCallback(object sender, GetContentCallbackEventArgs e)
        {
            Timeout.Set();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
