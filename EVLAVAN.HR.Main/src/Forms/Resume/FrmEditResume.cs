/*
 * Hosts an embedded web editor for creating or editing one resume and saves it either as a
 * structured form or as free HTML. On load it points the editor at the edit page for Rid and, on a
 * worker task, fills the editor's folder, source, job and status from the server while recording
 * those values in resumeOldModel; once the page reports a successful load, the page's form JSON is
 * added to that snapshot too. Save validates job and status, then sends the structured tab through
 * SubmitStandard and EditResume on background threads, or the blank tab through SubmitBlank and
 * the grab queue. An existing resume whose values match the snapshot is closed without a server
 * call, and UI updates from worker threads are marshalled through Invoke or BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.Resume;
using EVLAVAN.HR.Model;
using Component = System.ComponentModel.Component;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 快速添加简历界面
    /// </summary>
    public class FrmEditResume : FrmBaseForm
    {

        /// <summary>
        /// Resume id; a value above 0 means an existing resume is edited, and 0 or less means a new
        /// one, which switches the window title, the editor's edit state and the path GetOtherInfo
        /// takes.
        /// </summary>
        private int rid;
        
        /// <summary>
        /// 简历id
        /// </summary>
        public int Rid
        {
            get => rid;
            set => rid = value;
        }

        /// <summary>
        /// When true, save requires both a job and a progress status; when false, the two must be
        /// given together or both left empty.
        /// </summary>
        private bool _isRecruitAdd = false;

        private DSkin.Controls.DSkinDateTimePicker dtp = new DSkin.Controls.DSkinDateTimePicker();

        /// <summary>
        /// 招聘需求新增简历
        /// </summary>
        public bool IsRecruitAdd
        {
            get => _isRecruitAdd;
            set => _isRecruitAdd = value;
        }

        /// <summary>
        /// Folder preselected in the editor for a new resume only; GetOtherInfo passes it to
        /// SetFolder when rid is 0 or less.
        /// </summary>
        private FolderTreeNode_new ftnode;

        /// <summary>
        /// 文件夹Id
        /// </summary>
        public FolderTreeNode_new Ftnode
        {
            get => ftnode;
            set => ftnode = value;
        }

        /// <summary>
        /// Job preselected in the editor for a new resume only; ignored when an existing resume is
        /// loaded, whose job comes from the server instead.
        /// </summary>
        private JobTitle _job;
        /// <summary>
        /// 绑定职位
        /// </summary>
        public JobTitle Job
        {
            get => _job;
            set => _job = value;
        }

        /// <summary>
        /// Set to the submitted form JSON after a successful structured save, so the caller can
        /// read what was sent once the dialog returns OK.
        /// </summary>
        private string _editData;
        /// <summary>
        /// 编辑后的数据
        /// </summary>
        public string EditData
        {
            get => _editData;
            set => _editData = value;
        }

        /// <summary>
        /// 重新绑定数据时
        /// </summary>
        public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);
        /// <summary>
        /// Raised on the UI thread after a successful structured save with sender null, isEnable
        /// false and isSelectItem true; subscribers are not notified for blank saves.
        /// </summary>
        [Description("重新绑定数据时")]
        public event ReDataBindEventHandler ReDataBind;

        private Rectangle _Rectangle;

        private EVLAVAN.HR.Model.Resume resume;

        /// <summary>
        /// 创建一个简历编辑类
        /// </summary>
        public FrmEditResume()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditResumeForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Skipping the rest at design time keeps the designer from loading the page or
                // starting the network task.
                if (DesignMode)
                {
                    return;
                }
                // The editor must know the id and edit state before LoadUrl, and the LoadingFinish
                // handler is attached before loading so a quick load is not missed.
                this._ucHtmlEditResume.Rid = rid;
                this._ucHtmlEditResume.IsEditState = rid > 0;
                this._ucHtmlEditResume.LoadingFinish += _ucHtmlEditResume_LoadingFinish;
                Text = Rid > 0 ? "编辑简历" : "新建简历";
                // The page URL is the ResumeEdit address with the id as the rid query value, for
                // example rid=0 for a new resume, wrapped by LoginGotoUrl.
                _ucHtmlEditResume.LoadUrl(UrlManage.LoginGotoUrl(string.Format("{1}?rid={0}", rid, UrlManage.ResumeEdit)));
                // GetOtherInfo does network and database work, so it runs on a thread-pool task
                // and reaches the controls only through Invoke or BeginInvoke.
                var task = new Task(() => GetOtherInfo());
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("【简历编辑窗体】error:" + ex.ToString());
            }
        }

        private void _ucHtmlEditResume_LoadingFinish(object sender, BelriRio.LoadingFinishEventArgs e)
        {
            // Only a successful page load captures the form snapshot; a failed load leaves
            // submitData empty, so IsVerifyData will see a difference and the save goes to the
            // server.
            if (e.LoadingResult == BelriRio.mbLoadingResult.MB_LOADING_SUCCEEDED)
            {
                this.GetFormInformation();
            }
        }

        /// <summary>
        /// 获取表格的相关信息
        /// </summary>
        private void GetFormInformation()
        {
            // Waits 500 ms after the load event, then asks the page for its form data; the
            // callback copies source and de_job_title from resumeOldModel into the JSON, as
            // SubmitStandard does for the new data, and stores the compact string as the
            // snapshot's submitData. Those two snapshot values are filled by GetOtherInfo on
            // another task.
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(500);
                _ucHtmlEditResume.GetResumeFormData(data =>
                {
                    if (!string.IsNullOrEmpty(data))
                    {
                        JObject backObj = JObject.Parse(data);
                        if (backObj != null && backObj["data"] != null)
                        {
                            if (backObj["status"].Value<bool>())
                            {
                                backObj["data"]["old_source_value"] = resumeOldModel.source;
                                backObj["data"]["de_job_title"] = resumeOldModel.de_job_title;
                                resumeOldModel.submitData = backObj["data"].ToString(Formatting.None);
                            }
                        }
                    }
                });
            });
        }



        /// <summary>
        /// Loads progress and job details of the resume from the server and pushes them into the
        /// editor; it also stores status and job in resumeOldModel for the unchanged check. It runs
        /// on the worker task started at load, returning early when the response or its data is
        /// missing or empty.
        /// </summary>
        private void GetResumeInfo()
        {
            var res = WebApi.GetResumeInfo(Rid);
            if (res == null || res["data"] == null || res["data"].Count() == 0)
            {
                return;
            }
            int status = -1;
            if (res != null)
            {
                if (res["data"].Count() > 0)
                {
                    var resumePR = res["data"][$"resume_pr"];
                    if (resumePR != null && resumePR.Count() > 0)
                    {
                        // procedure_status is parsed as an integer and stored back as text, so a
                        // value such as "3" is kept as "3" in the snapshot and sent to the editor.
                        status = int.Parse(resumePR["procedure_status"].ToString());
                        this.resumeOldModel.procedure_status = status.ToString();
                        this.resumeOldModel.procedure_title = resumePR["procedure_title"].ToString();
                        if (this.InvokeRequired)
                        {
                            if(this.IsDisposed)return;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this._ucHtmlEditResume.SetResumeStatus(status.ToString());
                            }));
                        }
                        else
                        {
                            this._ucHtmlEditResume.SetResumeStatus(status.ToString());
                        }
                    }
                }
                // The job id is read from job_interested's procedure_title field; a missing or
                // non-numeric value leaves id at 0, while the name comes from job_title_name.
                var jobData = res["data"][$"job_interested"];
                if (jobData != null && jobData.Count() > 0)
                {
                    // Both branches build the same JobTitle; the first only marshals the SetJob
                    // call onto the UI thread and returns if the form is already disposed.
                    if (this.InvokeRequired)
                    {
                        if(this.IsDisposed)return;
                        int job_title_id = 0;
                        if (jobData["procedure_title"] != null)
                        {
                            int.TryParse(jobData["procedure_title"].ToString(), out job_title_id);
                        }
                        string jobName = jobData["job_title_name"].ToString();
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this._ucHtmlEditResume.SetJob(new JobTitle()
                            {
                                id = job_title_id,
                                name = jobName
                            });
                        }));
                    }
                    else
                    {
                        int job_title_id = 0;
                        if (jobData["procedure_title"] != null)
                        {
                            int.TryParse(jobData["procedure_title"].ToString(), out job_title_id);
                        }
                        string jobName = jobData["job_title_name"].ToString();
                        this._ucHtmlEditResume.SetJob(new JobTitle()
                        {
                            id = job_title_id,
                            name = jobName
                        });
                    }
                }
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBtnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditResumeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The page's script side is torn down before the editor control is disposed, so no
            // script call reaches a disposed control.
            _ucHtmlEditResume.DestroyJs();
            this._ucHtmlEditResume.Dispose();
        }

        /// <summary>
        /// Delegate matching SetBtn so it can re-invoke itself on the UI thread.
        /// </summary>
        private delegate void DGSetBtn(string msg, bool isEnable);

        /// <summary>
        /// Sets the save button's caption and enabled state from any thread; when called off the UI
        /// thread it re-calls itself through Invoke, which blocks until the update is done.
        /// </summary>
        private void SetBtn(string msg, bool isEnable)
        {
            if (this.InvokeRequired)
            {
                DGSetBtn dg = new DGSetBtn(SetBtn);
                this.Invoke(dg, new object[] { msg, isEnable });
            }
            else
            {
                this.btn_save.Text = msg;
                this.btn_save.Enabled = isEnable;
            }
        }

        /// <summary>
        /// 确定保存信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinbtnSure_Click(object sender, EventArgs e)
        {
            // The message label is hidden on every attempt, so only the error from this attempt is
            // shown.
            lb_msg.Visible = false;
            try
            {
                var jobId = this._ucHtmlEditResume.GetJobId();
                var statusId = this._ucHtmlEditResume.GetResumeStatus();
                // The page can return the text "null" for an unselected job, which is turned into
                // an empty string before the checks.
                jobId = jobId == "null" ? string.Empty : jobId;
                if (_isRecruitAdd)
                {
                    if (string.IsNullOrEmpty(jobId))
                    {
                        this.lb_msg.Text = "请选择职位";
                        this.lb_msg.Visible = true;
                        return;
                    }
                    if (string.IsNullOrEmpty(statusId))
                    {
                        this.lb_msg.Text = "请选择进展状态";
                        this.lb_msg.Visible = true;
                        return;
                    }
                }
                else
                {
                    // Outside recruit mode job and status must be both set or both empty; for
                    // example job "12" with an empty status shows "请选择进展状态", and both empty
                    // passes.
                    if (string.IsNullOrEmpty(jobId) && !string.IsNullOrEmpty(statusId))
                    {
                        this.lb_msg.Text = "请选择职位";
                        this.lb_msg.Visible = true;
                        return;
                    }
                    else if (!string.IsNullOrEmpty(jobId) && string.IsNullOrEmpty(statusId))
                    {
                        this.lb_msg.Text = "请选择进展状态";
                        this.lb_msg.Visible = true;
                        return;
                    }
                }
                // The button is disabled with "保存中" before submission; the paths that end a save
                // in failure or close the form without a server call restore "保存".
                SetBtn("保存中", false);
                // Tab 0 is the structured form sent as JSON; any other tab is a free HTML resume
                // saved through the grab queue.
                if ((this._ucHtmlEditResume.TabBarSelectedIndex() == 0))
                {
                    SubmitStandard();
                }
                else
                {
                    SubmitBlank();
                }
            }
            catch (Exception ex)
            {
                SetBtn("保存", true);
                WebApi.Log("【编辑简历窗体保存数据】error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Asks the editor for its form JSON and, in the callback, validates the folder, builds a
        /// snapshot of the new values and either closes the form when nothing changed or starts
        /// EditResume on a background thread. Every exit that does not submit puts the button back
        /// to "保存".
        /// </summary>
        private void SubmitStandard()
        {
            Action<string> callback = v =>
            {
                string data = v;
                int channelId = 0;
                string pgxml = "",
                    file = "",
                    filePathMD5 = "",
                    source_url = "",
                    last_time = "";
                string out_reason = this._ucHtmlEditResume.OutReason,
                    remark = this._ucHtmlEditResume.Remark;
                if (!string.IsNullOrEmpty(data))
                {
                    JObject job = JObject.Parse(data);
                    if (job != null && job["data"] != null)
                    {
                        if (job["status"].Value<bool>())
                        {
                            BindCBModel cbsource = this._ucHtmlEditResume.GetResumeSource();
                            // An empty or null source selection gives 0; otherwise the id text is
                            // parsed, for example "5" gives 5.
                            int source = (cbsource != null && (cbsource.Id != string.Empty)) ? int.Parse(cbsource.Id) : 0;
                            int cate = 0;
                            string folderId = "";
                            string job_title = "",
                                    job_status = "";
                            // The same two keys are added and the JSON is serialized with
                            // Formatting.None, as GetFormInformation does, so the string compare
                            // in IsVerifyData can match when nothing was edited.
                            job["data"]["old_source_value"] = source;
                            job["data"]["de_job_title"] = this._ucHtmlEditResume.GetDeJobtitle();
                            pgxml = job["data"].ToString(Formatting.None);
                            if (!string.IsNullOrEmpty(pgxml))
                            {
                                var folder = _ucHtmlEditResume.GetFolder();
                                // Folder id "-1" marks no folder chosen; the message is set
                                // through Invoke because this callback may run off the UI thread.
                                if (folder == null || folder.folderId == "-1")
                                {
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        lb_msg.Text = "请选择文件夹";
                                        lb_msg.Visible = true;
                                        SetBtn("保存", true);
                                    }));
                                    return;
                                }

                                // The server id of the folder node is used when a node is
                                // attached; otherwise the folder's own folderId text is sent.
                                folderId = folder.folder==null?folder.folderId:folder.folder.serverID.ToString();
                                cate = folder == null ? 0 : folder.cate;

                                //职位名字处理
                                job_title = this._ucHtmlEditResume.GetJobId();
                                job_status = this._ucHtmlEditResume.GetResumeStatus();
                                this._ucHtmlEditResume.GetUpdateTime();
                                last_time = this._ucHtmlEditResume.GetUpdateTime().ToString("yyyy-MM-dd HH:mm:ss");
                                ResumeOldModel newResumeModel = new ResumeOldModel()
                                {
                                    procedure_status = job_status,
                                    procedure_title = job_title,
                                    folderId = folderId,
                                    source = source,
                                    de_job_title = this._ucHtmlEditResume.GetDeJobtitle(),
                                    last_time = last_time,
                                    submitData = pgxml
                                };
                                // Only an existing resume can skip the server; when every compared
                                // value matches the snapshot the form just closes without a
                                // result, and a new resume is always submitted.
                                if (rid > 0 && IsVerifyData(newResumeModel))
                                {
                                    SetBtn("保存", true);
                                    this.Close();
                                    return;
                                }
                                //提交数据到服务器
                                SumbitResume(rid, 0, pgxml, channelId,
                                    file, source, cate, folderId,
                                    filePathMD5, job_title, job_status, source_url, last_time,
                                    out_reason, remark);
                            }
                            else
                            {
                                SetBtn("保存", true);
                            }
                        }
                        else
                        {
                            // A false status from the page shows its error_message and restores
                            // the button.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.lb_msg.Text = job["error_message"].ToString();
                                this.lb_msg.Visible = true;
                            }));
                            SetBtn("保存", true);
                        }
                    }
                    else
                    {
                        SetBtn("保存", true);
                    }
                }
                else
                {
                    SetBtn("保存", true);
                }
            };
            // When the request for form data cannot be issued, the callback will not run, so the
            // button is restored here.
            if (!_ucHtmlEditResume.GetResumeFormData(callback))
            {
                SetBtn("保存", true);
            }
        }

        /// <summary>
        /// Returns true when the new values equal the snapshot taken at load; it first turns null,
        /// empty and the text "null" into an empty string on both sides of procedure_status and
        /// procedure_title, so for example "null" and "" compare equal. It then compares folderId,
        /// source, status, title, last_time and submitData in turn and returns false at the first
        /// difference.
        /// </summary>
        private bool IsVerifyData(ResumeOldModel newResumeModel)
        {
            if (string.IsNullOrEmpty(newResumeModel.procedure_status) || newResumeModel.procedure_status == "null")
            {
                newResumeModel.procedure_status = string.Empty;
            }
            if (string.IsNullOrEmpty(resumeOldModel.procedure_status) || resumeOldModel.procedure_status == "null")
            {
                resumeOldModel.procedure_status = string.Empty;
            }
            if (string.IsNullOrEmpty(newResumeModel.procedure_title) || newResumeModel.procedure_title == "null")
            {
                newResumeModel.procedure_title = string.Empty;
            }
            if (string.IsNullOrEmpty(resumeOldModel.procedure_title) || resumeOldModel.procedure_title == "null")
            {
                resumeOldModel.procedure_title = string.Empty;
            }
            if (newResumeModel.folderId != resumeOldModel.folderId)
            {
                return false;
            }
            else if (newResumeModel.source != resumeOldModel.source)
            {
                return false;
            }
            else if (newResumeModel.procedure_status != resumeOldModel.procedure_status)
            {
                return false;
            }
            else if (newResumeModel.procedure_title != resumeOldModel.procedure_title)
            {
                return false;
            }
            else if (newResumeModel.last_time != resumeOldModel.last_time)
            {
                return false;
            }
            else if (newResumeModel.submitData != resumeOldModel.submitData)
            {
                return false;
            }

            return true;
        }

        private List<Work_experience> work_list = new List<Work_experience>();
        private List<string> delworkIdList = new List<string>();
        private List<string> msgList = new List<string>();
        private ResumeBLL resumeBLL = new ResumeBLL();

        //进行解析
        private void SubmitBlank()
        {
            // Saves the free HTML tab as a new blank resume: checks folder and content, writes the
            // HTML to a file and hands a queue entry to ResumeGrabManage on a background task,
            // then reacts to the returned flag.
            var folder = _ucHtmlEditResume.GetFolder();
            if (folder == null || folder.folderId == "-1")
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    lb_msg.Text = "请选择文件夹";
                    lb_msg.Visible = true;
                    SetBtn("保存", true);
                }));
                return;
            }

            // Content is rejected when it is null or whitespace, or when it is empty once passed
            // through ReplaceHtmlTag and trimmed.
            if (string.IsNullOrWhiteSpace(this._ucHtmlEditResume.GetHtmlContent) || string.IsNullOrEmpty(EVLAVAN.HR.Common.Config.ReplaceHtmlTag(this._ucHtmlEditResume.GetHtmlContent, 0).Trim()))
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.lb_msg.Text = "简历内容不能为空";
                    this.lb_msg.Visible = true;
                    this.SetBtn("保存", true);
                }));
                return;
            }


            var html = this._ucHtmlEditResume.GetHtmlContent;
            // One timestamp string is used for the HTML body, the file created from it and the
            // title of the grab parameters, so they all share the same second.
            string time = $"{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}";
            string filebody = FilesHelper.GetHtml(html, time);
            string htmlpath = FilesHelper.CreateHtml(filebody, time);
            // Job, status, folder, out reason and remark come from the editor as on the structured
            // tab, with both ids and display names passed; channel and source are 0.
            ResumeGrabParameter param = new ResumeGrabParameter()
            {
                channel = 0,
                channel_name = string.Empty,
                source = 0,
                cate = 3,
                folderId = folder.folder == null?folder.folderId : folder.folder.serverID.ToString(),
                procedure_title = this._ucHtmlEditResume.GetJobId(),
                procedure_title_text = this._ucHtmlEditResume.GetJobName(),
                de_job_title = this._ucHtmlEditResume.GetDeJobtitle(),
                procedure_status = this._ucHtmlEditResume.GetResumeStatus(),
                procedure_status_text = this._ucHtmlEditResume.GetResumeStatusName(),
                title = time,
                out_reason = this._ucHtmlEditResume.OutReason,
                remark = this._ucHtmlEditResume.Remark
            };
            // The "N" format gives 32 hex digits without hyphens, used as the queue entry's id.
            var guid = Guid.NewGuid().ToString("N");
            ResumeGrabQueueInfo info = new ResumeGrabQueueInfo()
            {
                guid = guid,
                type = EnumResumeGrabType.Other,
                path = htmlpath,
                html = filebody,
                msg = "",
                flag = (int)EnumSaveResumeFlag.Success_1,
                time = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now),
                param = param
            };
            // The save runs on a thread-pool task; each outcome that touches controls goes through
            // Invoke. A null result, or a flag not listed in the switch, changes nothing on the
            // form.
            Task.Factory.StartNew(() =>
            {
                var resultInfo = ResumeGrabManage.GetInstance().SaveBlankResume(info);
                if (resultInfo != null)
                {
                    switch ((EnumSaveResumeFlag)resultInfo.flag)
                    {
                        case EnumSaveResumeFlag.InsertFailure_0:
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lb_msg.Visible = true;
                                    this.lb_msg.Text = resultInfo.msg;
                                    this.SetBtn("保存", true);
                                }));
                            }
                            break;
                        // A verified save re-enables the button and sets DialogResult to OK, which
                        // ends the modal dialog.
                        case EnumSaveResumeFlag.SuccessAndVerify_2:
                            {
                                this.Invoke(new MethodInvoker(() => this.SetBtn("保存", true)));
                                this.DialogResult = DialogResult.OK;
                            }
                            break;
                        case EnumSaveResumeFlag.SuccessUnVerify_3:
                            {

                            }
                            break;
                        case EnumSaveResumeFlag.ParsedHas_7:
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lb_msg.Visible = true;
                                    this.lb_msg.Text = resultInfo.msg;
                                    this.SetBtn("保存", true);
                                }));
                            }
                            break;
                        case EnumSaveResumeFlag.SameHas_4:
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lb_msg.Visible = true;
                                    this.lb_msg.Text = resultInfo.msg;
                                    this.SetBtn("保存", true);
                                }));
                            }
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Snapshot of the resume as loaded, filled by GetOtherInfo, GetResumeInfo and
        /// GetFormInformation; IsVerifyData compares a save against it and writes empty strings
        /// into its status and title fields.
        /// </summary>
        ResumeOldModel resumeOldModel = new ResumeOldModel();

        /// <summary>
        /// 鼠标覆盖执行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBtnCancle_MouseEnter(object sender, EventArgs e)
        {
            // Highlights the hovered button text in blue; the cast leaves other senders untouched.
            var sk = sender as DSkin.Controls.DSkinButton;
            if (sk != null)
            {
                sk.ForeColor = ColorTranslator.FromHtml("#FF4C87FB");
            }
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBtnCancle_MouseLeave(object sender, EventArgs e)
        {
            // Restores the grey text colour when the pointer leaves the button.
            var sk = sender as DSkin.Controls.DSkinButton;
            if (sk != null)
            {
                sk.ForeColor = Color.FromArgb(146, 148, 167);
            }
        }

        /// <summary>
        /// 提交简历
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="iSgrab"></param>
        /// <param name="resume"></param>
        /// <param name="channelId"></param>
        /// <param name="file"></param>
        /// <param name="source"></param>
        private void SumbitResume(int rid, int iSgrab, string resume, int channelId,
             string file, int source, int cate, string folderId, string filePathMd5,
             string procedure_title, string procedure_status, string source_url, string last_time,
             string out_reason, string remark)
        {
            // The 15 values are packed into one object array for the thread; EditResume reads them
            // by index, so the order here, with cate at index 12 after last_time rather than next
            // to source, must stay the same in both methods. As a background thread it does not
            // keep the process alive on exit.
            Thread resThread = new Thread(new ParameterizedThreadStart(EditResume));
            resThread.IsBackground = true;
            resThread.Start(new object[] {
                rid, iSgrab, resume, channelId, file, source, folderId, filePathMd5,
                procedure_title, procedure_status, source_url, last_time,cate,out_reason,remark
            });
        }

        /// <summary>
        /// Runs on the thread started by SumbitResume: unpacks the arguments, sends the edit
        /// through WebApi.EditResume and reports the result on the UI thread. Any exception is only
        /// written to the log.
        /// </summary>
        private void EditResume(object obj)
        {
            try
            {
                int rid = (int)((object[])obj)[0];
                int iSgrab = (int)((object[])obj)[1];
                string resume = (string)((object[])obj)[2];
                int channelId = (int)((object[])obj)[3];
                string file = (string)((object[])obj)[4];
                int source = (int)((object[])obj)[5];
                string folderid = (string)((object[])obj)[6];
                string filePathMd5 = (string)((object[])obj)[7];
                string procedure_title = (string)((object[])obj)[8];
                string procedure_status = (string)((object[])obj)[9];
                string source_url = (string)((object[])obj)[10];
                string last_time = (string)((object[])obj)[11];
                int cate = (int)((object[])obj)[12];
                string out_reason = (string)((object[])obj)[13];
                string remark = (string)((object[])obj)[14];
                var job = WebApi.EditResume(rid, iSgrab, resume, channelId, file, source, cate,
                    folderid, filePathMd5, procedure_title, procedure_status, source_url,
                    last_time, 0, out_reason, remark, 5, "");

                // Whenever the server answered with a status, success or not, the local upload
                // queue is told to continue.
                if (job != null && job["status"] != null)
                {
                    ResumeLocalUpload.GetInstance().ContinueFileQeueAndResume();

                    if (job["status"].Value<bool>())
                    {
                        if (ReDataBind != null)
                        {
                            // Invoke on a disposed form would throw, so each branch returns first
                            // when the form is gone.
                            if (this.IsDisposed) return;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                ReDataBind(null, false, true);
                                SetBtn("保存", true);
                            }));
                        }

                        // EditData keeps the JSON that was sent; setting DialogResult to OK then
                        // ends the modal dialog.
                        _editData = resume;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (this.IsDisposed) return;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.lb_msg.Visible = true;
                            this.lb_msg.Text = job["error_message"].ToString();
                            SetBtn("保存", true);
                        }));
                    }
                }
                else
                {
                    if (this.IsDisposed) return;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        lb_msg.Visible = true;
                        lb_msg.Text = "编辑失败，请重试";
                        SetBtn("保存", true);
                    }));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log($"【编辑简历error】{ex}");
            }
        }


        /// <summary>
        /// Disposes the designer container of components when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bottom panel with the message label, cancel and save buttons under a
        /// content panel that holds the HTML editor filling it; the save button runs
        /// dSkinbtnSure_Click, cancel closes the form, and Load and FormClosing are wired last.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditResume));
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this._ucHtmlEditResume = new ucHtmlEditResume();
            this.btn_save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_bottom.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_save);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Location = new System.Drawing.Point(0, 659);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(790, 70);
            this.pnl_bottom.TabIndex = 146;
            this.pnl_bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.DUIControls.Add(this.duiPictureBox1);
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg.Location = new System.Drawing.Point(12, 26);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(76, 18);
            this.lb_msg.TabIndex = 11;
            this.lb_msg.Text = "";
            this.lb_msg.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.lb_msg.Visible = false;
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiPictureBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
                global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small};
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(14, 18);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this._ucHtmlEditResume);
            this.pnl_content.Location = new System.Drawing.Point(1, 41);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(788, 615);
            this.pnl_content.TabIndex = 147;
            this.pnl_content.Text = "";
            // 
            // _ucHtmlEditResume
            // 
            this._ucHtmlEditResume.BackColor = System.Drawing.Color.Transparent;
            this._ucHtmlEditResume.BitmapCache = false;
            this._ucHtmlEditResume.BrowserMinWith = 760;
            this._ucHtmlEditResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ucHtmlEditResume.Location = new System.Drawing.Point(0, 0);
            this._ucHtmlEditResume.Name = "_ucHtmlEditResume";
            this._ucHtmlEditResume.OutReason = null;
            this._ucHtmlEditResume.Remark = null;
            this._ucHtmlEditResume.ReturnInfo = null;
            this._ucHtmlEditResume.RightBottom = ((System.Drawing.Image)(resources.GetObject("_ucHtmlEditResume.RightBottom")));
            this._ucHtmlEditResume.Size = new System.Drawing.Size(788, 615);
            this._ucHtmlEditResume.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.AdaptImage = true;
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_save.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_save.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderPenHov = null;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.DisIcon = null;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_save.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_save.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_save.HoverIcon = null;
            this.btn_save.HoverImage = null;
            this.btn_save.HoverIsShowButtonBorder = false;
            this.btn_save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_save.HoverTextColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.IconLocationType = 1;
            this.btn_save.IconPadding = 0;
            this.btn_save.IconTopPadding = 0;
            this.btn_save.IconToTextPadding = 0;
            this.btn_save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_save.IsDrawText = false;
            this.btn_save.IsIconLeftToRight = true;
            this.btn_save.IsPureColor = true;
            this.btn_save.IsShowText = true;
            this.btn_save.Location = new System.Drawing.Point(390, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_save.PressedIcon = null;
            this.btn_save.PressedImage = null;
            this.btn_save.PressedTextColor = System.Drawing.Color.White;
            this.btn_save.Radius = 32;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(80, 32);
            this.btn_save.TabIndex = 154;
            this.btn_save.Text = "保存";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.dSkinbtnSure_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(290, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.dSkinBtnCancle_Click);
            // 
            // FrmEditResume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(790, 730);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEditResume";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Radius = 4;
            this.ShowInTaskbar = false;
            this.Text = "编辑简历";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditResumeForm_FormClosing);
            this.Load += new System.EventHandler(this.EditResumeForm_Load);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_bottom.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer container; stays null unless components are added, which Dispose checks.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DSkin.Controls.DSkinPanel pnl_bottom;

        private DSkin.Controls.DSkinPanel pnl_content;

        /// <summary>
        /// Embedded HTML editor that holds every resume field; all reads and writes of folder,
        /// source, job, status and content go through it.
        /// </summary>
        private ucHtmlEditResume _ucHtmlEditResume;

        /// <summary>
        /// Red message label for validation and server errors, hidden until a message is shown.
        /// </summary>
        private DSkin.Controls.DSkinLabel lb_msg;

        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;

        private EVLAVAN.HR.Controls.SmButton btn_save;

        private EVLAVAN.HR.Controls.SmButton btn_cancel;

        /// <summary>
        /// 获取来源、文件夹和职位名称
        /// </summary>
        private void GetOtherInfo()
        {
            // An existing resume is read from the local database by id and team, then from the
            // server through GetResumeInfo; a new one only gets its defaults from Ftnode and Job.
            if (this.rid > 0)
            {
                ResumeBLL resumeBll = new ResumeBLL();
                EVLAVAN.HR.Model.Resume model = resumeBll.GetResume(this.rid, UserToken.TeamId);
                if (model != null)
                {
                    // A missing folder id becomes -1 and a missing source 0, the same defaults
                    // that are sent to the editor below.
                    resumeOldModel.folderId = model.folder_id.GetValueOrDefault(-1).ToString();
                    resumeOldModel.source = model.source.GetValueOrDefault(0);
                    resumeOldModel.de_job_title = model.de_job_title;
                    resumeOldModel.last_time = model.last_time;

                    if (this.IsDisposed)
                    {
                        return;
                    }
                    // BeginInvoke queues the editor updates without waiting, so GetResumeInfo can
                    // start its server call right after on this worker thread.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this._ucHtmlEditResume.SetFolder(model.folder_id.GetValueOrDefault(-1));
                        this._ucHtmlEditResume.SetUpdateTime(model.last_time);
                        this._ucHtmlEditResume.SetSource(model.source.GetValueOrDefault(0),model.source_name);
                        this._ucHtmlEditResume.SetDeJobTitle(model.de_job_title);
                    }));
                }
                GetResumeInfo();
            }
            else
            {
                if (this.IsDisposed)
                {
                    return;
                }
                // For a new resume source is cleared to 0 with an empty name, and the folder and
                // job given by the caller are preselected; Invoke waits for this to finish.
                this.Invoke(new MethodInvoker(() =>
                {
                    this._ucHtmlEditResume.SetSource(0,"");
                    this._ucHtmlEditResume.SetFolder(ftnode);
                    this._ucHtmlEditResume.SetJob(_job);
                }));
            }
        }

    }
}
