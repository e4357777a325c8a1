/*
 * Loads an existing resume report into an HTML editor and saves the edits back, either over the
 * same report or as a new one. On Load, a background task fetches the report list for the report's
 * rid and finds the entry by id. It then waits for the editor page to finish loading, reads the
 * report's HTML file and hands it to the editor on the UI thread, while a loading panel covers the
 * form. Saving checks two permissions and a non-empty name, then on a background task asks the
 * editor for its HTML and waits on a static event for the reply. It uploads the HTML, submits the
 * metadata, updates Report and Content and sets DialogResult to OK. Callers must set Report before
 * the form loads and read Report and Content after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web.Script.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.WebUI.RecommendReport;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Forms.RecommendReport
{
    public partial class FrmEditReport : FrmBaseForm
    {
        /// <summary>
        /// The report being edited. It must have nonzero id and rid when Load runs, or the form
        /// stays empty. After a save-as it is replaced by a new object that carries the id the
        /// server returned.
        /// </summary>
        private RecommReport _report;
        /// <summary>
        /// HTML of the last successful save; stays null until a save succeeds.
        /// </summary>
        private string _content;
        private bool _isShowSaveAs;
        /// <summary>
        /// Set by the editor's content callback in SaveAndCreate and waited on by the background
        /// save task. It is static, so every instance of this form shares it.
        /// </summary>
        private static ManualResetEvent Timeout = new ManualResetEvent(false);

        public RecommReport Report
        {
            get { return _report; }
            set { _report = value; }
        }

        /// <summary>
        /// Read-only; the caller reads it once DialogResult is OK.
        /// </summary>
        public string Content
        {
            get { return _content; }
        }

        /// <summary>
        /// 是否显示另存为按钮
        /// </summary>
        public bool IsShowSaveAs
        {
            // When false, Load hides btn_SaveAndCreate and re-centres the other two buttons.
            get { return _isShowSaveAs; }
            set { _isShowSaveAs = value; }
        }

        public FrmEditReport()
        {
            InitializeComponent();
        }

        private void FrmEditReport_Load(object sender, EventArgs e)
        {
            if (_report == null || _report.id == 0 || _report.rid == 0) return;
            // The loading panel stays up until the content arrives; on failure it stays and shows
            // a message instead of the spinner.
            pnl_loading.Visible = true;
            pnl_main.Visible = false;

            // Setting GotoUrl starts the editor page loading; IsLoadFinished is polled further
            // down.
            ucHtmlEditReport_my.GotoUrl = UrlManage.LoginGotoUrl(UrlManage.RecommendedReport);

            if (!_isShowSaveAs)
            {
                btn_SaveAndCreate.Visible = false;
                // Centres cancel and ok with a 30-pixel gap between them. With a width of 762 and
                // two 80-wide buttons, cancel goes to (762-80-30-80)/2 = 286 and ok to 286+80+30 =
                // 396.
                btn_cancel.Location = new System.Drawing.Point((this.Width - btn_cancel.Width - 30 - btn_ok.Width) / 2, btn_cancel.Location.Y);
                btn_ok.Location = new System.Drawing.Point(btn_cancel.Location.X + btn_cancel.Width + 30, btn_ok.Location.Y);
            }

            Task.Factory.StartNew(() =>
            {
                var job = WebApi.GetResumeReport(_report.rid.ToString());
                try
                {
                    if (job["is_success"].Value<bool>())
                    {
                        // The report list sits in the file_urls of the first entry of
                        // custom.custom; an empty array means nothing came back for this rid.
                        if (job["custom"]["custom"].Count() == 0)
                        {
                            SetLoadingMsg("加载简历报告失败，请稍候再试");
                            return;
                        }
                        List<RecommReport> reportList = job["custom"]["custom"].First["file_urls"].ToObject(typeof(List<RecommReport>)) as List<RecommReport>;
                        // Matches on id; no match means the report no longer exists on the server.
                        RecommReport report = reportList.Find(k => k.id == _report.id);
                        if (report == null)
                        {
                            SetLoadingMsg("简历报告已删除");
                            return;
                        }
                        // Copies the server's current file_url and name onto the caller's object,
                        // so a later overwrite deletes the right old file.
                        _report.file_url = report.file_url;
                        _report.name = report.name;

                        // Polls at most 500 times at 100 ms, so it waits about 50 seconds for the
                        // editor page.
                        for (int index = 0; index < 500; index++)
                        {
                            if (ucHtmlEditReport_my.IsLoadFinished)
                            {
                                break;
                            }
                            else
                            {
                                Thread.Sleep(100);
                            }
                        }

                        if (!ucHtmlEditReport_my.IsLoadFinished)
                        {
                            BeginInvoke(new MethodInvoker(delegate
                            {
                                SetLoadingMsg("加载简历报告失败，请稍候再试");
                            }));
                            return;
                        }

                        // An empty path from the download helper is treated as a damaged file.
                        string filePath = RecommendReportManage.GetResumeReportFile(report.file_url);
                        if (string.IsNullOrEmpty(filePath))
                        {
                            SetLoadingMsg("文件已损坏");
                            return;
                        }
                        string html = File.ReadAllText(filePath);
                        // Controls are touched only on the UI thread; the main panel replaces the
                        // loading panel once the content is set.
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            txt_name.Text = report.name;
                            ucHtmlEditReport_my.SetContent(html);
                            pnl_loading.Visible = false;
                            pnl_main.Visible = true;
                        }));
                    }
                    else
                    {
                        // When is_success is false, the server's msg text is shown in place of the
                        // spinner.
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            lb_loading.Visible = true;
                            lb_loading.Text = job["msg"].Value<string>();
                            pic_loading.Visible = false;
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while parsing or reading the file ends in a generic message
                    // and is logged with its full text.
                    SetLoadingMsg("加载简历报告失败，请稍后再试");
                    WebApi.Log(string.Format("加载简历报告失败：{0}", ex.ToString()));
                }
            });
        }

        /// <summary>
        /// 设置加载中的提示信息或者失败错误信息,ui线程
        /// </summary>
        /// <param name="msg"></param>
        private void SetLoadingMsg(string msg)
        {
            // Marshals to the UI thread through BeginInvoke, so background tasks can call it; it
            // hides the spinner and shows the text.
            BeginInvoke(new MethodInvoker(delegate
            {
                lb_loading.Visible = true;
                lb_loading.Text = msg;
                pic_loading.Visible = false;
            }));
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without an OK result asks for confirmation, whether from the cancel button
            // or the close box. Only the OK choice lets the close go on; otherwise e.Cancel keeps
            // the form open. A successful save sets OK first, so it closes without the prompt.
            if (DialogResult != DialogResult.OK)
            {
                FrmMessageBox frm = new FrmMessageBox("确定放弃本次编辑？", MessageBoxButtons.OKCancel, "否", "是，放弃", "117", System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frm.Dispose();
                }
                else
                {
                    e.Cancel = true;
                    frm.Dispose();
                }
            }
        }

        private void btn_SaveAndCreate_Click(object sender, EventArgs e)
        {
            SaveAndCreate(true);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            SaveAndCreate();
        }

        /// <summary>
        /// With isSaveAs true the id is left out of the submission, which creates a new report;
        /// otherwise the existing one is overwritten.
        /// </summary>
        private void SaveAndCreate(bool isSaveAs = false)
        {
            {
                // Two checks: the first decides whether the feature is enabled at all and shows a
                // consultation dialog if not; the second decides whether this user may use it.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable))
                {
                    FrmConsultationTip tip = new FrmConsultationTip();
                    tip.ShowDialog(this);
                    tip.Dispose();
                    return;
                }
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                // Clears any message left by a previous attempt.
                lb_msg.Text = string.Empty;

                //报告名称验证
                txt_name.SetCheck(true);
                if (txt_name.Text.Trim() == string.Empty)
                {
                    txt_name.Focus();
                    txt_name.SetCheck(false);
                    lb_msg.Text = "请输入简历报告名称";
                    return;
                }
                string name = txt_name.Text.Trim();

                // Both buttons stay disabled while the save runs, so a second save cannot start;
                // the finally block re-enables them.
                btn_ok.Enabled = false;
                btn_SaveAndCreate.Enabled = false;
                if (isSaveAs)
                {
                    btn_SaveAndCreate.Text = "保存中...";
                }
                else
                {
                    btn_ok.Text = "保存中...";
                }
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        string content = string.Empty;
                        // Reset before the request, so an earlier Set cannot satisfy the wait
                        // below.
                        Timeout.Reset();
                        // The returned flag says whether the request was issued; the HTML arrives
                        // through the callback, which stores it in content and sets the event.
                        bool res = ucHtmlEditReport_my.GetReportContent(delegate(string data) { content = data; Timeout.Set(); });

                        if (res)
                        {
                            // Waits up to 10 seconds. If res is false or the wait times out, no
                            // message is shown and only the finally block runs.
                            if (Timeout.WaitOne(10000))
                            {
                                if (RecommendReportManage.IsEmptyContent(content))
                                {
                                    this.BeginInvoke(new MethodInvoker(delegate
                                    {
                                        lb_msg.Text = "简历报告内容为空";
                                    }));
                                }
                                else
                                {
                                    // An empty file name means saving or uploading the file
                                    // failed.
                                    string fileName = RecommendReportManage.SaveAndUploadReport(content);
                                    if (fileName == string.Empty)
                                    {
                                        ShowError("保存简历报告文件失败，请稍后再试", false);
                                        return;
                                    }
                                    ResumeReportSaveSubmit submit = new ResumeReportSaveSubmit();
                                    submit.rid = _report.rid;
                                    if (!isSaveAs)
                                    {
                                        submit.id = _report.id;
                                    }
                                    submit.name = name;
                                    submit.file_url = fileName;
                                    JavaScriptSerializer s = new JavaScriptSerializer();
                                    StringBuilder json = new StringBuilder();
                                    // The server receives a JSON array holding this single
                                    // submission.
                                    s.Serialize(new List<ResumeReportSaveSubmit>() { submit }, json);
                                    var job = WebApi.SaveRecomReport(json.ToString());
                                    if (job["is_success"].Value<bool>())
                                    {
                                        _content = content;
                                        if (isSaveAs)
                                        {
                                            //另存为新简历 ，替换_report.id
                                            _report = new RecommReport();
                                            // In a save-as response, custom is keyed by the rid as
                                            // a string and holds the new report's id.
                                            _report.id = job["custom"][submit.rid.ToString()].Value<int>();//ID
                                            _report.name = name;
                                            _report.file_url = fileName;
                                            _report.rid = submit.rid;
                                            _report.is_default = 1;
                                        }
                                        else
                                        {
                                            // Removes the old file before file_url is replaced by
                                            // the new one.
                                            RecommendReportManage.DeleteReport(_report.file_url);
                                            //保存，直接赋值
                                            _report.name = name;
                                            _report.file_url = fileName;
                                        }

                                        ShowSuccess("保存成功", true);
                                        // Setting OK closes the form as a dialog and skips the
                                        // closing prompt.
                                        DialogResult = DialogResult.OK;
                                    }
                                    else
                                    {
                                        ShowError(job["msg"].Value<string>(), false);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        WebApi.Log("保存简历报告失败：" + ex.ToString());
                        ShowError("保存简历报告失败，请稍后再试", false);
                    }
                    finally
                    {
                        // Runs on success, failure and exception alike, restoring both buttons'
                        // labels and enabled state.
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            btn_ok.Text = "保存";
                            btn_ok.Enabled = true;
                            btn_SaveAndCreate.Text = "存为新简历报告";
                            btn_SaveAndCreate.Enabled = true;
                        }));
                    }
                });
            }
        }
    }
}
