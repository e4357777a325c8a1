/*
 * A dialog that records the reason and remark for moving one or more resumes to a target status.
 * On load it fetches the reason list for that status on a background thread. For the Entry status
 * with real ids, it also starts a Task that gathers candidates, a hire template and an outbox for
 * a hire email. On OK it either closes and hands the values to the caller, or runs EditReason on a
 * worker thread. That path goes through CheckExistJobtitle and SetManageStatus, then sends mail
 * and writes an operate log on the UI thread before closing. The fields list_Source, emaiTplModel
 * and _list_attach are shared by the background fetch, the edit-email dialog and the send step.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using static EVLAVAN.HR.Main.Common.EamilDemoManage;
using static EVLAVAN.HR.Main.Common.ResumeSendEmail;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// Dialog that collects a reason and a remark for moving one or more resumes to the status in
    /// Status. When IsDirectSubmit is true it saves on the server itself; otherwise it only returns
    /// OutReason and Remark for the caller to use.
    /// </summary>
    public  class FrmReasonMsg : FrmBase
    {
        #region 变量

        /// <summary>
        /// Either a single id or a comma-separated list of ids, for example "12" or "12,15,18". An
        /// empty value or "0" means there are no resumes to update on the server.
        /// </summary>
        private string _rid = string.Empty;
        /// <summary>
        /// Set this before showing the form. Load decides from it whether the email option appears,
        /// and the OK handler, EditReason and the edit-email dialog all read the same string.
        /// </summary>
        public string Rid
        {
            get { return _rid; }
            set { _rid = value; }
        }
        /// <summary>
        /// Replaced with the ids the server reports it actually updated, so after OK it can be
        /// smaller than the ids that were sent.
        /// </summary>
        private List<int> _resume_ids = null;
        /// <summary>
        /// Holds whatever the caller set until a direct submit gets a successful status reply. At
        /// that point it is replaced by the server's id list, which may be empty.
        /// </summary>
        public List<int> Resume_ids
        {
            get { return _resume_ids; }
            set { _resume_ids = value; }
        }

        /// <summary>
        /// Target status value. It picks which reason list is loaded and, when it equals
        /// JobTitleState.Entry, turns on the hire email option.
        /// </summary>
        private int status = 0;

        /// <summary>
        /// Set this before Load. The reason list is requested for this value, and the add-reason
        /// dialog receives it as its Type.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Used only on load, where it is wrapped in brackets ahead of the fixed reason label text.
        /// </summary>
        private string statusName = string.Empty;

        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }
        /// <summary>
        /// Name of the selected reason, or empty when nothing is selected. Callers read it after
        /// the dialog returns OK.
        /// </summary>
        private string outReason = string.Empty;

        public string OutReason
        {
            get { return outReason; }
            set { outReason = value; }
        }


        /// <summary>
        /// Text of txt_remark, which the designer caps at 150 characters.
        /// </summary>
        private string remark = string.Empty;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Passed to the email sender, so mail built after a new position is created carries that
        /// position.
        /// </summary>
        private JobTitle _jobTitle = null;

        public JobTitle JobTitle
        {
            get { return _jobTitle; }
            set { _jobTitle = value; }
        }
        /// <summary>
        /// Defaults to true. A caller that wants to do the save itself must set it to false before
        /// ShowDialog.
        /// </summary>
        private bool isDirectSubmit = true;        //True:点击确定直接调用，false:点击确定在外部进行调用
        public bool IsDirectSubmit
        {
            get { return isDirectSubmit; }
            set { isDirectSubmit = value; }
        }

        /// <summary>
        /// Set by the OK handler so a caller using IsDirectSubmit == false can tell whether the
        /// user chose to send email.
        /// </summary>
        private bool isSendMail = false;
        public bool IsSendMail
        {
            get { return isSendMail; }
            set { isSendMail = value; }
        }
        /// <summary>
        /// Filled by GetOutEmailInfo with the default hire template and outbox, and may later be
        /// replaced by the edit-email dialog.
        /// </summary>
        public EmaiTplModel emaiTplModel = new EmaiTplModel();
        /// <summary>
        /// Candidates for the email. It is loaded in the background by GetOutEmailInfo, so it can
        /// still be null when OK is pressed.
        /// </summary>
        public List<InterviewInfoModel> list_Source = null;

        private EmailBLL emailBll = new EmailBLL();
        /// <summary>
        /// Attachments for the hire email. They stay null unless a caller sets List_attach or the
        /// edit-email dialog returns OK.
        /// </summary>
        private List<e_email_attch> _list_attach = null;
        public List<e_email_attch> List_attach
        {
            get { return _list_attach; }
            set { _list_attach = value; }
        }

        private CommonOpt commonOpt = new CommonOpt();
        #endregion
        #region 构造函数
        /// <summary>
        /// Only builds the controls. All data loading waits for Load, so the caller can set Rid,
        /// Status and StatusName in between.
        /// </summary>
        public FrmReasonMsg()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// Any exception is only logged. The dialog then stays open with whatever was set up before
        /// the failure.
        /// </summary>
        private void FrmReasonMsg_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips all web calls when the form is hosted by the designer.
                if (DesignMode)
                {
                    return;
                }
                // The email option is offered only when moving to Entry with real resume ids.
                // Without ids there is nothing to fetch email data for.
                if (status == (int)JobTitleState.Entry 
                    && !string.IsNullOrEmpty(Rid) && Rid != "0")
                {//非野蛮分配且候选人已经流转到“入职”状态时
                    cbk_email.Visible = true;
                    // Runs on a Task and returns at once. Template and candidate data arrive
                    // later.
                    GetOutEmailInfo(Rid);
                }
                else
                {
                    // Hidden for every other status. Its Checked value keeps the designer default
                    // of false, so the email branches on OK are not taken.
                    cbk_email.Visible = false;
                }
                // For example, a StatusName of X gives the label 【X】原因.
                lb_status.Text = string.Format("【{0}】原因", statusName);
                InitDropDownList();
                // Handlers are attached after the first load starts, so a reload triggered from
                // AddClick goes through the same InitDropDownList path.
                ucCustomDropDown_my.AddClick += ucCustomDropDownList_My_AddClick;
                ucCustomDropDown_my.SelectChange += ucSearchDropDownList_My_SelectChange;
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmAddOrEditLossReason>>>FrmAddOrEditLossReason_Load" + ex.ToString());
            }
        }



        /// <summary>
        /// 选中的原因添加类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucSearchDropDownList_My_SelectChange(object sender, BindCBModel cb)
        {
            try
            {
                // Hides any earlier prompt as soon as the user picks a reason.
                lb_msg.Visible = false;
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmReasonMsg>>>ucSearchDropDownList_My_SelectChange" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows or hides the red message label. Passing false still replaces its text.
        /// </summary>
        void PromtInfo(string msg, bool isShow)
        {
            lb_msg.Visible = isShow;
            lb_msg.Text = msg;
        }
        #endregion

        #region 初始化函数
        /// <summary>
        /// Starts a background thread. GetOutReasonList then marshals itself back to the UI thread.
        /// </summary>
        private void InitDropDownList()
        {
            //请求拒绝原因列表
            Thread thrRequet = new Thread(GetOutReasonList);
            // A background thread does not keep the process alive if the application exits while
            // the request is pending.
            thrRequet.IsBackground = true;
            thrRequet.Start();
        }
        /// <summary>
        /// Matches GetOutReasonList's signature so the method can be handed to Invoke.
        /// </summary>
        delegate void DGGetOutReasonList();
        /// <summary>
        /// 原因列表
        /// </summary>
        private void GetOutReasonList()
        {
            // The whole body is re-invoked onto the UI thread, so the web request and the binding
            // both run there. The background thread only waits for Invoke to return.
            if (InvokeRequired)
            {
                DGGetOutReasonList upReasonList = new DGGetOutReasonList(GetOutReasonList);
                this.Invoke(upReasonList);
            }
            else
            {
                // Reasons are requested for the current status, so each target status gets its own
                // list.
                JObject jo = WebApi.GetOutReasonList(1, status);
                // A null reply leaves the drop-down exactly as it was.
                if (jo != null)
                {
                    // Nothing is rebound when the flag is missing or false, so the previous list
                    // stays in place.
                    if (jo["flag"] != null && jo["flag"].Value<bool>())
                    {
                        // The result token must have at least one child. The reason array itself
                        // sits one level deeper, under result.result.
                        if (jo["result"].Count() > 0)
                        {
                            //将Json字符串转换为实体集
                            List<GetOutReasonModel> list = Config.JSONStringToList<GetOutReasonModel>(jo["result"]["result"].ToString());
                            List<BindCBModel> source = null;
                            // An empty or unparsable list binds a null source, which clears the
                            // drop-down.
                            if (list != null && list.Count > 0)
                            {
                                source = new List<BindCBModel>();
                                BindCBModel item;
                                foreach (GetOutReasonModel items in list)
                                {
                                    item = new BindCBModel();
                                    // A null id becomes "0".
                                    item.Id = items.id.GetValueOrDefault().ToString();
                                    item.Name = items.reason;
                                    source.Add(item);
                                }
                            }

                            // Replaces the whole source rather than appending, so a reload after
                            // adding a reason shows the fresh server list.
                            ucCustomDropDown_my.List_DataSource = source;
                            ucCustomDropDown_my.DataBind();
                        }
                    }
                }
            }
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// Raised by the drop-down's add action. It opens the add-reason dialog modally over this
        /// form.
        /// </summary>
        private void ucCustomDropDownList_My_AddClick()
        {
            try
            {
                FrmAddOrEditLossReason_new frmAddReasone = new FrmAddOrEditLossReason_new();
                // The new reason is created for the same status, so it shows up in the list
                // reloaded below.
                frmAddReasone.Type = Status;
                frmAddReasone.IsEnbaleDropDown = false;     //修改时不可点击下拉
                if (frmAddReasone.ShowDialog(this) == DialogResult.OK)
                {
                    // Reload only after OK, so a cancelled add keeps the current selection.
                    InitDropDownList();
                    ShowSuccess("添加成功！", false);
                }
                // Disposed after both OK and cancel. If ShowDialog throws, this line is skipped
                // and the exception is only logged.
                frmAddReasone.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmResivePerson>>>ucCboMemberName_AddClick" + ex.ToString());
            }
        }


        /// <summary>
        /// 获取Email模板时用里面省略计算空白的邮箱
        /// </summary>
        /// <returns></returns>
        private int GetEmailEmptyNum()
        {
            // Counts candidates in list_Source with a null or empty email. Returns 0 when the list
            // is null or empty, or when anything throws.
            int i = 0;
            try
            {
                if (list_Source != null && list_Source.Count > 0)
                {
                    // A deferred query, so each Count() below enumerates list_Source again.
                    var ie = list_Source.Where(p => string.IsNullOrEmpty(p.email));
                    if (ie != null && ie.Count() > 0)
                    {
                        return ie.Count();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("界面层>>>FrmReasonMsg>>>ucButton_OK_Click" + ex.ToString());
                return 0;
            }
            // i is never changed, so reaching here means no candidate lacks an email.
            return i;
        }

        /// <summary>
        /// When ids are present, each branch that goes ahead disables OK and then either calls
        /// Submit or closes with OK. Only the email branch can stop, at the missing-email prompt.
        /// </summary>
        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            // Cleared first so a cancelled or failed attempt never leaves values from an earlier
            // click.
            outReason = string.Empty;
            remark = string.Empty;


            int id = 0;
            // A list such as "12,15" fails to parse and leaves id at 0, so the second part of the
            // test accepts lists. Split always returns at least one element, so that part rests
            // only on the empty and "0" checks.
            int.TryParse(Rid, out id);
            if (id > 0 || (!string.IsNullOrEmpty(Rid) && Rid != "0" && Rid.Split(',').Length > 0))
            {
                // The reason is read here on the UI thread for the caller. EditReason reads the
                // selection again itself when it submits.
                outReason = ucCustomDropDown_my.SelectCB != null ? ucCustomDropDown_my.SelectCB.Name : "";
                remark = txt_remark.Text;
                //非野蛮分配且候选人已经流转到“入职”状态时
                if (cbk_email.Checked && status == (int)JobTitleState.Entry)
                {
                    // Records the send choice for callers that save the data themselves.
                    isSendMail = true;
                    //计算空白的邮箱
                    int emptyEmailNum = GetEmailEmptyNum();
                    // Example: 5 candidates with 2 lacking email shows the prompt for 2. With 5 of
                    // 5 lacking email, there is no prompt.
                    if (emptyEmailNum > 0 && list_Source.Count > emptyEmailNum)
                    {
                        // Choosing cancel leaves the dialog open with OK still enabled, so the
                        // user can change the selection or the email choice and try again.
                        FrmMessageBox frmBox = new FrmMessageBox(string.Format("您选中的{0}份简历中无邮箱，是否忽略这些人，继续操作？", emptyEmailNum), MessageBoxButtons.OKCancel, "简历管理", "取消", "确定", MessageBoxIcon.Warning);
                        if (frmBox.ShowDialog(this) == DialogResult.OK)
                        {
                            // Disabled before submitting so a second click cannot start another
                            // thread. EditReason's finally block turns it back on.
                            ucButton_OK.Enabled = false;
                            ucButton_OK.Text = "处理中..";
                            if (isDirectSubmit)
                            {
                                Submit();
                            }
                            else
                            {
                                // Closing with OK hands OutReason, Remark and IsSendMail back to
                                // the caller, which does the save.
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        frmBox.Dispose();
                    }
                    else
                    {
                        ucButton_OK.Enabled = false;
                        ucButton_OK.Text = "处理中..";
                        if (isDirectSubmit)
                        {
                            Submit();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    ucButton_OK.Enabled = false;
                    ucButton_OK.Text = "处理中..";
                    // Cleared in this branch, so a caller does not see a send request when the box
                    // is unchecked or the status is not Entry.
                    isSendMail = false;
                    if (isDirectSubmit)
                    {
                        Submit();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                // With no ids there is no server call. The values are only passed back through the
                // properties.
                outReason = ucCustomDropDown_my.SelectCB != null ? ucCustomDropDown_my.SelectCB.Name : "";
                remark = txt_remark.Text;
                // Closes with OK even when no reason is chosen. OutReason is then empty.
                this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// 开启线程调用更新放弃面试状态。
        /// </summary>
        private void Submit()
        {
            // Background thread. EditReason touches controls only through Invoke.
            Thread thrRequet = new Thread(EditReason);
            thrRequet.IsBackground = true;
            thrRequet.Start();
        }

        /// <summary>
        /// 修改原因
        /// </summary>
        private void EditReason()
        {
            string lostReason;
            try
            {
                var sendEmailValue = !string.IsNullOrEmpty(UserToken.realname) ? UserToken.realname : UserToken.nickName;
                // Read from the worker thread without Invoke. The same applies to txt_remark.Text
                // below.
                lostReason = ucCustomDropDown_my.SelectCB != null ? ucCustomDropDown_my.SelectCB.Name : "";

                //先检查是否存在职位。
                if (!CheckExistJobtitle(Rid.ToString()))
                {
                    return;
                }
                // Sends every id in Rid, not only those CheckExistJobtitle reported as permitted.
                // The reply decides which ids actually changed.
                JObject jo = WebApi.SetManageStatus(Rid.ToString(), status, txt_remark.Text, lostReason);
                // A null reply throws here and is handled by the catch block, which shows the
                // failure warning.
                if (jo["flag"] != null && jo["flag"].Value<bool>())
                {
                    MethodInvoker method = null;
                    // The server may drop ids the user has no rights to. Only the returned ids
                    // count from here on.
                    List<int> list_ids = jo["result"]["rids"].ToObject(typeof(List<int>)) as List<int>;
                    _resume_ids = list_ids;
                    // No delegate is invoked in this case. The warning is shown, the dialog stays
                    // open and the finally block re-enables OK.
                    if (list_ids.Count == 0)
                    {
                        ShowWarn("你无权操作所选简历，请重新搜索简历。", false);
                    }
                    else
                    {
                        //修改简历人才库状态成功
                        method = delegate
                        {
                            // Re-enabled on the UI thread before the slower mail and log steps
                            // run.
                            ucButton_OK.Enabled = true;
                            ucButton_OK.Text = "确定";
                            //非野蛮分配且候选人已经流转到“入职”状态时
                            if (cbk_email.Checked && status == (int)JobTitleState.Entry)
                            {
                                ResumeSendEmail res = new ResumeSendEmail();

                                // Email goes only to the ids the server accepted, using the
                                // template, attachments and job picked in this dialog or created
                                // in CheckExistJobtitle.
                                res.SendMail(list_ids, list_Source, txt_remark.Text, lostReason, _jobTitle, emaiTplModel, _list_attach);

                                // Entries with an id of 0 or less are left out of the operate log.
                                // The log is written only when at least one positive id remains.
                                if (list_Source != null && list_Source.Count > 0 && list_Source.Count(k => k.id > 0) > 0)
                                {
                                    // Joins the positive ids as a comma list and records them with
                                    // the template name. For example, ids 3, 0 and 9 give "3,9".
                                    JObject jo2 = WebApi.SetResumeOperateLog(string.Join(",", (from k in list_Source where k.id > 0
                                                                                               select k.id).ToList()), 1, emaiTplModel.name);
                                    // Only a false flag is logged here. The status change already
                                    // made is left as it is.
                                    if (!jo2["flag"].Value<bool>())
                                    {
                                        WebApi.Log("简历异常" + string.Join(",", (from k in list_Source where k.id > 0
                                                                                  select k.id).ToList()));
                                    }
                                }
                            }
                            // Set inside the invoked delegate, so the dialog closes only after
                            // mail sending and logging finish.
                            this.DialogResult = DialogResult.OK;
                        };
                        // Blocks the worker until the mail, log and DialogResult steps finish on
                        // the UI thread.
                        this.Invoke(method);
                    }
                }
                else
                {
                    //操作失败
                    MethodInvoker method = delegate
                    {
                        ucButton_OK.Enabled = true;
                        ucButton_OK.Text = "确定";
                        ShowWarn("操作失败，请重试。", false);
                    };
                    this.Invoke(method);
                }
            }
            catch (Exception ex)
            {
                MethodInvoker method = delegate
                {
                    ucButton_OK.Enabled = true;
                    ucButton_OK.Text = "确定";
                    ShowWarn("操作失败，请重试。", false);
                };
                this.Invoke(method);
                WebApi.Log("界面层>>>FrmReasonMsg>>>ucButton_OK_Click" + ex.ToString());
            }
            finally
            {

                // Runs on every path, including the early return after a failed position check, so
                // the OK button is always re-enabled.
                MethodInvoker method2 = delegate
                {
                    ucButton_OK.Enabled = true;
                    ucButton_OK.Text = "确定";
                };

                this.Invoke(method2);
            }
        }

        /// <summary>
        /// Returns true when every permitted resume has an open position, or once the user has
        /// created one and the resumes are linked to it. Returns false on no permission, on
        /// failure, or when the user does not create a position. Called from the worker thread, so
        /// dialogs go through Invoke.
        /// </summary>
        private bool CheckExistJobtitle(string rids)
        {
            // Cleared so a job created on an earlier attempt is not reused in the email.
            _jobTitle = null;
            // A null reply or a missing flag throws on the next line, and EditReason's catch block
            // turns that into the failure warning.
            JObject jo = WebApi.CheckExistJobtitle(rids);
            if (jo["flag"].Value<bool>())
            {
                List<int> list_ids = jo["result"]["rids"].ToObject(typeof(List<int>)) as List<int>;
                if (list_ids.Count == 0)
                {
                    ShowWarn("你无权操作所选简历，请重新搜索简历。", false);
                    return false;
                }
                // From here rids holds only the permitted ids, so only those are moved to a new
                // position.
                rids = string.Join(",", list_ids);
                int id_count = list_ids.Count;

                // count is the number that already have a position. Example: 5 permitted ids with
                // count 3 gives 2 without a position.
                int jobTitleCount = id_count - jo["result"]["count"].Value<int>();
                //职位不存在的
                if (jobTitleCount > 0)
                {
                    string msg = string.Empty;
                    // One id with a missing position gets the singular message. Otherwise the
                    // missing count is shown, for example 2 of 5.
                    if (id_count == 1)
                    {
                        msg = "您操作的简历暂无开放职位，请先创建开放职位。";
                    }
                    else
                    {
                        msg = string.Format("您操作的简历中，有{0}份简历暂无开放职位，请先创建开放职位。", jobTitleCount);
                    }

                    bool isOK = false;
                    int job_id = 0;
                    // Invoke blocks the worker until the dialogs close, so isOK and job_id are set
                    // before they are read below.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            // Only an acknowledge button is offered. Closing the box any other way
                            // skips the position form, and the method returns false.
                            FrmMessageBox frmBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "简历管理", "", "我知道了", MessageBoxIcon.Warning);
                            if (frmBox.ShowDialog(this) == DialogResult.OK)
                            {
                                JobTitle bind = new JobTitle();
                                // The position form is given a blank JobTitle, and the saved
                                // result is read back from its Job property.
                                EVLAVAN.HR.Main.Forms.RecruitManagement.PositionForm frm = new Forms.RecruitManagement.PositionForm(bind);
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    // A job with id 0 was not saved, so it is treated as not
                                    // created.
                                    if (frm.Job.id.GetValueOrDefault() != 0)
                                    {
                                        _jobTitle = frm.Job;
                                        job_id = frm.Job.id.GetValueOrDefault();
                                        isOK = true;
                                    }
                                }
                                frm.Dispose();
                            }
                            frmBox.Dispose();
                        }
                        catch (Exception)
                        {
                            // A failure inside either dialog leaves isOK false, so the check
                            // returns false and no status update is sent.
                            ShowWarn("操作失败，请重试。", false);
                        }
                    }));

                    if (!isOK)
                    {
                        return false;
                    }

                    //设置简历为当前职位
                    JObject j = WebApi.SetJobTitle(rids, job_id); ;
                    // Links only the permitted ids to the new job. When the flag is false the
                    // method still reaches the final return true, so the status update goes ahead.
                    if (j["flag"].Value<bool>())
                    {
                        list_ids = j["result"]["rids"].ToObject(typeof(List<int>)) as List<int>;
                        ResumeBLL resumeBll = new ResumeBLL();
                        // Repeats the link in local data for the current team, using the ids the
                        // server confirmed.
                        resumeBll.SetJobTitle(UserToken.TeamId, list_ids, job_id);
                        // An empty list after the update means none of the resumes could be linked
                        // to the new job.
                        if (list_ids.Count == 0)
                        {
                            ShowWarn("你无权操作所选简历，请重新搜索简历。", false);
                            return false;
                        }
                    }
                }
            }
            else
            {
                ShowWarn("操作失败，请重试。", false);
                return false;
            }
            // Reached when every permitted id already has a position, or after the new position
            // has been linked.
            return true;
        }
        #endregion
      
        #region 用户界面事件
        /// <summary>
        /// Callers should ignore OutReason, Remark and Resume_ids on this result.
        /// </summary>
        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lb_editEmail_MouseEnter(object sender, EventArgs e)
        {
            // Underlined on hover so the label reads as a link. MouseLeave restores the same font
            // without the underline, and each call creates a new Font.
            lb_editEmail.Font = new Font("Microsoft YaHei UI", 12, System.Drawing.FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void lb_editEmail_MouseLeave(object sender, EventArgs e)
        {
            lb_editEmail.Font = new Font("Microsoft YaHei UI", 12, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Passes the current reason and remark so the email preview matches them. The template,
        /// attachments and recipients are kept only when the user confirms.
        /// </summary>
        private void lb_editEmail_Click(object sender, EventArgs e)
        {
            string selectValue = ucCustomDropDown_my.SelectCB != null ? ucCustomDropDown_my.SelectCB.Name : "";
            string remarkValue = txt_remark.Text;
            FrmEditEmail frm = new FrmEditEmail();
            // Passes the raw Rid string, which can be a single id or a comma list.
            frm.Rid = Rid;
            frm.Reason = selectValue;
            frm.Remark = remarkValue;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                emaiTplModel = frm.EmaiTplModel;
                _list_attach = frm.List_attach;
                // Replaces the candidates fetched by GetOutEmailInfo. Later empty-email counts and
                // sending use the edited list.
                list_Source = frm.List_Source;
            }
            frm.Dispose();
        }

        private void cbk_email_CheckedChanged(object sender, EventArgs e)
        {
            // The edit-email link is shown only while sending is chosen.
            lb_editEmail.Visible = cbk_email.Checked;
        }

        /// <summary>
        /// 获取候选人发送邮件时需要的信息
        /// (包括：候选人信息、职位信息、邮箱模板信息)
        /// </summary>
        private void GetOutEmailInfo(string rid)
        {
            try
            {
                Task task;
                // Not awaited. Fields are written from the task thread, and only the checkbox
                // change is marshalled back.
                task = new Task(() =>
                {
                    // Exceptions thrown inside the task are not caught by the surrounding try,
                    // which only covers creating and starting it.
                    JObject jo = WebApi.GetOutEmailInfo(rid);
                    if (jo["flag"] != null && jo["flag"].Value<bool>() && jo["result"].Count() > 0)
                    {
                        // Assigned from the task thread while the dialog is open. An OK click
                        // before this line runs finds list_Source null, and GetEmailEmptyNum then
                        // reports 0.
                        list_Source = Config.JSONStringToList<InterviewInfoModel>(jo["result"]["interview"].ToString());
                        if (list_Source != null && list_Source.Count > 0)
                        {
                            list_Source.ForEach(item =>
                            {
                                // Every candidate is marked as Entry so the hire wording is used
                                // for each one.
                                item.enumZpProcessState = (int)EnumZpProcessState.Entry;
                                long timestamp = 0;
                                // A numeric dateline is a timestamp and is formatted, for example
                                // as "2020-01-31 09:05". Any other value is cleared rather than
                                // shown raw.
                                if (long.TryParse(item.dateline, out timestamp))
                                {
                                    item.dateline = Config.ConvertStringToDateTime(item.dateline).ToString("yyyy-MM-dd HH:mm");
                                }
                                else
                                {
                                    item.dateline = string.Empty;
                                }
                            });
                        }
                        // A null company list is passed on as it is. ReplaceCompany then replaces
                        // no placeholders and uses its fallback name.
                        List<EmaiTplModel> list_Tpl = Config.JSONStringToList<EmaiTplModel>(jo["result"]["tpl"].ToString());
                        List<EmailCompany> list_companys = Config.JSONStringToList<EmailCompany>(jo["result"]["company"].ToString());
                        int tran_type = 0;
                        // Set before the outbox and template are chosen. Any field not assigned
                        // below keeps its earlier value.
                        emaiTplModel.type = (int)EmailTplType.HireTpl;
                        //如果邮箱号是多个，取默认的邮箱号
                        List<EVLAVAN.HR.Model.MUserEmail> list = BUserEmail.GetInstance().Query();
                        if (list != null && list.Count > 0)
                        {
                            //取默认邮箱
                            if (list.Any(p => p.IsDefault == true))
                            {
                                EVLAVAN.HR.Model.MUserEmail item = list.Find(p => p.IsDefault == true);
                                if (item != null)
                                {
                                    emaiTplModel.outbox_id = item.id.ToString();
                                }
                            }
                            else
                            {
                                EVLAVAN.HR.Model.MUserEmail item = list[0];
                                if (item != null)
                                {
                                    emaiTplModel.outbox_id = item.id.ToString();
                                }
                            }
                        }
                        //根据普通模板替换上企业简介。
                        if (list_Tpl != null && list_Tpl.Count > 0)
                        {
                            // Both branches below run the same steps. They differ only in which
                            // template they pick: the first with is_default equal to 1, or else
                            // the first in the list.
                            EmaiTplModel item;

                            string tplTitle;
                            EmaiTplModel reTpl;
                            string company;

                            //取默认模板
                            if (list_Tpl.Any(k => k.is_default == 1))
                            {
                                item = list_Tpl.Find(k => k.is_default == 1);
                                if (item != null)
                                {
                                    tplTitle = item.content;
                                    // Company placeholders are expanded before ConvertToLable
                                    // processes the content.
                                    reTpl = ReplaceCompany(item.title, tplTitle, list_companys);
                                    company = reTpl.company;
                                    tplTitle = ConvertToLable(reTpl.content, list_companys, true);


                                    // The title carries company names from ReplaceCompany, while
                                    // the content has been through both ReplaceCompany and
                                    // ConvertToLable.
                                    emaiTplModel.title = reTpl.title;
                                    emaiTplModel.content = tplTitle;
                                    emaiTplModel.name = item.name;
                                }
                            }
                            else
                            {
                                item = list_Tpl[0];
                                if (item != null)
                                {
                                    tplTitle = item.content;
                                    reTpl = ReplaceCompany(item.title, tplTitle, list_companys);
                                    company = reTpl.company;
                                    tplTitle = ConvertToLable(reTpl.content, list_companys, true);


                                    emaiTplModel.title = reTpl.title;
                                    emaiTplModel.content = tplTitle;
                                    emaiTplModel.name = item.name;
                                }
                            }


                            //当所选的简历全部无邮箱的时候，取消发送邮箱勾选，禁用发送邮箱按钮。
                            int emailNullNum = GetEmailEmptyNum();
                            // When every candidate lacks an email, sending is turned off and
                            // locked. The tooltip in baseCtrl_mail_MouseEnter depends on the box
                            // being disabled.
                            if (emailNullNum > 0 && list_Source.Count == emailNullNum)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    cbk_email.Checked = false;
                                    cbk_email.Enabled = false;
                                }));
                            }
                        }
                    }
                });
                // Started and not awaited, so Load returns before any of this work runs.
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmReasonMsg>>>GetOutEmailInfo" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds a single-row footer of five fields. Each slot is filled with its own label and
        /// value markup.
        /// </summary>
        private string GetCompanyInforHtml(EmailCompany company)
        {
            // The markup is used as a composite format string with slots {0} to {4}. Any literal
            // brace added here must be doubled, or string.Format will throw.
            System.Text.StringBuilder strHtml = new System.Text.StringBuilder();
            // The outer container. Its five inner divs float left in one row, separated by a
            // vertical bar.
            strHtml.Append("<div style=\"font-family:Microsoft YaHei;color:#5D5D5D;font-size:12px;line-height:20px;overflow:hidden;padding:15px 0;border-top:1px solid #F6F6F6;\">");
            strHtml.Append("<div style=\"float: left;\"><span style=\"max-width: 275px;display:inline-block;float: left;overflow: hidden;white-space: nowrap;/* text-overflow: ellipsis; */\">邮件中只展示公司部分信息，请注意保护隐私</span><span style=\"float: left;\">&nbsp;丨&nbsp;</span></div>"); ;
            strHtml.Append("<div style=\"float: left;\"><span style=\"max-width: 275px;display:inline-block;float: left;overflow: hidden;white-space: nowrap;/* text-overflow: ellipsis; */\"><font face=\"''Helvetica Neue', Helvetica, Arial, sans-serif\">联系人：</font>{0}</span><span style=\"float: left;\">&nbsp;丨&nbsp;</span></div>"); ;
            strHtml.Append("<div style=\"float: left;\"><span style=\"max-width: 275px;display:inline-block;float: left;overflow: hidden;white-space: nowrap;/* text-overflow: ellipsis; */\"><font face=\"''Helvetica Neue', Helvetica, Arial, sans-serif\">电话：</font>{1}</span><span style=\"float: left;\">&nbsp;丨&nbsp;</span></div>"); ;
            strHtml.Append("<div style=\"float: left;\"><span style=\"max-width: 275px;display:inline-block;float: left;overflow: hidden;white-space: nowrap;/* text-overflow: ellipsis; */\"><label>公司全称：</label>{2}</span><span style=\"float: left;\">&nbsp;丨&nbsp;</span></div>"); ;
            strHtml.Append("<div style=\"float: left;\"><span style=\"max-width: 275px;display:inline-block;float: left;overflow: hidden;white-space: nowrap;/* text-overflow: ellipsis; */\"><font face=\"''Helvetica Neue', Helvetica, Arial, sans-serif\">公司地址：</font>{3}</span><span style=\"float: left;\">&nbsp;丨&nbsp;</span></div>"); ;
            strHtml.Append("<div style=\"float: left;\"><span style=\"max-width: 275px;display:inline-block;float: left;overflow: hidden;white-space: nowrap;/* text-overflow: ellipsis; */\"><font face=\"''Helvetica Neue', Helvetica, Arial, sans-serif\">公司简介：</font>{4}</span></div>"); ;
            strHtml.Append(" </div>");

            string contacts = string.Format("<label>联系人：</label><span><font color=\"#5d5d5d\"><font face=\"''Helvetica Neue', Helvetica, Arial, sans-serif\">{0}</font></font></span>", company.contacts);
            string tel = string.Format("<label>电话：</label><span>{0}</span>", company.tel);
            string name = string.Format("<label>公司全称：</label>{0}", company.name);
            // The address is the looked-up province, city and area names followed by the street
            // text.
            string addr = string.Format("<label>公司地址：</label>{0}", StaticData.GetCity(company.province.ToString()) + StaticData.GetCity(company.city.ToString()) + StaticData.GetCity(company.area.ToString()) + company.addr);
            string introduce = string.Format("<label>公司简介：</label><span><font face=\"''Helvetica Neue', Helvetica, Arial, sans-serif\">{0}</font></span>", company.introduce);
            // Each argument fills its numbered slot, so the order here must match {0} to {4} in
            // the markup.
            return string.Format(strHtml.ToString(), contacts, tel, name, addr, introduce);

        }

        /// <summary>
        /// 替换公司信息
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private EmaiTplModel ReplaceCompany(string title, string html, List<EmailCompany> list_EmailCompany)
        {
            // Used only as a carrier for title, content and company name. Its other fields stay at
            // their defaults.
            EmaiTplModel obj = new EmaiTplModel();
            // Fallback company name when no placeholder matches, or when the matched name is
            // empty.
            string company = "三茅招聘";
            //替换公司
            if (list_EmailCompany != null && list_EmailCompany.Count > 0)
            {
                for (int i = 0; i < list_EmailCompany.Count; i++)
                {
                    EmailCompany item = list_EmailCompany[i];
                    // The placeholder for company id 7 is "@#公司7#@". Body placeholders become the
                    // full info block, while title placeholders become only the company name.
                    string list_companys = "@#公司" + item.id + "#@";

                    // string.Replace acts on every match, so repeated placeholders for the same
                    // company are all expanded.
                    if (html.Contains(list_companys))
                    {
                        html = html.Replace(list_companys, GetCompanyInforHtml(item));
                        // Replacing the whole placeholder with the name just yields item.name.
                        // When several companies match, the last one in the list wins.
                        company = list_companys.Replace(list_companys, item.name);
                    }
                    // The title is checked on its own, so a company named only in the title gets
                    // its name filled in without changing the company value.
                    if (title.Contains(list_companys))
                    {
                        title = title.Replace(list_companys, item.name);
                    }
                }
            }
            obj.title = title;
            obj.content = html;
            // An empty matched name also falls back to the fixed default name.
            obj.company = !string.IsNullOrEmpty(company) ? company : "三茅招聘";
            return obj;
        }
        #endregion

        private void baseCtrl_mail_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is shown only while the email box is disabled, which is when every
            // candidate lacks an email.
            if (!cbk_email.Enabled)
            {
                // One tooltip form is reused until MouseLeave disposes it.
                if (frmToolTip == null || frmToolTip.IsDisposed)
                {
                    frmToolTip = new FrmInfoToolTip();
                }
                Point pLeftPosition;

                pLeftPosition = new Point();
                pLeftPosition.X = this.lb_temp_info.LocationToScreen.X;
                // Placed 25 pixels below the hidden anchor label so it sits under the checkbox
                // row.
                pLeftPosition.Y = this.lb_temp_info.LocationToScreen.Y + 25;

                // A fixed size that fits the single message line.
                this.frmToolTip.Size = new System.Drawing.Size(260, 34);
                this.frmToolTip.Msg("该候选人已有入职状态。");
                this.frmToolTip.Location = pLeftPosition;
                this.frmToolTip.Owner = this.ParentForm;
                this.frmToolTip.Show();
            }
        }
        /// <summary>
        /// Created on demand by MouseEnter. After disposal the field still refers to the disposed
        /// form, and the IsDisposed check catches that case.
        /// </summary>
        FrmInfoToolTip frmToolTip = null;
        private void baseCtrl_mail_MouseLeave(object sender, EventArgs e)
        {
            // A tooltip is closed only when MouseEnter showed one: none exists when the box was
            // disabled after the mouse came in. A new one is created on the next enter because
            // this one is disposed.
            if (!cbk_email.Enabled && this.frmToolTip != null)
            {
                this.frmToolTip.Close();
                this.frmToolTip.Dispose();
            }
        }


        /// <summary>
        /// 发送Email
        /// </summary>
        /// <param name="list_ids"></param>
        /// <param name="list_Source"></param>
        /// <param name="remark"></param>
        /// <param name="reason"></param>
        /// <param name="jobTitle"></param>
        public void SendMail(List<int> list_ids, List<InterviewInfoModel> list_Source, string remark, string reason, JobTitle jobTitle)
        {
            // Keeps only the candidates the server accepted and stamps each with the reason, the
            // remark and, when given, the job. The list passed in is replaced locally, not
            // filtered in place.
            if (list_Source != null && list_Source.Count > 0)
            {
                // For example, ids 3 and 9 with candidates 3, 5 and 9 keep 3 and 9.
                list_Source = list_Source.Where(p => list_ids.Contains(p.id)).ToList();
                list_Source.ForEach(p =>
                {
                    p.interviewOutReason = reason;
                    p.interviewOutRemark = remark;
                    if (jobTitle != null)
                    {
                        p.job_name = jobTitle.name;
                        p.job_title = jobTitle.id;
                    }
                });
            }
            // Uses this form's template and attachments, not values passed in.
            ResumeSendEmail res = new ResumeSendEmail();
            // The process state is fixed to Entry, so the hire wording applies to every mail sent
            // here.
            res.EnumZpProcessState = EnumZpProcessState.Entry;
            res.SendInterviewOutEmail(list_Source, emaiTplModel, _list_attach);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The usual designer disposal: components are released only on explicit disposal, and the
        /// base form is disposed after them.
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
        /// Lays out a fixed 340 by 267 dialog and wires the OK, Cancel, checkbox, edit-link and
        /// mail-area handlers. The drop-down handlers are attached later, in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReasonMsg));
            this.lb_status = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ucCustomDropDown_my = new EVLAVAN.HR.Main.usContrl.ucCustomDropDown();
            this.txt_remark = new DSkin.Controls.DSkinTextBox();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.ucButton_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.cbk_email = new DSkin.Controls.DSkinCheckBox();
            this.lb_editEmail = new DSkin.Controls.DSkinLabel();
            this.baseCtrl_mail = new DSkin.Controls.DSkinBaseControl();
            this.lb_temp_info = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ucCustomDropDown_my.InnerListBox)).BeginInit();
            this.ucCustomDropDown_my.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_status
            // 
            this.lb_status.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_status.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_status.Location = new System.Drawing.Point(38, 46);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(128, 18);
            this.lb_status.TabIndex = 101;
            this.lb_status.Text = "";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ucCustomDropDown_my);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(41, 78);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(259, 26);
            this.dSkinBaseControl1.TabIndex = 154;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ucCustomDropDown_my
            // 
            this.ucCustomDropDown_my.AutoDrawSelecedItem = false;
            this.ucCustomDropDown_my.AutoEllipsis = true;
            this.ucCustomDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucCustomDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucCustomDropDown_my.DefaultText = "";
            this.ucCustomDropDown_my.DisplayMember = null;
            this.ucCustomDropDown_my.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucCustomDropDown_my.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucCustomDropDown_my.HoverColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucCustomDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucCustomDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucCustomDropDown_my.InnerListBox.Name = "";
            this.ucCustomDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucCustomDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucCustomDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucCustomDropDown_my.InnerListBox.TabIndex = 0;
            this.ucCustomDropDown_my.InnerListBox.Value = 0D;
            this.ucCustomDropDown_my.ItemHoverBackColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.List_DataSource = null;
            this.ucCustomDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucCustomDropDown_my.Name = "ucCustomDropDown_my";
            this.ucCustomDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.Radius = 2;
            this.ucCustomDropDown_my.SelectCB = null;
            this.ucCustomDropDown_my.ShowArrow = false;
            this.ucCustomDropDown_my.Size = new System.Drawing.Size(259, 26);
            this.ucCustomDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucCustomDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucCustomDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucCustomDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucCustomDropDown_my.ToolStripDropDown.Name = "";
            this.ucCustomDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucCustomDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucCustomDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucCustomDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucCustomDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucCustomDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucCustomDropDown_my.ValueMember = null;
            // 
            // txt_remark
            // 
            this.txt_remark.BackColor = System.Drawing.Color.White;
            this.txt_remark.BitmapCache = false;
            this.txt_remark.BorderColor = System.Drawing.Color.White;
            this.txt_remark.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.txt_remark.DuiBackgroundRender.Radius = 2;
            this.txt_remark.DuiBackgroundRender.RenderBorders = true;
            this.txt_remark.FocusedBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.txt_remark.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_remark.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_remark.HoverBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.txt_remark.Location = new System.Drawing.Point(41, 115);
            this.txt_remark.MaxLength = 150;
            this.txt_remark.Multiline = true;
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(259, 70);
            this.txt_remark.TabIndex = 155;
            this.txt_remark.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_remark.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_remark.WaterFont = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_remark.WaterText = "";
            this.txt_remark.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoEllipsis = true;
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.Red;
            this.lb_msg.Location = new System.Drawing.Point(9, 227);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(175, 18);
            this.lb_msg.TabIndex = 156;
            this.lb_msg.Text = "lb_msg";
            this.lb_msg.Visible = false;
            // 
            // ucButton_Cancel
            // 
            this.ucButton_Cancel.AdaptImage = true;
            this.ucButton_Cancel.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.ucButton_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderPenHov = null;
            this.ucButton_Cancel.ButtonBorderWidth = 1;
            this.ucButton_Cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.ucButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Cancel.DisIcon = null;
            this.ucButton_Cancel.DisImage = null;
            this.ucButton_Cancel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Cancel.ForeColor = System.Drawing.Color.FromArgb(254, 139, 153, 170);
            this.ucButton_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverColor = System.Drawing.Color.White;
            this.ucButton_Cancel.HoverIcon = null;
            this.ucButton_Cancel.HoverImage = null;
            this.ucButton_Cancel.HoverIsShowButtonBorder = true;
            this.ucButton_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_Cancel.Icon = null;
            this.ucButton_Cancel.IconLocationType = 1;
            this.ucButton_Cancel.IconPadding = 0;
            this.ucButton_Cancel.IconTopPadding = 5;
            this.ucButton_Cancel.IconToTextPadding = 0;
            this.ucButton_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Cancel.IsDrawText = false;
            this.ucButton_Cancel.IsIconLeftToRight = true;
            this.ucButton_Cancel.IsShowText = true;
            this.ucButton_Cancel.Location = new System.Drawing.Point(190, 225);
            this.ucButton_Cancel.Name = "ucButton_Cancel";
            this.ucButton_Cancel.NormalImage = null;
            this.ucButton_Cancel.PressColor = System.Drawing.Color.White;
            this.ucButton_Cancel.PressedIcon = null;
            this.ucButton_Cancel.PressedImage = null;
            this.ucButton_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_Cancel.Radius = 2;
            this.ucButton_Cancel.ShowButtonBorder = true;
            this.ucButton_Cancel.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Cancel.TabIndex = 1;
            this.ucButton_Cancel.Text = "取消";
            this.ucButton_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Cancel.TextPadding = 0;
            this.ucButton_Cancel.Click += new System.EventHandler(this.ucButton_Cancel_Click);
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.ButtonBorderPenHov = null;
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.DisIcon = null;
            this.ucButton_OK.DisImage = null;
            this.ucButton_OK.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton_OK.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = false;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = 1;
            this.ucButton_OK.IconPadding = 0;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 0;
            this.ucButton_OK.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(262, 225);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 2;
            this.ucButton_OK.ShowButtonBorder = false;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 0;
            this.ucButton_OK.Text = "确定";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(340, 4);
            // 
            // cbk_email
            // 
            this.cbk_email.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbk_email.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbk_email.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbk_email.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbk_email.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbk_email.Checked = false;
            this.cbk_email.CheckedHover = Properties.Resources.pic_checkBox_sel;
            this.cbk_email.CheckedNormal = Properties.Resources.pic_checkBox_sel;
            this.cbk_email.CheckedPressed = Properties.Resources.pic_checkBox_sel;
            this.cbk_email.CheckFlagColor = System.Drawing.Color.White;
            this.cbk_email.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_email.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_email.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbk_email.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbk_email.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbk_email.CheckRectColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cbk_email.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_email.CheckRectWidth = 16;
            this.cbk_email.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbk_email.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbk_email.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbk_email.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cbk_email.InnerPaddingWidth = 2;
            this.cbk_email.InnerRectInflate = 3;
            this.cbk_email.Location = new System.Drawing.Point(39, 192);
            this.cbk_email.Name = "cbk_email";
            this.cbk_email.Size = new System.Drawing.Size(114, 21);
            this.cbk_email.SpaceBetweenCheckMarkAndText = 3;
            this.cbk_email.TabIndex = 161;
            this.cbk_email.Text = "";
            this.cbk_email.TextColorDisabled = System.Drawing.Color.Gray;
            this.cbk_email.TextOffset = new System.Drawing.Point(5, 0);
            this.cbk_email.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cbk_email.UncheckedHover = Properties.Resources.pic_checkBox_hov;
            this.cbk_email.UncheckedNormal = Properties.Resources.pic_checkBox_nor;
            this.cbk_email.UncheckedPressed = Properties.Resources.pic_checkBox_hov;
            this.cbk_email.Visible = false;
            this.cbk_email.CheckedChanged += new System.EventHandler(this.cbk_email_CheckedChanged);
            // 
            // lb_editEmail
            // 
            this.lb_editEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_editEmail.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_editEmail.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_editEmail.Location = new System.Drawing.Point(162, 194);
            this.lb_editEmail.Name = "lb_editEmail";
            this.lb_editEmail.Size = new System.Drawing.Size(54, 18);
            this.lb_editEmail.TabIndex = 162;
            this.lb_editEmail.Text = "";
            this.lb_editEmail.Visible = false;
            this.lb_editEmail.Click += new System.EventHandler(this.lb_editEmail_Click);
            this.lb_editEmail.MouseEnter += new System.EventHandler(this.lb_editEmail_MouseEnter);
            this.lb_editEmail.MouseLeave += new System.EventHandler(this.lb_editEmail_MouseLeave);
            // 
            // baseCtrl_mail
            // 
            this.baseCtrl_mail.DUIControls.Add(this.lb_temp_info);
            this.baseCtrl_mail.Location = new System.Drawing.Point(40, 190);
            this.baseCtrl_mail.Name = "baseCtrl_mail";
            this.baseCtrl_mail.Size = new System.Drawing.Size(116, 26);
            this.baseCtrl_mail.TabIndex = 163;
            this.baseCtrl_mail.Text = "";
            this.baseCtrl_mail.MouseEnter += new System.EventHandler(this.baseCtrl_mail_MouseEnter);
            this.baseCtrl_mail.MouseLeave += new System.EventHandler(this.baseCtrl_mail_MouseLeave);
            // 
            // lb_temp_info
            // 
            this.lb_temp_info.AutoSize = true;
            this.lb_temp_info.DesignModeCanResize = false;
            this.lb_temp_info.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_temp_info.Location = new System.Drawing.Point(0, 0);
            this.lb_temp_info.Name = "lb_temp_info";
            this.lb_temp_info.Size = new System.Drawing.Size(2, 14);
            this.lb_temp_info.Visible = false;
            // 
            // FrmReasonMsg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Empty;
            this.CanResize = false;
            this.CaptionColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.CaptionFont = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 39;
            this.CaptionOffset = new System.Drawing.Point(13, 3);
            this.ClientSize = new System.Drawing.Size(340, 267);
            this.CloseBox.HoverImage = Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Properties.Resources.ic_close1_nor;
            this.CloseBox.PressImage = Properties.Resources.ic_close1_sel;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_editEmail);
            this.Controls.Add(this.cbk_email);
            this.Controls.Add(this.lb_msg);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.ucButton_Cancel);
            this.Controls.Add(this.ucButton_OK);
            this.Controls.Add(this.baseCtrl_mail);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiBaseControl1);
            this.EnableAnimation = false;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 267);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 267);
            this.Name = "FrmReasonMsg";
            this.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 20;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "简历管理";
            this.Load += new System.EventHandler(this.FrmReasonMsg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ucCustomDropDown_my.InnerListBox)).EndInit();
            this.ucCustomDropDown_my.ResumeLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Its Enabled state and its text double as the busy indicator while EditReason runs.
        /// </summary>
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private EVLAVAN.HR.Controls.SmButton ucButton_Cancel;
        private DSkin.Controls.DSkinLabel lb_status;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinTextBox txt_remark;
        /// <summary>
        /// The reason picker. SelectCB stays null until a reason is chosen, and every read of it
        /// then falls back to an empty reason.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucCustomDropDown ucCustomDropDown_my;
        /// <summary>
        /// A red message label, hidden until PromtInfo shows it.
        /// </summary>
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        /// <summary>
        /// Hidden by default. Load shows it only for the Entry status with real ids.
        /// </summary>
        private DSkin.Controls.DSkinCheckBox cbk_email;
        private DSkin.Controls.DSkinLabel lb_editEmail;
        /// <summary>
        /// Sits over the checkbox row and raises the MouseEnter and MouseLeave events that drive
        /// the tooltip.
        /// </summary>
        private DSkin.Controls.DSkinBaseControl baseCtrl_mail;
        /// <summary>
        /// A hidden anchor inside baseCtrl_mail. Only its screen position is used, to place the
        /// tooltip.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_temp_info;

        #endregion
    }
}
