/*
 * Exports the resumes behind a list of selected ids into a chosen folder, as standard resumes,
 * source resume files, recommendation reports or interview assessments. On load it fills the two
 * drop-down lists, and a background task restores the cached save folder and output format before
 * swapping the loading panel for the main panel. Choosing the report or assessment type fetches
 * that data once per form and shows how many selected people lack it. Confirming starts a worker
 * task that handles items one at a time: it renders each page in a single offscreen Blink browser,
 * waits on the shared TimeoutObject first for the page and then for the export callback, and
 * writes a PDF or a Word .doc file. Source resumes are downloaded straight to disk instead.
 * Controls are only touched from the UI thread, through Invoke or BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using EVLAVAN.HR.Controls;
using BelriRio;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR._2haoZP.Common;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Aspose.Words.Saving;
using Aspose.Words;
using EVLAVAN.HR.BLL;
using System.Diagnostics;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.Main.Forms.RecommendReport;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 描述：下载简历
    /// </summary>
    public partial class FrmDownLoad : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Ids of the resumes to download, passed to the constructor. Every mode keys its server
        /// requests and its failure counts on this list.
        /// </summary>
        List<string> _idlist = null;
        /// <summary>
        /// Resume type Id to preselect on load. It is applied only when it is greater than 0 and
        /// matches one of the Ids added in FrmDownLoad_Load.
        /// </summary>
        int _defaultType = 0;
        /// <summary>
        /// Recommendation reports per selected resume, fetched the first time type "3" is chosen
        /// and reused after that. btn_detail_MouseClick can replace this list, which changes which
        /// resumes are exported.
        /// </summary>
        List<ResumeReport> _list_report = null;
        /// <summary>
        /// Interview assessments grouped per resume, fetched the first time type "4" is chosen. The
        /// download reads the rid from each group's first entry and exports every entry in every
        /// group.
        /// </summary>
        List<List<InterviewDownloadModel>> _list_UserDemand = null;

        /// <summary>
        /// Read-only view of the ids; btn_ok_Click validates and counts through this property.
        /// </summary>
        public List<string> Idlist
        {
            get { return _idlist; }
        }
        /// <summary>
        /// Must be set before the form loads, because FrmDownLoad_Load is the only place that reads
        /// it.
        /// </summary>
        public int DefaultType
        {
            get { return _defaultType; }
            set { _defaultType = value; }
        }


        /// <summary>
        /// Offscreen browser that renders every page before export. It is created lazily on the UI
        /// thread by whichever Load* method runs first, and then reused, so only that first
        /// creation decides whether DocumentReady or LoadingFinish gets wired.
        /// </summary>
        BelriRio.DSkinBlinkBrowserClient mb_browser = null;
        /// <summary>
        /// One event shared by every wait in this form: page-ready signals and PDF/MHTML/HTML
        /// export callbacks all Set it. Each step calls Reset before it starts and WaitOne after
        /// it, so these steps have to run strictly one after another on the worker thread.
        /// </summary>
        System.Threading.ManualResetEvent TimeoutObject = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Keeps the list reference as given; nothing in this form adds to it or removes from it.
        /// </summary>
        public FrmDownLoad(List<string> list)
        {
            InitializeComponent();
            _idlist = list;
        }
        /// <summary>
        /// Shows the loading panel until the background task below finishes, whether it succeeds or
        /// throws. This keeps the user from confirming before the cached settings have been
        /// applied.
        /// </summary>
        private void FrmDownLoad_Load(object sender, EventArgs e)
        {
            pnl_loading.Visible = true;
            pnl_main.Visible = false;

            // Output format choices. Id "1" makes the Save* methods write a PDF and Id "2" makes
            // them write a Word .doc.
            List<BindCBModel> resume_types = new List<BindCBModel>();
            resume_types.Add(new BindCBModel() { Id = "1", Name = "标准简历" });
            resume_types.Add(new BindCBModel() { Id = "2", Name = "原始简历" });

            // Index 1 is preselected as the default, and the cached file type may override it
            // later in the background task.
            ddl_file_type.DataMember = "Name";
            ddl_file_type.DataSource = resume_types;
            ddl_file_type.SetSelectItem(1, true);

            // Download type Ids map to modes in btn_ok_Click: "1" and "2" are resumes, "3" is
            // recommendation reports and "4" is interview assessments.
            List<BindCBModel> resume_types_new = new List<BindCBModel>();
            resume_types_new.Add(new BindCBModel() { Id = "1", Name = "标准简历（含附件）" });
            resume_types_new.Add(new BindCBModel() { Id = "2", Name = "原始简历（含附件）" });
            // Id "3" is offered only with the report permission, and btn_ok_Click checks that
            // permission again before it downloads.
            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                resume_types_new.Add(new BindCBModel() { Id = "3", Name = "推荐报告" });
            }
            resume_types_new.Add(new BindCBModel() { Id = "4", Name = "面试评估" });

            ddl_resume_type.DataMember = "Name";
            ddl_resume_type.DataSource = resume_types_new;

            // Selecting here goes through SetSelectItemByField with true, and that path may raise
            // SelectChange, so report or assessment data can start loading from inside Load.
            if (_defaultType > 0)
            {
                ddl_resume_type.SetSelectItemByField<BindCBModel>("Id", _defaultType.ToString(), true);
            }

            // Reads the screen's horizontal DPI and falls back to the field default 72 if the
            // query throws.
            try
            {
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    dpi = (int)graphics.DpiX;
                }
            }
            catch
            {
            }
            // The DPI is raised to at least 120. For example, 96 becomes 120, so pdfmargin is
            // 10*120/100 = 12, while 144 gives 1440/100 = 14 through integer division.
            dpi = dpi > 120 ? dpi : 120;
            pdfmargin = 10 * dpi / 100;

            // Cache reads run off the UI thread, and every control update is marshalled back with
            // BeginInvoke.
            var t = Task.Factory.StartNew(() =>
            {
                try
                {
                    CacheBLL cacheBLL = new CacheBLL();
                    // A cached folder is restored only if it still exists; otherwise the designer
                    // default stays in the box.
                    string data = cacheBLL.GetUserTempData(UserToken.UserId, UtilityHelper.GetEnumDescription(CacheKeyShared.Resumedownload_savepath));
                    if (!string.IsNullOrEmpty(data))
                    {
                        if (Directory.Exists(data))
                        {
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                txt_save_path.Text = data;
                            }));
                        }
                    }
                    // Restores the last chosen output format by Id. An empty cached value leaves
                    // the default selection in place.
                    string filetype = cacheBLL.GetUserTempData(UserToken.UserId, UtilityHelper.GetEnumDescription(CacheKeyShared.Resumedownload_filetype));
                    if (!string.IsNullOrEmpty(filetype))
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            ddl_file_type.SetSelectItemByField<BindCBModel>("Id", filetype, true);
                        }));
                    }
                    // The main panel is revealed on success and also in the catch below, so a
                    // cache failure never leaves the form stuck on the loading panel.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        pnl_loading.Visible = false;
                        pnl_main.Visible = true;
                    }));
                }
                catch
                {
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        pnl_loading.Visible = false;
                        pnl_main.Visible = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Any failure while browsing is logged and the current path is kept.
        /// </summary>
        private void btn_File_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = "请选择文件夹";
                dialog.SelectedPath = @"C:\";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_save_path.Text = dialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("保存路径" + ex.ToString());
            }
        }
        /// <summary>
        /// Validates the selection and the target folder on the UI thread, then hands all of the
        /// downloading to one worker task so the form stays responsive.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no ids there is nothing to export, so only a message box is shown.
            if (Idlist == null || Idlist.Count == 0)
            {
                FrmMessageBox msg = new FrmMessageBox("请勾选要下载的数据", MessageBoxButtons.OK, "确定", "取消", "确定", MessageBoxIcon.Exclamation);
                msg.ShowDialog(this);
                msg.Dispose();
            }
            else if (ddl_resume_type.SelectObj == null)
            {
                // This point is reached when no download type is selected; the prompt goes to the
                // bottom message label.
                ddl_resume_type.Focus();
                lb_msg.Text = "请选择要下载的类型";
            }
            else
            {
                // A missing folder is created. If creation throws, or the folder still doesn't
                // exist afterwards, the user sees a path error and nothing is downloaded.
                if (!Directory.Exists(txt_save_path.Text.Trim()))
                {
                    try
                    {
                        Directory.CreateDirectory(txt_save_path.Text.Trim());
                    }
                    catch
                    {
                        FrmMessageBox msg = new FrmMessageBox("保存路径错误", MessageBoxButtons.OK, "确定", "取消", "确定", MessageBoxIcon.Exclamation);
                        msg.ShowDialog(this);
                        msg.Dispose();
                        return;
                    }
                    if (!Directory.Exists(txt_save_path.Text.Trim()))
                    {
                        FrmMessageBox msg = new FrmMessageBox("保存路径错误", MessageBoxButtons.OK, "确定", "取消", "确定", MessageBoxIcon.Exclamation);
                        msg.ShowDialog(this);
                        msg.Dispose();
                        return;
                    }
                }

                // The Id is read from the file-type list even when that list is hidden, as it is
                // for type "2", so a selection must exist.
                string save_path = txt_save_path.Text.Trim();
                string file_type = ddl_file_type.GetSelectObj<BindCBModel>().Id;
                // With more than one id, output goes into a new subfolder named from server time
                // as yyyyMMddHHmmss, so repeated batches don't mix files.
                if (Idlist.Count > 1)
                {
                    save_path = Path.Combine(save_path, UserToken.ServerTimeNow.ToString("yyyyMMddHHmmss"));
                }
                if (!Directory.Exists(save_path))
                    Directory.CreateDirectory(save_path);

                // The button is disabled while the task runs, and the finally block re-enables it.
                btn_ok.Text = "正在下载...";
                btn_ok.Enabled = false;

                // The selection is captured on the UI thread because the worker only reads this
                // copy.
                var selectObj = ddl_resume_type.GetSelectObj<BindCBModel>();

                // Everything inside runs on a pool thread. The Save* methods block on
                // TimeoutObject, so the pages have to be processed sequentially.
                var t = Task.Factory.StartNew(() =>
                {
                    try
                    {
                        JObject data = null;
                        // For resume types the server filters the ids and returns those that can
                        // be downloaded in data["list"], with success in data["result"].
                        if (selectObj.Id == "1" || selectObj.Id == "2")
                        {
                            data = WebApi.FilterResumeIds(string.Join(",", Idlist));
                        }
                        else if (selectObj.Id == "3")
                        {
                            // The permission is checked again at download time, because the cached
                            // report list exists only if type "3" was loaded earlier.
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                                return;
                            }
                            // Stops when no person in the report list has at least one report.
                            if (!_list_report.Exists(k => k.report != null && k.report.Count > 0))
                            {
                                ShowWarn("您勾选的人中均没有生成报告", false);
                                return;
                            }
                            // Only resumes that have reports are sent to the server filter.
                            data = WebApi.FilterResumeIds(string.Join(",", _list_report.Where(k => k.report != null && k.report.Count > 0).Select(k => k.rid)));
                        }
                        else if (selectObj.Id == "4")
                        {
                            // For assessments no server call is made. A result object with the
                            // same shape is built from the rid of each group's first entry, so the
                            // shared code below can use it.
                            data = new JObject();
                            data["result"] = true;
                            data["list"] = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(_list_UserDemand.Select(k => k[0].rid).ToList()));

                            // An empty assessment list still produces an empty array above, but
                            // this check returns before that array is used.
                            if (_list_UserDemand.Count == 0)
                            {
                                ShowWarn("您勾选的人中均没有面试评估", false);
                                return;
                            }
                        }
                        // When data["result"] is false, the server's msg is shown and no progress
                        // UI appears.
                        if (data["result"].Value<bool>())
                        {
                            // Ids the server has confirmed. Only these are exported for types "1"
                            // to "3".
                            var list_ids = data["list"].ToObject(typeof(List<int>)) as List<int>;
                            if (list_ids.Count == 0)
                            {
                                ShowWarn("未获取到可下载的简历", false);
                                return;
                            }
                            // Ids the server left out are counted as failures from the start. For
                            // example, 5 selected ids with 3 confirmed gives nFail 2, a bar
                            // maximum of 5 and a starting value of 2.
                            int nFail = Idlist.Count - list_ids.Count;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // For assessments the maximum counts individual assessments rather
                                // than people. With 2 ids, one group of 3 assessments and nothing
                                // for the other, nFail is 1 and the maximum is 4.
                                if (selectObj.Id == "4")
                                {
                                    pb_DownLoad.Maximum = nFail + _list_UserDemand.Sum(k => k.Count);
                                    pb_DownLoad.Value = nFail;
                                }
                                else
                                {
                                    pb_DownLoad.Maximum = nFail + list_ids.Count;
                                    pb_DownLoad.Value = nFail;
                                }

                                pnl_downloading.Visible = true;
                                lb_loadMsg.Text = "正在下载简历，请勿关闭界面...";
                            }));
                            // Each resume returned by GetResumeAndFile advances the bar once,
                            // whether it succeeded or failed.
                            if (selectObj.Id == "1" || selectObj.Id == "2")
                            {
                                ResumeBLL bll = new ResumeBLL();
                                List<EVLAVAN.HR.Model.ResumeAndFile> list = bll.GetResumeAndFile(string.Join(",", list_ids), UserToken.TeamId);
                                foreach (var k in list)
                                {
                                    // The page is rendered as a standard resume for type "1", and
                                    // also for type "2" when there is no stored file or when
                                    // real_source is 3 or 5. Everything else has its stored file
                                    // downloaded as is.
                                    if (selectObj.Id == "1" || string.IsNullOrEmpty(k.file) || k.real_source == 3 || k.real_source == 5)
                                    {
                                        if (!SaveStandardResume(save_path, file_type, k))
                                        {
                                            nFail++;
                                        }
                                    }
                                    else
                                    {
                                        if (!SaveSourceResume(save_path, k))
                                        {
                                            nFail++;
                                        }
                                    }
                                    // Invoke blocks the worker until the UI has updated, which
                                    // keeps the bar's value in step with the loop.
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        pb_DownLoad.Value += 1;
                                        lb_loadMsg.Text = "正在下载简历，请勿关闭界面...";
                                    }));
                                }
                            }
                            else if (selectObj.Id == "3")
                            {
                                // The loop runs over the cached report list, but it exports only
                                // people whose rid the server confirmed and who have reports.
                                foreach (var k in _list_report)
                                {
                                    if (list_ids.Exists(p => p == k.rid) && k.report != null && k.report.Count > 0)
                                    {
                                        // Only the report flagged is_default == 1 is exported. If
                                        // none is flagged, nothing is written, but the bar still
                                        // advances.
                                        var report_default = k.report.Find(j => j.is_default == 1);
                                        if (report_default != null)
                                        {
                                            if (!SaveRecommReport(save_path, file_type, report_default, k.name))
                                            {
                                                nFail++;
                                            }
                                        }
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            pb_DownLoad.Value += 1;
                                            lb_loadMsg.Text = "正在下载简历，请勿关闭界面...";
                                        }));
                                    }
                                }
                            }
                            else if (selectObj.Id == "4")
                            {
                                // Every assessment in every group is exported, so one person can
                                // produce several files.
                                foreach (var b in _list_UserDemand)
                                {
                                    foreach (var k in b)
                                    {
                                        if (!SaveInterview(save_path, file_type, k))
                                        {
                                            nFail++;
                                        }
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            pb_DownLoad.Value += 1;
                                            lb_loadMsg.Text = "正在下载简历，请勿关闭界面...";
                                        }));
                                    }
                                }
                            }


                            // The save folder is cached only after a successful pass, and
                            // FrmDownLoad_Load restores it next time.
                            CacheBLL cacheBLL = new CacheBLL();
                            cacheBLL.AddUserTempData(UserToken.UserId, UtilityHelper.GetEnumDescription(CacheKeyShared.Resumedownload_savepath), this.txt_save_path.Text.Trim());


                            // Setting DialogResult to OK on a form shown modally closes it once
                            // the download finishes.
                            this.ShowSuccess("下载完成", true);
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // The server's msg is shown when it reports failure.
                            this.ShowError(data["msg"].Value<string>(), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the task is logged and shown as a generic error; the
                        // finally block still restores the button.
                        EVLAVAN.HR.Common.Config.Log("下载简历" + ex.ToString());
                        this.ShowError("下载发生异常", false);
                    }
                    finally
                    {
                        // Restores the confirm button and hides the progress panel in every case,
                        // including the early returns above.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            btn_ok.Text = "确定";
                            btn_ok.Enabled = true;
                            pnl_downloading.Visible = false;
                        }));
                    }
                });
            }
        }
        /// <summary>
        /// Downloads the stored resume file from storage into save_path and returns true only when
        /// FileDeal.DownFile reports success.
        /// </summary>
        bool SaveSourceResume(string save_path, EVLAVAN.HR.Model.ResumeAndFile item)
        {
            bool result = false;
            // Download credentials must be fetched first, because DownFile uses the STS download
            // key, secret and token.
            if (!WebApi.GetSTS(2))
            {
                lb_msg.Text = "获取Token失败，请重试";
                return result;
            }
            // A null file key returns false, and the caller counts that as a failure.
            if (item.file != null)
            {
                string fileName = string.Empty;
                if (string.IsNullOrEmpty(item.filename))
                {
                    // Without a stored name (a resume's own row gives ''), the last path segment of the file key is used. For
                    // example, "a/b/cv.pdf" gives "cv.pdf".
                    fileName = item.file.Substring(item.file.LastIndexOf("/") + 1);
                }
                else
                {
                    fileName = item.filename;
                }
                // Removes characters that aren't allowed in file names. For example, "a:b.pdf"
                // becomes "ab.pdf".
                fileName = string.Join("", fileName.Split(System.IO.Path.GetInvalidFileNameChars()));
                // UserToken.time_diff is passed along with the STS credentials for the storage
                // request.
                if (EVLAVAN.HR.Upload.FileDeal.DownFile(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, item.file, Path.Combine(save_path, fileName), UserToken.time_diff))
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Renders the resume page for item.id in the shared browser and exports it as a PDF
        /// (file_type "1") or a .doc (file_type "2"). It returns false on timeout, disposal or an
        /// unknown type.
        /// </summary>
        bool SaveStandardResume(string save_path, string file_type, EVLAVAN.HR.Model.ResumeAndFile item)
        {
            bool result = false;
            // Reset must come before the load, so that an earlier Set can't satisfy this wait.
            TimeoutObject.Reset();
            this.LoadFileByRid(item.id);
            // Waits up to 10 s for Mb_browser_DocumentReady to signal the main frame. On a timeout
            // it returns false without pausing.
            if (TimeoutObject.WaitOne(10000))
            {
                // The form can close while the worker is waiting, and then the browser must not be
                // used.
                if (this.IsDisposed || this.Disposing)
                {
                    return result;
                }
                // The output name is built as name&简历ID_id&标准简历, and the Mb* methods strip invalid
                // characters from it before saving.
                if (mb_browser != null)
                {
                    if (file_type == "1")
                    {
                        result = MbBrowserToPdf(save_path, string.Format("{0}&简历ID_{1}&标准简历", item.name, item.id));
                    }
                    else if (file_type == "2")
                    {
                        result = MbBrowserToDocByAspose(save_path, string.Format("{0}&简历ID_{1}&标准简历", item.name, item.id));
                    }
                }
                // Pauses for the configured api_interval after every rendered page, which spaces
                // out the page requests.
                System.Threading.Thread.Sleep(UserToken.globalConfig.api_interval);
            }
            return result;
        }
        /// <summary>
        /// Renders the locally cached HTML of a recommendation report in the browser and exports it
        /// as a PDF or as a .doc converted from MHTML.
        /// </summary>
        bool SaveRecommReport(string save_path, string file_type, RecommReport item, string resume_name)
        {
            bool result = false;
            if (!WebApi.GetSTS(2))
            {
                lb_msg.Text = "获取Token失败，请重试";
                return result;
            }
            if (item.file_url != null)
            {
                string fileName = item.file_url.Substring(item.file_url.LastIndexOf("/") + 1);
                // RecommendReportManage maps the report URL to a local file. Rendering happens
                // only when the returned path is non-empty and that file exists.
                string path = RecommendReportManage.GetResumeReportFile(item.file_url);
                if (path != string.Empty && File.Exists(path))
                {
                    // The file's HTML is wrapped by GetReportHtml before it is loaded, and loading
                    // HTML raises DocumentReady just as opening a URL does.
                    string html = File.ReadAllText(path);
                    TimeoutObject.Reset();
                    this.LoadFileByHtml(RecommendReportManage.GetReportHtml(html));
                    // Same 10 s page wait as SaveStandardResume, signalled through
                    // Mb_browser_DocumentReady.
                    if (TimeoutObject.WaitOne(10000))
                    {
                        if (this.IsDisposed || this.Disposing)
                        {
                            return result;
                        }
                        if (mb_browser != null)
                        {
                            if (file_type == "1")
                            {
                                result = MbBrowserToPdf(save_path, string.Format("{0}&{1}&推荐{2}&报告", item.name, resume_name, item.rid));
                            }
                            else if (file_type == "2")
                            {
                                result = MbBrowserMhtToDocByAspose(save_path, string.Format("{0}&{1}&推荐{2}&报告", item.name, resume_name, item.rid));
                            }
                        }
                        System.Threading.Thread.Sleep(UserToken.globalConfig.api_interval);
                    }

                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Opens the assessment view URL for the resume and job, waits for it to load, and exports
        /// it as a PDF or a .doc under resume_name&amp;job_name&amp;面试评估.
        /// </summary>
        bool SaveInterview(string save_path, string file_type, InterviewDownloadModel item)
        {
            bool result = false;
            // UrlManage builds the view address from the resume id, the fixed argument 1 and the
            // job id.
            string path = UrlManage.InterviewAssessmentView(item.rid, 1, item.job_id);
            TimeoutObject.Reset();

            this.LoadInterviewByUrl(path);
            if (TimeoutObject.WaitOne(10000))
            {
                // An extra second after the load signal, on top of the second already slept in
                // Mb_browser_LoadingFinish, before the page is captured.
                System.Threading.Thread.Sleep(1000);
                if (this.IsDisposed || this.Disposing)
                {
                    return result;
                }
                if (mb_browser != null)
                {
                    if (file_type == "1")
                    {
                        result = MbBrowserToPdf(save_path, string.Format("{0}&{1}&面试评估", item.resume_name, item.job_name));
                    }
                    else if (file_type == "2")
                    {
                        result = MbBrowserToDocByAspose(save_path, string.Format("{0}&{1}&面试评估", item.resume_name, item.job_name));
                    }
                }
                System.Threading.Thread.Sleep(UserToken.globalConfig.api_interval);
            }
            return result;
        }
        /// <summary>
        /// Prints the current page to PDF and merges the returned PDF parts into one A4 file in
        /// save_path. It returns the result set by the callback, or false if the callback doesn't
        /// finish within 10 s.
        /// </summary>
        bool MbBrowserToPdf(string save_path, string fileNmae)
        {
            bool result = false;
            // 595 x 842 at 72 dpi is A4 in PDF points, with no margins or header/footer and with
            // backgrounds printed.
            mbPrintSettings param = new mbPrintSettings();
            param.dpi = 72;
            param.height = 842;
            param.width = 595;
            param.marginBottom = 0;
            param.marginLeft = 0;
            param.marginRight = 0;
            param.marginTop = 0;
            param.isPrintPageHeadAndFooter = false;
            param.isPrintBackgroud = true;
            fileNmae = string.Join("", fileNmae.Split(System.IO.Path.GetInvalidFileNameChars()));
            // Reset is needed because the page-load wait that came just before left the event set.
            TimeoutObject.Reset();
            this.mb_browser.SaveToPdf(param, delegate (bool save_result, object[] list_file)
            {
                // An empty part list counts as failure. The file is created only when at least one
                // part exists.
                if (list_file.Length > 0)
                {
                    using (iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4))
                    {
                        // FileMode.Create overwrites any file with the same name, such as one left
                        // from an earlier batch in the same folder.
                        PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(Path.Combine(save_path, fileNmae), FileMode.Create));
                        document.Open();
                        PdfContentByte cb = writer.DirectContent;
                        PdfImportedPage newPage;
                        PdfReader reader;
                        foreach (byte[] bytes in list_file)
                        {
                            reader = new PdfReader(bytes);
                            reader.GetPageSizeWithRotation(1);
                            int n = reader.NumberOfPages;
                            for (int j = 1; j <= n; )
                            {
                                document.NewPage();
                                newPage = writer.GetImportedPage(reader, j);
                                // PDF coordinates start at the bottom left, so each page is offset
                                // by 842 minus its own height to stay at the top. A full 842-point
                                // page gets offset 0, and an 800-point page gets offset 42.
                                cb.AddTemplate(newPage, 0, param.height - newPage.Height);
                                j++;
                            }
                        }
                    }
                    list_file = null;
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Releases the WaitOne below. Because result is captured by the closure, a
                // callback that comes after the timeout no longer changes the return value.
                TimeoutObject.Set();
            });
            // Up to 10 s for the whole print and merge.
            TimeoutObject.WaitOne(10000);
            return result;
        }
        /// <summary>
        /// Saves the page as MHTML, converts it with Aspose.Words, and writes it as a .doc. The
        /// recommendation report path uses this version.
        /// </summary>
        bool MbBrowserMhtToDocByAspose(string save_path, string fileNmae)
        {
            bool result = false;
            fileNmae = string.Join("", fileNmae.Split(System.IO.Path.GetInvalidFileNameChars()));
            TimeoutObject.Reset();
            // The conversion runs in its own task so that the browser's callback returns straight
            // away.
            this.mb_browser.ToMHTML(delegate (string mhtml)
            {
                Task.Factory.StartNew(() =>
                {
                    if (!string.IsNullOrEmpty(mhtml))
                    {
                        byte[] requestData = Encoding.UTF8.GetBytes(mhtml);
                        using (Stream s = new MemoryStream(requestData))
                        {
                            LoadOptions options = new LoadOptions();
                            options.LoadFormat = LoadFormat.Mhtml;
                            Aspose.Words.Document doc = new Aspose.Words.Document(s, options);
                            doc.Save(Path.Combine(save_path, fileNmae), SaveFormat.Doc);
                        }
                        result = true;
                    }
                    TimeoutObject.Set();
                });
            });
            // Conversion gets up to 50 s. An empty MHTML string still signals, but result stays
            // false.
            TimeoutObject.WaitOne(50000);
            return result;
        }
        /// <summary>
        /// Same as the MHTML version, except that it converts the page's plain HTML using
        /// LoadFormat.Html. Resumes and assessments use this version.
        /// </summary>
        bool MbBrowserToDocByAspose(string save_path, string fileNmae)
        {
            bool result = false;
            fileNmae = string.Join("", fileNmae.Split(System.IO.Path.GetInvalidFileNameChars()));
            TimeoutObject.Reset();
            // GetHtml hands back the page source, and an empty string signals without writing a
            // file.
            this.mb_browser.GetHtml(delegate (string mhtml)
            {
                Task.Factory.StartNew(() =>
                {
                    if (!string.IsNullOrEmpty(mhtml))
                    {
                        byte[] requestData = Encoding.UTF8.GetBytes(mhtml);
                        using (Stream s = new MemoryStream(requestData))
                        {
                            LoadOptions options = new LoadOptions();
                            options.LoadFormat = LoadFormat.Html;
                            Aspose.Words.Document doc = new Aspose.Words.Document(s, options);
                            doc.Save(Path.Combine(save_path, fileNmae), SaveFormat.Doc);
                        }
                        result = true;
                    }
                    TimeoutObject.Set();
                });
            });
            TimeoutObject.WaitOne(50000);
            return result;
        }
        /// <summary>
        /// Builds the resume view URL by serialising the id, hide flag and team id to JSON,
        /// encrypting it with UtilityHelper.DESEncrypt, URL-encoding it, and passing it as the tk
        /// query parameter.
        /// </summary>
        private void LoadFileByRid(int rid)
        {
            WebUrlModel url_model = new WebUrlModel
            {
                id = rid,
                hide = 1,
                gid = UserToken.TeamId
            };
            var js = Config.JSONtoString(url_model);
            js = UtilityHelper.DESEncrypt(js, "");
            js = HttpUtility.UrlEncode(js);
            string url = UrlManage.webDomainName + "resume_view_index?tk=" + js;

            // The browser is created and driven only on the UI thread; Invoke blocks the worker
            // until OpenUrl has been called.
            this.Invoke(new MethodInvoker(delegate
            {
                // Created once per form and reused for every item; DocumentReady signals the
                // worker's wait.
                if (this.mb_browser == null)
                {
                    this.mb_browser = new DSkinBlinkBrowserClient(true);
                    this.mb_browser.DocumentReady += new EventHandler<DocumentReadyEventArgs>(Mb_browser_DocumentReady);
                    this.mb_browser.CreateCore();
                }
                this.mb_browser.OpenUrl(url);
            }));

        }
        /// <summary>
        /// Loads report HTML into the same browser; completion is signalled through DocumentReady
        /// when this call creates it.
        /// </summary>
        private void LoadFileByHtml(string html)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (this.mb_browser == null)
                {
                    this.mb_browser = new DSkinBlinkBrowserClient(true);
                    this.mb_browser.DocumentReady += new EventHandler<DocumentReadyEventArgs>(Mb_browser_DocumentReady);
                    this.mb_browser.CreateCore();
                }
                this.mb_browser.HTML = html;
            }));

        }
        /// <summary>
        /// Opens the assessment page. When the browser is created here, LoadingFinish is attached
        /// instead of DocumentReady.
        /// </summary>
        private void LoadInterviewByUrl(string url)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (this.mb_browser == null)
                {
                    this.mb_browser = new DSkinBlinkBrowserClient(true);
                    this.mb_browser.LoadingFinish += new EventHandler<LoadingFinishEventArgs>(Mb_browser_LoadingFinish);
                    this.mb_browser.CreateCore();
                }
                this.mb_browser.OpenUrl(url);
            }));

        }
        /// <summary>
        /// 文档可见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mb_browser_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
            // Only the main frame signals, so ready events from sub-frames can't end the wait
            // early.
            if (e.IsMainFrame)
            {
                TimeoutObject.Set();
            }
        }
        /// <summary>
        /// 加载成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mb_browser_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            // Only a successful load signals. Failed loads leave the caller waiting until its 10 s
            // timeout, and it then returns false. The 1 s sleep runs on the thread that raises the
            // event, before Set.
            if (e.LoadingResult == mbLoadingResult.MB_LOADING_SUCCEEDED)
            {
                System.Threading.Thread.Sleep(1000);
                TimeoutObject.Set();
            }
        }
        /// <summary>
        /// Closes the form without waiting for any running download task.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Shows the controls that belong to the chosen download type and, for reports and
        /// assessments, fetches the data once and summarises how many people lack it.
        /// </summary>
        private void ddl_resume_type_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // The file-type list starts hidden, and each branch below turns it back on when it
            // applies.
            ddl_file_type.Visible = false;
            ddl_file_type.Enabled = true;
            if (e.SelectObj != null)
            {
                var selectedType = e.SelectObj as BindCBModel;
                // Reports are fetched only when the cache is null; later selections reuse the list
                // and only refresh the warning.
                if (selectedType.Id == "3")
                {
                    ddl_file_type.Visible = true;
                    if (_list_report == null)
                    {
                        pnl_loading.Visible = true;
                        pnl_main.Visible = false;
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                // The server response nests the array one level deeper, under
                                // list.list.
                                var result = WebApi.GetResumeReport(string.Join(",", _idlist));
                                if (result["result"].Value<bool>())
                                {
                                    // The list stays cached for the life of the form, so a later
                                    // edit in FrmDetailsConfirm survives switching types.
                                    _list_report = result["list"]["list"].ToObject(typeof(List<ResumeReport>)) as List<ResumeReport>;
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        SetReportDetailConfirm(_list_report);
                                    }));
                                }
                                else
                                {
                                    // On failure the selection moves back to index 0, so the form
                                    // doesn't stay on a type whose data never loaded.
                                    ShowError(result["msg"].Value<string>(), false);
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        ddl_resume_type.SetSelectItem(0, true);
                                    }));
                                }
                            }
                            catch (Exception ex)
                            {
                                ShowError("获取推荐报告出现异常，请重试", false);
                                WebApi.Log("下载推荐简历报告" + ex.ToString());
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    ddl_resume_type.SetSelectItem(0, true);
                                }));
                            }
                            finally
                            {
                                // The main panel comes back whether the fetch succeeded or failed.
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    pnl_loading.Visible = false;
                                    pnl_main.Visible = true;
                                }));
                            }
                            

                        });
                    }
                    else
                    {
                        SetReportDetailConfirm(_list_report);
                    }



                }
                else if (selectedType.Id == "2")
                {
                    // The file-type list is hidden for type "2" because source resumes are saved
                    // as their stored files. Only resumes rendered in the browser use that list's
                    // choice.
                    ddl_file_type.Visible = false;
                    btn_detail.Visible = false;
                    lb_wanning.Visible = false;

                }
                else if (selectedType.Id == "1")
                {
                    ddl_file_type.Visible = true;
                    btn_detail.Visible = false;
                    lb_wanning.Visible = false;
                }
                else if (selectedType.Id == "4")
                {
                    // The assessment data is cached in the same way as the reports above.
                    ddl_file_type.Visible = true;
                    if (_list_UserDemand == null)
                    {
                        pnl_loading.Visible = true;
                        pnl_main.Visible = false;
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                // The server returns assessments grouped per resume.
                                var result = WebApi.GetAssessmentDownload(string.Join(",", _idlist));
                                if (result["result"].Value<bool>())
                                {
                                    _list_UserDemand = result["list"].ToObject(typeof(List<List<InterviewDownloadModel>>)) as List<List<InterviewDownloadModel>>;
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        // The number of ids minus the number of groups is the
                                        // number of people without an assessment. For example, 4
                                        // ids and 3 groups show a warning for 1 person.
                                        int nFail = _idlist.Count - _list_UserDemand.Count;
                                        SetInterviewDetailConfirm(nFail);
                                    }));
                                }
                                else
                                {
                                    ShowError(result["msg"].Value<string>(), false);
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        ddl_resume_type.SetSelectItem(0, true);
                                    }));
                                }
                            }
                            catch (Exception ex)
                            {
                                ShowError("获取面试评估出现异常，请重试", false);
                                WebApi.Log("下载面试评估" + ex.ToString());
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    ddl_resume_type.SetSelectItem(0, true);
                                }));
                            }
                            finally
                            {
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    pnl_loading.Visible = false;
                                    pnl_main.Visible = true;
                                }));
                            }
                            
                        });
                    }
                    else
                    {
                        SetInterviewDetailConfirm(_idlist.Count - _list_UserDemand.Count);
                    }
                }
            }
            else
            {
                // Clearing the selection hides every type-specific control.
                btn_detail.Visible = false;
                lb_wanning.Visible = false;
                ddl_file_type.Visible = false;
            }
        }
        private void ddl_resume_type_SelectBefore(object sender, DropDownListSelectBeforeEventArgs e)
        {
           
        }
        /// <summary>
        /// 文档类型切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddl_file_type_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // An empty string is cached when nothing is selected, and FrmDownLoad_Load then skips
            // restoring it.
            string datatype = string.Empty;
            if (e.SelectObj != null)
            {
                datatype = ddl_file_type.GetSelectObj<BindCBModel>().Id;
            }

            // Every change is saved straight away, so the next load restores this format.
            CacheBLL cacheBLL = new CacheBLL();
            cacheBLL.AddUserTempData(UserToken.UserId, UtilityHelper.GetEnumDescription(CacheKeyShared.Resumedownload_filetype), datatype);
        }

        /// <summary>
        /// 是否显示详细
        /// </summary>
        /// <param name="list"></param>
        void SetReportDetailConfirm(List<ResumeReport> list)
        {
            // A null list leaves the detail button and warning as they were.
            if (list != null)
            {
                btn_detail.Visible = true;
                lb_wanning.Visible = true;
                // Counts the people whose report list is null or empty.
                int count = list.Where(k => k.report == null || k.report.Count == 0).Count();
                if (count > 0)
                {
                    //有些查看不了
                    lb_wanning.Visible = true;
                    lb_wanning.Text = string.Format("注：有{0}个人名下没有推荐报告", count);
                    // The detail button sits right after the warning label, and the label's width
                    // follows its new text.
                    btn_detail.Location = new Point(this.lb_wanning.Location.X + this.lb_wanning.Width, this.btn_detail.Location.Y);
                }
                else
                {
                    lb_wanning.Visible = false;
                    // With nothing to warn about, the detail button takes the warning label's
                    // place.
                    btn_detail.Location = new Point(this.lb_wanning.Location.X, this.btn_detail.Location.Y);
                }
            }
        }
        /// <summary>
        /// Shows the assessment warning with the number of people who have none; this mode never
        /// offers the detail button.
        /// </summary>
        void SetInterviewDetailConfirm(int count)
        {
            btn_detail.Visible = false;
            if (count > 0)
            {
                //有些查看不了
                lb_wanning.Visible = true;
                lb_wanning.Text = string.Format("注：有{0}个人名下没有面试评估", count);
            }
            else
            {
                lb_wanning.Visible = false;
            }
        }
        private void btn_openFolder_Click(object sender, EventArgs e)
        {
            // The folder comes from the text box, not from the timestamped subfolder a batch may
            // have used.
            if (Directory.Exists(txt_save_path.Text.Trim()))
            {
                //打开文件夹
                Process.Start("explorer", txt_save_path.Text.Trim());
            }
            else
            {
                ShowError("文件路径不存在", false);
                this.btn_openFolder.Visible = false;
            }
        }


        /// <summary>
        /// The label shows an underline while hovered, like a link, and becomes regular again when
        /// the mouse leaves.
        /// </summary>
        private void btn_openFolder_MouseEnter(object sender, EventArgs e)
        {
            btn_openFolder.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Underline, GraphicsUnit.Pixel);
        }
        private void btn_openFolder_MouseLeave(object sender, EventArgs e)
        {
            btn_openFolder.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Screen DPI read in FrmDownLoad_Load, raised there to at least 120.
        /// </summary>
        int dpi = 72;
        /// <summary>
        /// Recomputed in FrmDownLoad_Load as 10*dpi/100.
        /// </summary>
        int pdfmargin = 10;
        /// <summary>
        /// Lets the user review and change the report list. On OK the edited list replaces
        /// _list_report, and the type "3" download uses it.
        /// </summary>
        private void btn_detail_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (_list_report != null)
            {
                FrmDetailsConfirm frmDetails = new FrmDetailsConfirm();
                frmDetails.List_report = _list_report;
                if (frmDetails.ShowDialog(this) == DialogResult.OK)
                {
                    _list_report = frmDetails.List_report;
                }
                frmDetails.Dispose();
            }
        }
    }
}
