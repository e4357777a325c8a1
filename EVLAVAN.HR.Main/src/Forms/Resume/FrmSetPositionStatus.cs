/*
 * Lets the user set a position and a recruitment process status for one or more resumes, whose ids
 * come in `Rids` as a comma-separated list. On load, `Isbatch` decides the mode. In batch mode a
 * loading panel covers the form while the server sends candidate counts, and two mutually
 * exclusive "return" checkboxes appear; these counts decide whether each checkbox may be toggled.
 * The status is picked from a context menu. Elimination-type statuses open `FrmReasonMsg`, and its
 * remark, reason and mail settings are kept in fields until confirm. `btn_sure_Click` validates,
 * posts the change on a background task, then on the UI thread optionally sends mail, writes the
 * local job title and closes with OK.
 */
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 简历 设置职位及状态 窗体
    /// </summary>
    public partial class FrmSetPositionStatus : BaseForm.FrmBaseForm
    {
        #region 属性
        /// <summary>
        /// Position preselected in the dropdown on load; `btn_sure_Click` replaces the backing
        /// field with whatever the dropdown holds at confirm time.
        /// </summary>
        public JobTitle Job
        {
            get { return _job; }
            set
            {
                _job = value;
            }
        }
        private JobTitle _job = null;
        /// <summary>
        /// 流程状态
        /// </summary>
        public int Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                }
            }
        }
        /// <summary>
        /// Chosen status id, written by `SetStatus` and cleared by `btn_clear_Click`.
        /// `btn_sure_Click` resets it to 0 and recomputes it before sending. On load, values of 0
        /// or less and 28 are not preselected.
        /// </summary>
        private int _status;

        public EnumJobOptType JobOptType
        {
            get { return jobOptType; }
            set { jobOptType = value; }
        }
        private EnumJobOptType jobOptType;
        
        /// <summary>
        /// 简历Id
        /// </summary>
        public string Rids
        {
            get { return rids; }
            set { rids = value; }
        }
        /// <summary>
        /// Comma-separated resume ids. More than one entry means batch mode. It must be set before
        /// the form loads, because `Isbatch` splits it without a null check.
        /// </summary>
        private string rids;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Filled from the reason dialog when an elimination status is picked and emptied for any
        /// other status. Sent with the update request and reused in the mail.
        /// </summary>
        private string remark;
        public string OutReason
        {
            get { return outReason; }
            set { outReason = value; }
        }
        private string outReason;
        #endregion

        #region 构造函数
        public FrmSetPositionStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The job goes straight into the field; Load only shows it in the dropdown when its id is
        /// non-null and nonzero.
        /// </summary>
        public FrmSetPositionStatus(JobTitle job)
        {
            InitializeComponent();
            _job = job;
        }

        #endregion
        /// <summary>
        /// 设置数量
        /// </summary>
        private int totalCount { get; set; }
        /// <summary>
        /// Counts come from `GetJobProcedureCount` in batch mode and stay 0 otherwise. The checkbox
        /// click handlers subtract `jobCount` or `procedureCount` from `passCount` to find how many
        /// candidates block a return.
        /// </summary>
        private int passCount { get; set; }
        private int jobCount { get; set; }
        private int procedureCount { get; set; }
        #region 窗体加载等事件

        /// <summary>
        /// Ids returned by the update request; passed to mail sending and to the local job-title
        /// update.
        /// </summary>
        public List<int> list_ids = new List<int>();
        /// <summary>
        /// Mail settings captured from the reason dialog; they are used only after a successful
        /// update whose status is 12 with `isSendMail` set.
        /// </summary>
        private List<InterviewInfoModel> list_Source;
        private EmaiTplModel emaiTplModel;
        private List<e_email_attch> list_attach;
        private bool isSendMail = false;
        private JobTitle _jobTitle;
        /// <summary>
        /// Status the dialog opened with, captured in Load before any change. Choosing the same
        /// elimination status again skips the reason dialog.
        /// </summary>
        private int oldStatus;

        private void FrmSetPositionStatus_Load(object sender, EventArgs e)
        {
            try
            {
                if (!this.DesignMode)
                {
                    if (Isbatch())
                    {
                        #region 批量
                        // The loading panel overlays the main panel until the count request
                        // succeeds. On failure it stays up and an error is shown.
                        this.pnl_load.Visible = true;
                        this.pnl_load.BringToFront();
                        GetJobProcedureCount();//获取待通过人数
                        this.ckb_personDemard.Visible = true;
                        this.ckb_process.Visible = true;
                        #endregion
                    }
                    else
                    {
                        this.pnl_load.Visible = false;
                        this.ckb_personDemard.Visible = false;
                        this.ckb_process.Visible = false;
                    }
                    oldStatus = Status;
                    // Writes the dropdown choice back into `SelectCB`, which the validation and
                    // submit code read.
                    this.ucSetPositionDropDown_my.SelectChange += (obj, jobTitle) =>
                    {
                        this.ucSetPositionDropDown_my.SelectCB = jobTitle;
                    };
                    //设置默认职位
                    if (Job != null && Job.id != null && Job.id != 0)
                    {
                        this.ucSetPositionDropDown_my.SelectCB = Job;
                    }
                    //绑定右键菜单
                    if (this.ucSetContextMenuStrip_my.IsLoad == false)
                    {
                        // The menu is bound on a background task. The current status is marked in
                        // it under the same rule as below: positive and not 28.
                        Task.Factory.StartNew(() =>
                         {
                             this.ucSetContextMenuStrip_my.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false, false);
                             if (this.Status > 0 && this.Status != 28)
                                 this.ucSetContextMenuStrip_my.SetSelectedStatus(this.Status);
                         });
                    }
                    //设置默认流程状态
                    if (this.Status > 0 && this.Status != 28)
                    {
                        // Looks up the display text for the preset status and stores the id in the
                        // button `Tag`, which is where `btn_sure_Click` reads the chosen status.
                        // Text equal to the "暂无状态" placeholder is drawn gray.
                        var statusTxt = RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, this.Status);
                        this.ucButton_SetStatus.Text = statusTxt;
                        this.ucButton_SetStatus.Tag = this.Status;
                        this.ucButton_SetStatus.ForeColor = this.ucButton_SetStatus.Text != "暂无状态" ? Color.FromArgb(51, 51, 51) : Color.FromArgb(187, 187, 187);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Form_reload出错1:" + ex.ToString());
            }

        }

        /// <summary>
        /// Fetches counts for `rids` off the UI thread, then marshals the result back with
        /// `BeginInvoke`. It expects `Tstatus`, and then either `Data` with four integer fields or
        /// `Message` on failure.
        /// </summary>
        private void GetJobProcedureCount()
        {
            Task.Factory.StartNew(() =>
            {
              var job =  WebApi.GetJobProcedureCount(this.rids);
                // Returning here when the form is already disposed avoids posting to a closed
                // window; a null reply also leaves the loading panel showing.
                if (this.IsDisposed || job == null)
                {
                    return;
                }
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if ((bool)job["Tstatus"])
                    {
                        this.totalCount = (int)job["Data"]["totalCount"];
                        this.passCount = (int)job["Data"]["passCount"];
                        this.jobCount = (int)job["Data"]["jobCount"];
                        this.procedureCount = (int)job["Data"]["procedureCount"];
                        this.pnl_load.Visible = false;
                    }
                    else
                    {
                        this.ShowError((string)job["Message"], false);
                    }
                }));
            });
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the status menu just under the button, in coordinates relative to the button's
        /// parent.
        /// </summary>
        private void ucButton_SetStatus_Click(object sender, EventArgs e)
        {
            this.ucSetContextMenuStrip_my.Show(this.ucButton_SetStatus.Parent, this.ucButton_SetStatus.Location.X, this.ucButton_SetStatus.Location.Y + this.ucButton_SetStatus.Height);
        }

        /// <summary>
        /// 添加状态菜单点击事件
        /// </summary>
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, MenuEventArgs e)
        {
            try
            {
                // The menu item's type decides whether a reason is needed: only the elimination
                // type opens the reason dialog.
                var type = (EnumProcessType)e.item.type;
                if (type == EnumProcessType.淘汰)
                {
                    // Picking the elimination status the dialog opened with skips the reason
                    // dialog. It also clears remark, outReason and the mail settings, so no reason or
                    // mail is resent.
                    if (oldStatus == e.item.id)
                    {
                        remark = string.Empty;
                        outReason = string.Empty;
                        emaiTplModel = null;
                        list_Source = null;
                        _jobTitle = null;
                        isSendMail = false;
                        SetStatus(e.item.id);
                        return;
                    }
                    // The reason dialog receives the current attachments so earlier picks carry
                    // over. On OK, every mail and reason field is replaced. On cancel, the
                    // previous status and fields stay as they were.
                    FrmReasonMsg frmReasonMsg = new FrmReasonMsg();
                    frmReasonMsg.Status = e.item.id;
                    frmReasonMsg.StatusName = e.item.name;
                    frmReasonMsg.Rid = rids;
                    frmReasonMsg.IsDirectSubmit = false;
                    frmReasonMsg.List_attach = list_attach;
                    var dialogResult = frmReasonMsg.ShowDialog(this);
                    if (dialogResult == DialogResult.OK)
                    {
                        remark = frmReasonMsg.Remark;
                        outReason = frmReasonMsg.OutReason;

                        this.emaiTplModel = frmReasonMsg.emaiTplModel;
                        this.list_attach = frmReasonMsg.List_attach;
                        this.list_Source = frmReasonMsg.list_Source;
                        this._jobTitle = frmReasonMsg.JobTitle;
                        this.isSendMail = frmReasonMsg.IsSendMail;

                        SetStatus(e.item.id);
                    }
                    frmReasonMsg.Dispose();
                }
                else
                {
                    // Other statuses clear any earlier reason and mail settings, so a stale
                    // elimination mail is not sent with them.
                    remark = string.Empty;
                    outReason = string.Empty;
                    emaiTplModel = null;
                    list_Source = null;
                    _jobTitle = null;
                    isSendMail = false;
                    SetStatus(e.item.id);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("流程状态点击事件出错:" + ex.ToString());
            }
        }
        /// <summary>
        /// Applies a chosen status to `Status`, the button `Tag` and the button text, and grays the
        /// text when the lookup yields the placeholder.
        /// </summary>
        private void SetStatus(int id)
        {
            this.Status = id;
            this.ucButton_SetStatus.Tag = id;
            var statusTxt = RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, id);
            this.ucButton_SetStatus.Text = statusTxt;
            this.ucButton_SetStatus.ForeColor = this.ucButton_SetStatus.Text != "暂无状态" ? Color.FromArgb(51, 51, 51) : Color.FromArgb(187, 187, 187);
        }
        #endregion
        /// <summary>
        /// Resets the form. The dropdown gets an empty `JobTitle` whose id is null, which
        /// validation treats as no position. Status goes to 0 and its mark is removed from the
        /// menu, the reason fields are emptied, and both checkboxes are unchecked.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.ucSetPositionDropDown_my.ClearSelect();
            this.ucSetPositionDropDown_my.SelectCB = new JobTitle();

            this.ucButton_SetStatus.Tag = null;
            this.ucButton_SetStatus.Text = "暂无状态";
            this.ucButton_SetStatus.ForeColor = Color.FromArgb(187, 187, 187);

            //移除原选中的状态
            if (this.Status > 0) this.ucSetContextMenuStrip_my.ucStatus.ClearStatus(this.Status);
            //清空选中状态
            this.ucSetContextMenuStrip_my.ucStatus.Status = 0;
            this.Status = 0;

            //清空备注
            this.remark = string.Empty;
            this.outReason = string.Empty;
            
            this.ckb_personDemard.Checked = false;
            this.SetDrowdownStyle(true, this.ckb_personDemard);
            this.ckb_process.Checked = false;
            this.SetDrowdownStyle(true, this.ckb_process);
        }
        /// <summary>
        /// Validation comes first, and any failure shows `lb_msg` and stops. In batch mode:
        /// "position return" needs a status; "status return" needs a position; with neither
        /// checked, a position and a status must both be set or both be empty. In single mode: a
        /// status without a position asks for a position. A null selection, or one with an id, asks
        /// for a status when none is chosen.
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                if (Isbatch())//批量操作
                {
                    if (this.ckb_personDemard.Checked)
                    {
                        if (this.ucButton_SetStatus.Tag == null)
                        {
                            ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择状态");
                            return;
                        }
                    }
                    if (this.ckb_process.Checked)
                    {
                        if (this.ucSetPositionDropDown_my.SelectCB == null || this.ucSetPositionDropDown_my.SelectCB.id == null)
                        {
                            ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择职位");
                            return;
                        }
                    }
                    if (!this.ckb_process.Checked && !this.ckb_personDemard.Checked)//没有勾选职位退回和流程状态退回
                    {
                        if ((this.ucSetPositionDropDown_my.SelectCB == null || this.ucSetPositionDropDown_my.SelectCB.id == null) && this.ucButton_SetStatus.Tag != null)
                        {
                            ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择职位");
                            return;
                        }
                        if ((this.ucSetPositionDropDown_my.SelectCB != null && this.ucSetPositionDropDown_my.SelectCB.id != null) && this.ucButton_SetStatus.Tag == null)
                        {
                            ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择状态");
                            return;
                        }
                    }
                }
                else
                {
                    if ((this.ucSetPositionDropDown_my.SelectCB == null || this.ucSetPositionDropDown_my.SelectCB.id == null) && this.ucButton_SetStatus.Tag != null)
                    {
                        ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择职位");
                        return;
                    }
                    if ((this.ucSetPositionDropDown_my.SelectCB == null || this.ucSetPositionDropDown_my.SelectCB.id != null) && this.ucButton_SetStatus.Tag == null)
                    {
                        ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择状态");
                        return;
                    }

                }
                // Hides any earlier validation message once the inputs pass.
                ControlManage.SetCtrlIsVisible(this.lb_msg, false, "");

                this._job = this.ucSetPositionDropDown_my.SelectCB;
                string joibId = string.Empty;
                // Starting from 0 means a batch with "status return" checked sends status 0. An
                // empty `joibId` is what a batch with "position return" checked sends.
                _status = 0;
                if (Isbatch())//批量操作
                {
                    if (!this.ckb_personDemard.Checked)//没有勾选职位退回
                    {
                        // A null job id becomes "0" through `GetValueOrDefault`.
                        joibId = this._job != null ? this._job.id.GetValueOrDefault().ToString() : string.Empty;
                    }
                    if (!this.ckb_process.Checked)//没有勾选流程状态退回
                    {
                        if (this.ucButton_SetStatus.Tag != null)
                        {
                            int.TryParse(this.ucButton_SetStatus.Tag.ToString(), out _status);
                        }
                    }
                }
                else
                {
                    joibId = this._job != null ? this._job.id.GetValueOrDefault().ToString() : string.Empty;
                    if (this.ucButton_SetStatus.Tag != null)
                    {
                        int.TryParse(this.ucButton_SetStatus.Tag.ToString(), out _status);
                    }
                }


                // The confirm button stays disabled while the request runs, so it cannot be
                // submitted twice.
                ControlManage.SetCtrlIsEnable(btn_sure, false, "处...理...中");
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        JObject json;
                        // Success means a non-null reply with `Tstatus` true; `Data.ids` lists the
                        // affected records.
                        json = WebApi.SetResumeProcessJobtitle(joibId, rids, _status, remark, outReason);
                        if (json != null && (bool)json["Tstatus"] == true)
                        {
                            this.list_ids = json["Data"]["ids"].ToObject(typeof(List<int>)) as List<int>;

                            // The rest runs on the UI thread through `Invoke`, because it touches
                            // controls and `DialogResult`.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                //发送邮件
                                if (this.isSendMail && this._status == 12)
                                {
                                    // Mail goes out only when the reason dialog asked for it and
                                    // the submitted status is 12.
                                    var sendEmail = new ResumeSendEmail();
                                    sendEmail.SendMail(this.list_ids, this.list_Source, this.remark, this.outReason, this._jobTitle, this.emaiTplModel, this.list_attach);

                                    //添加邮件发送日志
                                    if (this.list_Source != null && this.list_Source.Count > 0 && this.list_Source.Where(k => k.id > 0).Count() > 0)
                                    {
                                        // Logs the mail operation for source entries with id above
                                        // 0, tagged with the template name. A failed log is only
                                        // written to the local log.
                                        var re = WebApi.SetResumeOperateLog(string.Join<int>(",",
                                            this.list_Source.Where(k => k.id > 0).Select(k => k.id).ToList())
                                            , 1, this.emaiTplModel.name);
                                        if (!(bool)re["Tstatus"])
                                        {
                                            WebApi.Log("发送邮件后添加操作日志失败：" + string.Join<int>(",",
                                            this.list_Source.Where(k => k.id > 0).Select(k => k.id).ToList()));
                                        }
                                    }
                                }
                                int jobId = 0;
                                // An empty `joibId`, from a position return, parses to 0.
                                int.TryParse(joibId, out jobId);
                                // The local job title is written in every case except a batch with
                                // "position return" checked.
                                if (!Isbatch() || (!this.ckb_personDemard.Checked && Isbatch()))
                                {
                                    var jobtitleBll = new ResumeBLL();
                                    jobtitleBll.SetJobTitle(UserToken.TeamId, this.list_ids, jobId);
                                }
                                ControlManage.SetCtrlIsEnable(this.btn_sure, true, "确定");
                                // Setting `DialogResult` closes the modal dialog with OK for the
                                // caller.
                                this.DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            // Reached when the reply is null or `Tstatus` is false. The button is
                            // restored and a warning shown, and the dialog stays open.
                            ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                            this.ShowWarn("设置失败", false);
                        }
                    }
                    catch (Exception ex)
                    {
                          ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                          this.ShowWarn("设置失败", false);
                          WebApi.Log("设置职位与流程状态发送异常：" + ex.ToString());
                    }
                });
            }
            catch (Exception ex)
            {
                ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                WebApi.Log("设置职位与流程状态发送异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 是否批量操作
        /// </summary>
        /// <returns>true 批量,false 单个</returns>
        private bool Isbatch()
        {
            // For example, "12" splits into 1 part and gives single mode, while "12,15" gives 2
            // parts and batch mode. An empty string also counts as single.
            if (this.rids.Split(',').Count() > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checking "position return" clears and disables the position dropdown. Since the two
        /// returns exclude each other, it also unchecks "status return" and re-enables the status
        /// button.
        /// </summary>
        private void ckb_personDemard_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb_personDemard.Checked)
            {
                this.ucSetPositionDropDown_my.SelectCB = null;
            }
            this.SetDrowdownStyle(!this.ckb_personDemard.Checked, this.ucSetPositionDropDown_my);

            if (this.ckb_personDemard.Checked)
            {
                this.ckb_process.Checked = false;
                this.SetDrowdownStyle(!this.ckb_process.Checked, this.ucButton_SetStatus);
            }
        }
        /// <summary>
        /// `AutoCheck` is off, so the box only toggles here. With `passCount` 10 and `jobCount` 7,
        /// 3 candidates block it: a message appears and the state stays unchanged. With 0 or fewer
        /// blocking, it flips.
        /// </summary>
        private void ckb_personDemard_Click(object sender, EventArgs e)
        {
            var count = this.passCount - this.jobCount;
            if (count > 0)
            {
                var fm = new FrmMessageBox($"有{count}名候选人已入职、放弃、淘汰态无法重新选类型", MessageBoxButtons.OK, "", "", Resources.Resource1.ico, MessageBoxIcon.Error);
                fm.ShowDialog(this);
                fm.Dispose();
            }
            else
                this.ckb_personDemard.Checked = !this.ckb_personDemard.Checked;
        }
        /// <summary>
        /// Matches the exact runtime type, so any other object passed in is ignored. Disabled
        /// controls get a light gray base. The button text is dark only when the button is enabled
        /// and not showing the placeholder.
        /// </summary>
        private void SetDrowdownStyle(bool isEnable, object obj)
        {
            if (obj != null && obj.GetType() == typeof(EVLAVAN.HR.Main.usContrl.ucSetPositionDropDown))
            {
                var dd_job = obj as usContrl.ucSetPositionDropDown;
                dd_job.BaseColor = isEnable ? Color.White : Color.FromArgb(248, 249, 251);
                dd_job.Enabled = isEnable;
                dd_job.SetForeColor(isEnable);
            }
            else if (obj != null && obj.GetType() == typeof(EVLAVAN.HR.Controls.SmButton))
            {
                var but = obj as EVLAVAN.HR.Controls.SmButton;
                but.BaseColor = isEnable ? Color.White : Color.FromArgb(248, 249, 251);
                but.ForeColor = isEnable && but.Text != "暂无状态" ? Color.FromArgb(51, 51, 51) : Color.FromArgb(187, 187, 187);
                but.Enabled = isEnable;
            }
        }

        /// <summary>
        /// Mirrors the position-return handler: checking this clears and disables the status
        /// button, then unchecks "position return" and re-enables the dropdown.
        /// </summary>
        private void ckb_process_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb_process.Checked)
            {
                this.ucButton_SetStatus.Tag = null;
                this.ucButton_SetStatus.Text = "暂无状态";
            }
            this.SetDrowdownStyle(!this.ckb_process.Checked, this.ucButton_SetStatus);

            if (this.ckb_process.Checked)
            {
                this.ckb_personDemard.Checked = false;
                this.SetDrowdownStyle(!this.ckb_personDemard.Checked, this.ucSetPositionDropDown_my);
            }
        }

        /// <summary>
        /// Same guard as the position-return click, but it counts blocking candidates with
        /// `procedureCount`.
        /// </summary>
        private void ckb_process_Click(object sender, EventArgs e)
        {
            var count = this.passCount - this.procedureCount;
            if (count > 0)
            {
                var fm = new FrmMessageBox($"有{count}名候选人已入职、放弃、淘汰态无法重新选类型", MessageBoxButtons.OK, "", "", Resources.Resource1.ico, MessageBoxIcon.Error);
                fm.ShowDialog(this);
                fm.Dispose();

            }
            else
                this.ckb_process.Checked = !this.ckb_process.Checked;
        }
    }
}
