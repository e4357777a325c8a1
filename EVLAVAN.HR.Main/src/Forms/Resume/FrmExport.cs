/*
 * Runs a confirm-then-export dialog for several kinds of report. The caller builds it with a
 * message and an ExporType, then fills Obj_id and Type (resume export) or Json (every other
 * export), plus Count and FolderPath for the "close" reply. Clicking OK asks for an .xls path and
 * hands it to a background Task, which picks one Export* method by _exportType. That method calls
 * a WebApi export endpoint and branches on the reply's success and code fields. On "ok" it
 * downloads the returned data value to the path with FileDeal.DownFile_huanan and ends the dialog
 * with DialogResult.OK; otherwise SetMsg or ShowClientClosed re-enable the OK button for another
 * try.
 */
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR._2haoZP.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmExport : FrmBase
    {
        /// <summary>
        /// Becomes the second placeholder ({1}) of the "close" message in ExportResume and
        /// ExportManage; nothing else here reads it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Id string sent to WebApi.ExportResumeExel, and first to WebApi.FilterResumeIds when
        /// _type is not 1; only ExportResume uses it.
        /// </summary>
        private string _obj_id;
        /// <summary>
        /// Passed as the second argument of WebApi.ExportResumeExel; any value other than 1 makes
        /// ExportResume run the FilterResumeIds check before exporting.
        /// </summary>
        private int _type;
        /// <summary>
        /// Becomes the first placeholder ({0}) of the "close" message in ExportResume and
        /// ExportManage.
        /// </summary>
        private string _folderPath;
        /// <summary>
        /// JSON object text parsed by every Export* method except ExportResume. Each reads its own
        /// keys. A required key that is missing gives a null JToken, so the following ToString
        /// throws. Text that cannot be parsed makes JObject.Parse throw. Either way the task's
        /// catch logs it and reports it through SetMsg.
        /// </summary>
        private string _json;

        /// <summary>
        /// Plain wrappers over the fields above. The worker reads them only when the export runs,
        /// so the caller must set them before the user clicks OK.
        /// </summary>
        public int Count { get { return _count; } set { _count = value; } }
        public string Obj_id { get { return _obj_id; } set { _obj_id = value; } }
        public int Type { get { return _type; } set { _type = value; } }
        public string FolderPath { get { return _folderPath; } set { _folderPath = value; } }
        public string Json { get { return _json; } set { _json = value; } }
        /// <summary>
        /// Set once in the constructor. It picks both the default file name in ucButton_OK_Click
        /// and the Export* method the background task calls.
        /// </summary>
        private ExporType _exportType = ExporType.Resumedata;

        #region 生命周期
        /// <summary>
        /// Pixel limits used by SetHtmlLable. Text no taller than minHeight leaves the form height
        /// alone. Text wider than maxWidth gets a label fixed at maxWidth. Text taller than
        /// maxHeight is clipped to maxHeight, and the form grows by at most maxHeight - minHeight
        /// (225).
        /// </summary>
        int minHeight = 75;
        int maxHeight = 300;
        int maxWidth = 230;
        /// <summary>
        /// Msg must not be null, because Replace is called on it straight away. Only the message
        /// text, button labels, caption and icon are set here; sizing the message waits for the
        /// Load handler. exportType defaults to Resumedata, so callers exporting anything else must
        /// pass it.
        /// </summary>
        internal FrmExport(string Msg, ExporType exportType = ExporType.Resumedata, MessageBoxButtons buttons = MessageBoxButtons.OKCancel, string Title = "提示", string btnSure = "确定", string btnCancle = "取消", MessageBoxIcon msgIcon = MessageBoxIcon.Warning)
        {
            // Must come first: every control assigned below is created inside InitializeComponent.
            InitializeComponent();
            _exportType = exportType;

            // Every occurrence of the two-character sequences << and >> is removed before the text
            // reaches the HTML label; for example "<<5>> rows" becomes "5 rows".
            Msg = Msg.Replace(@"<<", "").Replace(@">>", "");

            // Formatting with "{0}" yields Msg unchanged. The label renders its Text as HTML, so
            // any markup in Msg is rendered rather than shown literally.
            lb_msghtml.Text = string.Format(@"{0}", Msg);
          
            // Assigning Text fires ucButton_Cancel_TextChanged and ucButton_OK_TextChanged, which
            // widen or narrow each button to fit the new label.
            ucButton_Cancel.Text = btnCancle;
            ucButton_OK.Text = btnSure;

            Text = Title;

            // Only MessageBoxButtons.OK hides Cancel; every other value, YesNo included, shows it.
            // The buttons keep their OK and Cancel behaviour whatever labels were passed.
            if (buttons == MessageBoxButtons.OK)
            {
                this.ucButton_Cancel.Visible = false;
            }
            else
            {
                this.ucButton_Cancel.Visible = true;
            }

            // MessageBoxIcon.Hand and Stop share Error's value, and Exclamation shares Warning's,
            // so they get the same images. Information, Question, None and any other value fall to
            // the default image.
            switch (msgIcon)
            {
                case MessageBoxIcon.Error:
                    this.pic_flag.Image = Properties.Resources.错误;
                    break;
                case MessageBoxIcon.Warning:
                    this.pic_flag.Image = Properties.Resources.警告提示;
                    break;
                default:
                    this.pic_flag.Image = Properties.Resources.普通消息提示;
                    break;
            }
        }

        /// <summary>
        /// Wired to Load in the designer. The first layout of the message is done here, once,
        /// rather than in the constructor; later layouts come through SetMessage.
        /// </summary>
        private void FrmMessageBox_Load(object sender, EventArgs e)
        {
            SetHtmlLable();
        }

        /// <summary>
        /// Sizes the HTML label and positions it and the icon, in one of three cases. If the
        /// rendered text is narrower than maxWidth, the label takes the text's exact size and icon
        /// plus text are centred as a group. If it is wider, the label is fixed at maxWidth and the
        /// height decides: up to minHeight, the text is centred vertically; between minHeight and
        /// maxHeight, the form grows by the excess; above maxHeight, the label is clipped and the
        /// form grows by a fixed 225.
        /// </summary>
        private void SetHtmlLable()
        {
            // Every branch below follows the label's rendered HTML size. ToSize truncates
            // fractions, so 150.7 x 20.4 becomes 150 x 20. AutoSize is turned off next so the
            // widths and heights assigned afterwards are kept.
            Size docsize = this.lb_msghtml.HtmlContainer.ActualSize.ToSize();
            this.lb_msghtml.AutoSize = false;
            // The test is strictly less than: text exactly 230 wide takes the wide branch.
            if (docsize.Width < maxWidth)
            {
                this.lb_msghtml.Width = docsize.Width;
                this.lb_msghtml.Height = docsize.Height;

                // Total width of the icon, a 10 px gap and the text. With pic_flag 25 wide (its
                // designer size) and text 150 wide, this is 25 + 150 + 10 = 185, so on a form 340
                // wide the icon goes to X = (340 - 185) / 2 = 77.
                int pic_widht = this.pic_flag.Width + this.lb_msghtml.Width + 10;
                this.pic_flag.Location = new System.Drawing.Point((this.Width - pic_widht) / 2, (this.Height - this.pic_flag.Height) / 2);
                // The text host sits 10 px right of the icon; with the numbers above its X is 77 +
                // 25 + 10 = 112. Its Height matches the label's through lb_msghtml_SizeChanged,
                // which is why it can be centred here.
                this.baseCtrl_mail.Location = new System.Drawing.Point(this.pic_flag.Location.X + this.pic_flag.Width + 10, (this.Height - baseCtrl_mail.Height) / 2);
            }
            else
            {
                // Wide text: the width is clamped, and the text height measured at this width
                // decides which of the three cases below applies.
                this.lb_msghtml.Width = maxWidth;
                if (this.lb_msghtml.HtmlContainer.ActualSize.Height <= minHeight)
                {
                    this.lb_msghtml.Height = lb_msghtml.HtmlContainer.ActualSize.ToSize().Height;
                    // Only Y changes in this case: the text host keeps its current X, and the icon
                    // is aligned 5 px below the text's top.
                    baseCtrl_mail.Location = new Point(this.baseCtrl_mail.Location.X, (this.Height - this.baseCtrl_mail.Height) / 2);
                    pic_flag.Location = new Point(this.pic_flag.Location.X, this.baseCtrl_mail.Location.Y + 5);
                }
                else if (lb_msghtml.HtmlContainer.ActualSize.Height > minHeight && lb_msghtml.HtmlContainer.ActualSize.Height <= maxHeight)//如果文本高度在 minHeight~maxHeight
                {
                    // Extra height beyond minHeight. For text 120 px tall, h = 120 - 75 = 45.
                    int h = lb_msghtml.HtmlContainer.ActualSize.ToSize().Height - minHeight;

                    // Adds to the current height rather than setting a fixed one, so each call
                    // with tall text, including later SetMessage calls, grows the form further.
                    this.Height = this.Height + h;

                    this.lb_msghtml.Height = lb_msghtml.HtmlContainer.ActualSize.ToSize().Height;
                }
                else
                {
                    // Always 300 - 75 = 225 here, however tall the text is.
                    int h = maxHeight - minHeight;

                    this.Height = this.Height + h;

                    // The label is capped at maxHeight; taller text does not fit inside it.
                    this.lb_msghtml.Height = maxHeight;
                }
            }
        }

        #endregion
        /// <summary>
        /// Each value needs a file-name case in ucButton_OK_Click and a branch in the task's
        /// dispatch. A value missing from both leaves FileName unset, runs no export, and leaves
        /// the OK button disabled with its processing label.
        /// </summary>
        internal enum ExporType
        {
            Resumedata,
            RecruitmentData,
            DemandData,
            ProgressList,//进度列表
            ProgressAnalysisReport,//进度分析报表
            WorkloadAnalysisReport,//工作量分析表
            WorkloadResumeAnalysisReport,//工作量分析表resume
            FunnelDetailReport,//漏斗分析表
            ChannelEfficiencyAnalysisReport,//渠道效率分析表
            DemandAnalysisReport,//需求分析
            ResumeIncrementAnalysisReport,//简历增量分析表
            ResumeSourceAnalysisReport,//来源分析
        }
        #region 事件
        /// <summary>
        /// Asks for a save path on the UI thread, then runs the export on a background task. The
        /// outer try covers only the work done on the UI thread, so the task catches its own
        /// exceptions.
        /// </summary>
        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // DefaultExt and the filter below limit the dialog to .xls files.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".xls";

                // Picks a file-name prefix and adds a 14-digit local timestamp (year, month, day,
                // hour, minute, second), so two exports started within the same second get the
                // same default name. Resumedata and RecruitmentData fall through to share one
                // prefix.
                switch (_exportType)
                {
                    case ExporType.Resumedata:
                    case ExporType.RecruitmentData:
                        dialog.FileName = string.Format(@"简历导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.DemandData:
                        dialog.FileName = string.Format(@"需求导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.ProgressList:
                        dialog.FileName = string.Format(@"进度列表导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.ProgressAnalysisReport:
                        dialog.FileName = string.Format(@"进度分析导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.WorkloadAnalysisReport:
                        dialog.FileName = string.Format(@"工作量分析导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.WorkloadResumeAnalysisReport:
                        dialog.FileName = string.Format(@"工作量分析客户简历数导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break; 
                    case ExporType.FunnelDetailReport:
                        dialog.FileName = string.Format(@"漏斗分析导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.ChannelEfficiencyAnalysisReport:
                        dialog.FileName = string.Format(@"渠道效率分析导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.DemandAnalysisReport:
                        dialog.FileName = string.Format(@"需求导出{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.ResumeIncrementAnalysisReport:
                        dialog.FileName = string.Format(@"简历增量报表{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                    case ExporType.ResumeSourceAnalysisReport:
                        dialog.FileName = string.Format(@"简历来源报表{0}", DateTime.Now.ToString(@"yyyyMMddHHmmss"));
                        break;
                }
                dialog.Filter = "Excel files(.xls)|*.xls"; //文件过滤
                // Restores the process's current directory after the dialog closes, so a browsed
                // folder does not change relative paths elsewhere.
                dialog.RestoreDirectory = true;
                // Passing this makes the form the owner. Any result other than OK skips the
                // export, and the dialog is simply disposed below.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The path is copied into a local so the task's lambda captures the string
                    // rather than the dialog, which is disposed right after the task starts.
                    string SavePath = dialog.FileName;
                    // The button stays disabled while the export runs, so a second click cannot
                    // start another one. SetMsg and ShowClientClosed re-enable it; success ends
                    // the dialog instead.
                    ucButton_OK.Text = @"导出处理中";
                    ucButton_OK.Enabled = false;
                    // Task.Start uses the current scheduler, which in a plain UI event handler is
                    // the thread pool. The export, its two-second pause and the download therefore
                    // run off the UI thread.
                    Task t = new Task(() =>
                    {
                        try
                        {
                            // The chain matches _exportType against each value in turn. A value
                            // with no branch runs nothing and leaves the button disabled.
                            if (_exportType == ExporType.Resumedata)
                            {
                                ExportResume(SavePath);
                            }
                            else if (_exportType == ExporType.RecruitmentData)
                            {
                                ExportManage(SavePath);
                            }
                            else if (_exportType == ExporType.DemandData)
                            {
                                ExportPost(SavePath);
                            }
                            else if (_exportType == ExporType.ProgressList)
                            {
                                ExportProgress(SavePath);
                            }
                            else if (_exportType == ExporType.ProgressAnalysisReport)
                            {
                                ExportProgressAnalysisReport(SavePath);
                            }
                            else if (_exportType == ExporType.WorkloadAnalysisReport)
                            {
                                ExportWorkloadAnalysisReport(SavePath);
                            }
                            else if (_exportType == ExporType.WorkloadResumeAnalysisReport)
                            {
                                ExportWorkloadResumeAnalysisReport(SavePath);
                            }
                            else if (_exportType == ExporType.FunnelDetailReport)
                            {
                                ExportFunnelDetailReport(SavePath);
                            }
                            else if (_exportType == ExporType.ChannelEfficiencyAnalysisReport)
                            {
                                ExportChannelEfficiencyAnalysisReport(SavePath);
                            }
                            else if (_exportType == ExporType.DemandAnalysisReport)
                            {
                                ExportDemandAnalysisReport(SavePath);
                            }
                            else if (_exportType == ExporType.ResumeIncrementAnalysisReport)
                            {
                                ExportResumeIncrementAnalysisReport(SavePath);
                            }
                            else if (_exportType == ExporType.ResumeSourceAnalysisReport)
                            {
                                ExportResumeSourceAnalysisReport(SavePath);
                            }
                        }catch(Exception ex)
                        {
                            // Errors thrown on the worker thread end up here, including a missing
                            // required JSON key. SetMsg then re-enables the button and shows the
                            // user a warning.
                            Config.Log("FrmExport-ucButton_OK:" + ex.ToString());
                            SetMsg("导出文件异常");
                        }
                    });
                    // Start returns at once, so the handler disposes the save dialog and returns
                    // while the export keeps running.
                    t.Start();
                }
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                // Covers failures in building or showing the save dialog and in creating or
                // starting the task.
                Config.Log("FrmExport-ucButton_OK:" + ex.ToString());
                SetMsg("导出文件异常");
            }
        }

        /// <summary>
        /// Resume export. When _type is not 1, the ids are first checked with FilterResumeIds.
        /// ExportResumeExel is then called, and its reply is handled by code: ok downloads the
        /// file, tooMuch shows the limit warning, close shows the client prompt, anything else is
        /// logged. Only this method also treats an empty reply object as a failure.
        /// </summary>
        private void ExportResume(string SavePath)
        {
            if (_type != 1)
            {
                // string.Join over a one-element array returns that element, so the filter call
                // receives _obj_id unchanged; "12,15" goes out as "12,15".
                JObject all = WebApi.FilterResumeIds(string.Join(",", new string[] { _obj_id }));
                if (all["success"].Value<bool>())
                {
                    // The returned list is only checked for emptiness; the ids themselves are not
                    // passed on to the export call.
                    List<int> ids = all["data"].ToObject(typeof(List<int>)) as List<int>;

                    if (ids.Count == 0)
                    {
                        // Both a direct warning and SetMsg are used here; only SetMsg re-enables
                        // the OK button before the method returns.
                        ShowWarn("未获取到导出信息", false);
                        SetMsg("未获取到导出信息");
                        return;
                    }
                }
                else
                {
                    // When the filter call reports failure, the server's msg is shown and
                    // execution still continues on to ExportResumeExel.
                    ShowError(all["msg"].Value<string>(), false);
                }
            }

            // The following check needs j to be non-null, to have at least one property, and to
            // have success true; anything else goes to the final else branch.
            JObject j = WebApi.ExportResumeExel(_obj_id, _type);

            if (j != null && j.Count > 0 && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    // Checked before the pause and download, so a dialog that was closed meanwhile
                    // does no further work.
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    // Blocks only the worker thread for two seconds; the UI keeps responding
                    // during the wait.
                    Thread.Sleep(2000);
                    // Called before the STS download fields are read on the next line. Keeping
                    // this order ensures that whatever GetSTS stores is in place when the values
                    // are handed to the download.
                    WebApi.GetSTS(2);

                    // Passes the three STS download values, the data value from the reply, the
                    // user's chosen path and UserToken.time_diff. The boolean result chooses
                    // between finishing and the second attempt.
                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        // Invoke runs the assignment on the UI thread. Setting DialogResult on a
                        // form shown modally ends that modal loop.
                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // A second attempt with the same credentials and data value; GetSTS is not
                        // called again and there is no pause first.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            // Both download attempts returned false: the user gets the timeout
                            // message, and the data value is sent to WebApi.Log.
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    // tooMuch code: only a warning is shown; nothing is logged.
                    SetMsg("导出数量超过阈值");
                }
                else if (j["code"].ToString() == "close")
                {
                    // For "close", data holds a path that becomes the third placeholder ({2}) of
                    // the prompt, after FolderPath and Count.
                    string lTemp_FrmSouth_Path = j["data"].ToString();
                    string msg = @"{0}电脑未安装简历客户端或未开启简历客户端，请开启客户端中的【简历中心】并完成至少1次以上的简历更新申请。简历客户端顺利更新自动下载完成共计{1}份简历，共享文件夹路径：{2}。";
                    msg = string.Format(msg, FolderPath, Count, lTemp_FrmSouth_Path);

                    ShowClientClosed(msg);
                }
                else
                {
                    // Any unknown code: the whole reply is logged so the server's answer can be
                    // inspected.
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 导出文件异常：" + j.ToString());
                }
            }
            else
            {
                // Reached when the reply is null, has no properties, or has success false.
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Recruitment export. Six keys are read from _json and all are required. Unlike
        /// ExportResume, there is no filter step and no empty-object test, but the same ok,
        /// tooMuch, close and fallback codes are handled.
        /// </summary>
        private void ExportManage(string SavePath)
        {
            JObject obj = JObject.Parse(_json);
            string ids = obj["ProcessId"].ToString();
            string q = obj["q"].ToString();
            string stageValue = obj["StageValue"].ToString();
            string stageState = obj["StageState"].ToString();
            string stage = obj["Stage"].ToString();
            string order = obj["Order"].ToString();
            // Arguments go in this order: ProcessId, q, StageValue, StageState, Stage, Order.
            JObject j = WebApi.ExportProcessExcel(ids, q, stageValue, stageState, stage, order);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // Same order as in ExportResume: GetSTS runs before the STS values are read
                    // for the download.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second attempt with the same url and credentials; if it also returns
                        // false, the timeout message follows.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else if (j["code"].ToString() == "close")
                {
                    string msg = @"{0}电脑未安装简历客户端或未开启简历客户端，请开启客户端中的【简历中心】并完成至少1次以上的简历更新申请。简历客户端顺利更新自动下载完成共计{1}份简历，共享文件夹路径：{2}。";
                    // Here the reply's data is formatted straight into the third placeholder
                    // without a local.
                    msg = string.Format(msg, FolderPath, Count, j["data"].ToString());

                    ShowClientClosed(msg);
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Job list export. Ten required keys are read from _json; relation, joyStatus, star, stall
        /// and sex are optional. This method has no "close" branch, so a close code falls into the
        /// last else and is logged as an unknown code.
        /// </summary>
        private void ExportPost(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string ids = jObj["postIds"].ToString();
            string corpId = jObj["corpId"].ToString();
            string ajax = jObj["ajax"].ToString();
            string timeType = jObj["timeType"].ToString();
            string time = jObj["time"].ToString();
            string joyType = jObj["joyType"].ToString();
            string from = jObj["from"].ToString();
            string status = jObj["status"].ToString();
            string channel = jObj["channel"].ToString();
            string state = jObj["state"].ToString();
            // A missing optional key becomes an empty string. A key that is present with a JSON
            // null value yields null from Value<string>() instead.
            string relation = jObj["relation"] != null ? jObj["relation"].Value<string>() : string.Empty;
            string joyStatus = jObj["joyStatus"] != null ? jObj["joyStatus"].Value<string>() : string.Empty;
            string star = jObj["star"] != null ? jObj["star"].Value<string>() : string.Empty;
            string stall = jObj["stall"] != null ? jObj["stall"].Value<string>() : string.Empty;
            string sex = jObj["sex"] != null ? jObj["sex"].Value<string>() : string.Empty;

            // Fifteen strings, passed in the order they were read above.
            JObject j = WebApi.ExportJobList(ids, corpId, ajax, timeType, time, joyType, from, status, channel, state, relation, joyStatus, star, stall, sex);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS download fields are read on the next line.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Retry with identical arguments before giving up.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    // The logged reply covers both a close code and any other unexpected code.
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Reads exactly the same keys as ExportPost, with the same required and optional rules,
        /// but sends them to WebApi.ExportProgressList. The reply handling has no "close" branch.
        /// </summary>
        private void ExportProgress(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string ids = jObj["postIds"].ToString();
            string corpId = jObj["corpId"].ToString();
            string ajax = jObj["ajax"].ToString();
            string timeType = jObj["timeType"].ToString();
            string time = jObj["time"].ToString();
            string joyType = jObj["joyType"].ToString();
            string from = jObj["from"].ToString();
            string status = jObj["status"].ToString();
            string channel = jObj["channel"].ToString();
            string state = jObj["state"].ToString();
            string relation = jObj["relation"] != null ? jObj["relation"].Value<string>() : string.Empty;
            string joyStatus = jObj["joyStatus"] != null ? jObj["joyStatus"].Value<string>() : string.Empty;
            string star = jObj["star"] != null ? jObj["star"].Value<string>() : string.Empty;
            string stall = jObj["stall"] != null ? jObj["stall"].Value<string>() : string.Empty;
            string sex = jObj["sex"] != null ? jObj["sex"].Value<string>() : string.Empty;

            // Argument order matches ExportPost's call to ExportJobList.
            JObject j = WebApi.ExportProgressList(ids, corpId, ajax, timeType, time, joyType, from, status, channel, state, relation, joyStatus, star, stall, sex);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // Order kept: the STS values used for the download are read only after GetSTS
                    // has run.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }
       
        /// <summary>
        /// Progress analysis report: reads three required keys, ambitusType, beginTime and endTime,
        /// and passes them in that order. The reply handling has no "close" branch.
        /// </summary>
        private void ExportProgressAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string ambitusType = jObj["ambitusType"].ToString();
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();


            JObject j = WebApi.ExportProgressAnalysisReport(ambitusType, beginTime,endTime);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read below.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt with unchanged arguments.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Workload analysis report. It takes the same three required keys as
        /// ExportProgressAnalysisReport, in the same order, and sends them to a different endpoint.
        /// </summary>
        private void ExportWorkloadAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string ambitusType = jObj["ambitusType"].ToString();
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();


            JObject j = WebApi.ExportWorkloadAnalysisReport(ambitusType, beginTime, endTime);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read for the download.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Workload resume report: only beginTime and endTime are required from _json.
        /// </summary>
        private void ExportWorkloadResumeAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();


            JObject j = WebApi.ExportWorkloadResumeAnalysisReport(beginTime, endTime);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }
                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // Order kept: GetSTS first, then the STS values passed to the download.
                    WebApi.GetSTS(2);
                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final attempt; if it also returns false, the timeout message
                        // and a log entry follow.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Funnel report: reads postIds, beginTime, endTime and flowType. The call below passes
        /// them in a different order from the reads: beginTime, endTime, ids, flowType.
        /// </summary>
        private void ExportFunnelDetailReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string ids = jObj["postIds"].ToString();
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();
            string flowType = jObj["flowType"].ToString();


            JObject j = WebApi.ExportFunnelDetailReport(beginTime, endTime, ids, flowType);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read below.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Channel efficiency report: postIds, ambitusType, beginTime and endTime are required and
        /// passed in that order.
        /// </summary>
        private void ExportChannelEfficiencyAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string postIds = jObj["postIds"].ToString();
            string ambitusType = jObj["ambitusType"].ToString();
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();


            JObject j = WebApi.ExportChannelEfficiencyAnalysisReport(postIds, ambitusType, beginTime, endTime);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read below.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Demand analysis report: only beginTime and endTime are required. Its default file name
        /// uses the same prefix as DemandData.
        /// </summary>
        private void ExportDemandAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();


            JObject j = WebApi.ExportDemandAnalysisReport(beginTime, endTime);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read below.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Resume increment report: beginTime, endTime and OrgId are required. The key is spelled
        /// with a capital O, unlike the other keys read in this file.
        /// </summary>
        private void ExportResumeIncrementAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();
            string orgId = jObj["OrgId"].ToString();


            JObject j = WebApi.ExportResumeIncrementAnalysisReport(beginTime, endTime, orgId);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read below.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        /// <summary>
        /// Resume source report: reads the same three keys as ExportResumeIncrementAnalysisReport
        /// and calls a different endpoint.
        /// </summary>
        private void ExportResumeSourceAnalysisReport(string SavePath)
        {
            JObject jObj = JObject.Parse(_json);
            string beginTime = jObj["beginTime"].ToString();
            string endTime = jObj["endTime"].ToString();
            string orgId = jObj["OrgId"].ToString();

            JObject j = WebApi.ExportResumeSourceAnalysisReport(beginTime, endTime, orgId);
            if (j != null && j["success"].Value<bool>())
            {
                if (j["code"].ToString() == "ok")
                {
                    if (isClose())
                    {
                        return;
                    }

                    string url_temp = j["data"].ToString();
                    Thread.Sleep(2000);
                    // GetSTS runs before the STS fields are read below.
                    WebApi.GetSTS(2);

                    if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                    {
                        if (isClose())
                        {
                            return;
                        }

                        Invoke(new MethodInvoker(() =>
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    else
                    {
                        // Second and final download attempt.
                        if (FileDeal.DownFile_huanan(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, url_temp, SavePath, UserToken.time_diff))
                        {
                            if (isClose())
                            {
                                return;
                            }

                            Invoke(new MethodInvoker(() =>
                            {
                                DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            SetMsg("导出文件超时，请联系管理员");
                            WebApi.Log(@"To FrmExport 下载文件异常：" + url_temp);
                        }
                    }
                }
                else if (j["code"].ToString() == "tooMuch")
                {
                    SetMsg("导出数量超过阈值");
                }
                else
                {
                    SetMsg("导出文件异常，请联系管理员");
                    WebApi.Log(@"To FrmExport 下载文件异常：" + j.ToString());
                }
            }
            else
            {
                SetMsg("导出失败，请联系管理员！");
            }
        }

        #endregion

        #region 自定义函数
        /// <summary>
        /// The "close" reply from the worker thread ends here. On the UI thread the prompt is shown
        /// modal over this dialog and disposed once the user closes it; the OK button then becomes
        /// a retry button. If the dialog is already gone, nothing is shown.
        /// </summary>
        private void ShowClientClosed(string msg)
        {
            if (isClose())
            {
                return;
            }
            Invoke(new MethodInvoker(() =>
            {
                FrmMessageBox frmMsg = new FrmMessageBox(msg, MessageBoxButtons.OK, "确认", "", "确定", MessageBoxIcon.Warning);
                // Invoke waits until the delegate returns, so the worker thread stays blocked here
                // until the user closes this prompt.
                frmMsg.ShowDialog(this);
                frmMsg.Dispose();
                // Same re-enable step as in SetMsg: the button is relabelled for another try.
                ucButton_OK.Text = @"重新导出";
                ucButton_OK.Enabled = true;
            }));
        }

        /// <summary>
        /// Routes every failure message from the worker thread onto the UI thread. If the form has
        /// no handle, the message is dropped and the button is left as it is. Invoke blocks the
        /// worker until ShowWarn returns.
        /// </summary>
        private void SetMsg(string msg)
        {
            if (IsHandleCreated)
            {

                Invoke(new MethodInvoker(() =>
                {
                    // Re-enabled before the warning, so the retry label is already showing while
                    // the warning is displayed.
                    ucButton_OK.Text = @"重新导出";
                    ucButton_OK.Enabled = true;

                    ShowWarn(msg, false);
                }));
            }
        }
        /// <summary>
        /// Ends the dialog with Cancel. A running export task is not stopped by this; it keeps
        /// going and relies on isClose before touching the form.
        /// </summary>
        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// lb_msghtml is a DUI control hosted inside baseCtrl_mail, which starts at 1x1 in the
        /// designer. Copying the label's size onto the host keeps its area equal to the text, and
        /// SetHtmlLable relies on that when it centres the host.
        /// </summary>
        private void lb_msghtml_SizeChanged(object sender, EventArgs e)
        {
            this.baseCtrl_mail.Width = this.lb_msghtml.Width;
            this.baseCtrl_mail.Height = this.lb_msghtml.Height;
        }


        /// <summary>
        /// Lets the caller set the OK button's label and enabled state. The new label also re-runs
        /// ucButton_OK_TextChanged, so the button is resized to fit.
        /// </summary>
        public void SetOkButton(bool isEnable, string txt)
        {
            this.ucButton_OK.Text = txt;
            this.ucButton_OK.Enabled = isEnable;
        }

        private void ucButton_OK_TextChanged(object sender, EventArgs e)
        {
            // Measures the label without padding; the button gets 30 px on top of that, so text
            // measuring 48 px wide gives a 78 px button. The right-to-left flow panel then shifts
            // the buttons to keep them right-aligned.
            Size size = TextRenderer.MeasureText(this.ucButton_OK.Text, this.ucButton_OK.Font, new Size(0, 0), TextFormatFlags.NoPadding);
            this.ucButton_OK.Width = size.Width + 30;
        }
        private void ucButton_Cancel_TextChanged(object sender, EventArgs e)
        {
            // Same sizing rule as the OK button: measured width plus 30 px.
            Size size = TextRenderer.MeasureText(this.ucButton_Cancel.Text, this.ucButton_Cancel.Font, new Size(0, 0), TextFormatFlags.NoPadding);
            this.ucButton_Cancel.Width = size.Width + 30;
        }
        /// <summary>
        /// True while the form is being disposed, once it is disposed, or when it has no window
        /// handle. Calling Invoke on such a form throws, so the worker checks this before
        /// marshalling.
        /// </summary>
        private bool isClose()
        {
            if (this.Disposing || this.IsDisposed || !this.IsHandleCreated)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// pnl_loading fills the client area and starts hidden. It is brought to the front only
        /// when shown, so it covers the message and buttons; hiding it does not change the z-order.
        /// </summary>
        public void SetIsLoading(bool isloading)
        {
            if (isloading)
            {
                this.pnl_loading.BringToFront();
            }
            this.pnl_loading.Visible = isloading;
        }

        /// <summary>
        /// Replaces the message after construction. AutoSize and the designer positions of the icon
        /// and text host are restored first, so SetHtmlLable measures the new text from the same
        /// starting state as the first layout. The form height added by earlier calls is not
        /// undone.
        /// </summary>
        public void SetMessage(string msg)
        {
            lb_msghtml.AutoSize = true;
            pic_flag.Location = new Point(40, 45);
            baseCtrl_mail.Location = new Point(75, 40);
            // Same stripping of << and >> as in the constructor, and a null msg throws here too.
            msg = msg.Replace(@"<<", "").Replace(@">>", "");
            this.lb_msghtml.Text = string.Format(@"{0}", msg);

            // Re-runs the same three-case sizing used at Load.
            SetHtmlLable();
        }


        #endregion
    }
}
