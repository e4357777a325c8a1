/*
 * Drives the second stage of the interview invitation form: validating the resume list before
 * advancing, building and confirming the email/SMS invitation, and tracking the SMS balance.
 * btn_next_Click checks list_Source against the chosen channels using the emptiness helpers, then
 * opens the second step. btn_send_Click revalidates, stamps each InterviewInfoModel with a
 * formatted time and code, serializes the batch and starts an InterviewRequest on a background
 * task. BindSmsAmountData fetches the balance on a worker thread, and SetSmsAmount marshals the
 * result back to the UI thread to update the labels and the SMS checkbox. All of these read the
 * shared list_Source, which holds the resumes being invited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Model;

using EVLAVAN.HR.IPCRemotingClient;

using System.Drawing;

using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;
using System.Threading;
using EVLAVAN.HR.Common;

using System.Data;


using System.Web.Script.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

using System.Runtime.CompilerServices;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.DAL;
using System.Reflection;
namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    ///面试邀约操作界面
    /// </summary>
    public partial class FrmInterview : FrmBaseForm
    {
        #region 获得手机号为空的个数 
        /// <summary>
        /// 获得手机号为空的个数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetMobileEmptyNum()
        {
            // Counts rows whose old_linkphone is null or empty; a null or empty list, no match, or
            // a logged exception all give 0.
            try
            {
                if (list_Source != null && list_Source.Count > 0)
                {
                    // Where is deferred, so each Count() call below walks the list again.
                    var MobileEmptyList = list_Source.Where(w => string.IsNullOrEmpty(w.old_linkphone));
                    if (MobileEmptyList != null && MobileEmptyList.Count() > 0)
                    {
                        return MobileEmptyList.Count();
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                WebApi.Log("邀约面试：获得手机号为空的个数失败：" + ex.ToString());
            }
            return 0;
        }
        #endregion

        #region 判断职位是否全部为空
        /// <summary>
        /// 判断职位是否全部为空
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsPositionAllEmpty()
        {
            // Returns true as soon as at least one row has job_title 0, which is treated as no
            // position chosen; a null or empty list or an exception gives false.
            try
            {
                if (list_Source != null && list_Source.Count > 0)
                {
                    var PositionEmptyList = list_Source.Where(w => w.job_title == 0);
                    if (PositionEmptyList != null && PositionEmptyList.Count() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                WebApi.Log("邀约面试：判断职位是否全部为空失败：" + ex.ToString());
            }
            return false;
        }
        #endregion

        #region 判断面试时间是否全部为空
        /// <summary> 
        /// 判断面试时间是否全部为空
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsTimeAllEmpty()
        {
            // Returns true when at least one row's datelineM equals DateTimeM.Null; a null or
            // empty list or an exception gives false.
            try
            {
                if (list_Source != null && list_Source.Count > 0)
                {
                    var TimeEmptyList = list_Source.Where(w => w.datelineM == DateTimeM.Null);
                    if (TimeEmptyList != null && TimeEmptyList.Count() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                WebApi.Log("邀约面试：判断面试时间是否全部为空失败：" + ex.ToString());
            }
            return false;
        }
        #endregion
      
        #region btn_next_Click 点击下一步按钮
        /// <summary>
        /// 下一步按钮事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_next_Click(object sender, EventArgs e)
        {
            // Guards run in order and each one stops at the first failure, showing its message in
            // lb_list_msg through SetLbListMsg; only when all of them pass does the form move to
            // the second page.
            try
            {
                if (list_Source == null || list_Source.Count == 0)
                {
                    FrmMessageBox fbox = new FrmMessageBox("简历列表不能为空！", MessageBoxButtons.OK);
                    fbox.ShowDialog(this);
                    fbox.Dispose();
                    return;
                }
                if (cb_email.Checked == false && cb_SMS.Checked == false)
                {
                    SetLbListMsg("请选择短信或邮件方式发送", true);
                    return;
                }
                // With both channels chosen, the two empty counts are compared to the list size
                // separately, so it blocks only when no row has a phone and no row has an email;
                // for example 3 rows with 3 empty phones and 3 empty emails stops here.
                if (cb_email.Checked == true && cb_SMS.Checked == true)
                {
                    if (GetMobileEmptyNum() == list_Source.Count && GetEmailEmptyNum() == list_Source.Count)
                    {
                        SetLbListMsg("下列数据中，手机号和邮箱都没有，无法发送信息给第三方！", true); 
                        return;
                    }

                }
                // Email only: blocks only when every row lacks an email; 3 rows with 2 empty
                // emails still passes.
                if (cb_email.Checked == true && cb_SMS.Checked == false)
                {
                    int emailEmptyNum = GetEmailEmptyNum();
                    if (emailEmptyNum > 0 && list_Source.Count == emailEmptyNum)
                    {
                        SetLbListMsg("下列数据邮箱都为空，无法发送出去！", true);
                        return;
                    }
                }
                // SMS only: blocks as soon as a single row has no phone, so 3 rows with 1 empty
                // phone stop here.
                if (cb_email.Checked == false && cb_SMS.Checked == true)
                {
                    if (GetMobileEmptyNum() > 0)
                    {
                        SetLbListMsg("下列数据，手机号都为空，无法发送出去！", true);
                        return;
                    }
                }
                if (IsPositionAllEmpty())
                {
                    SetLbListMsg("下列数据都没有职位！", true);
                    return;
                }
                if (IsTimeAllEmpty())
                {
                    SetLbListMsg("下列数据面试时间都为空！", true); 
                    return;
                }
                // Hides the message label again so an earlier error does not linger after a
                // successful pass.
                SetLbListMsg("", false);
                // Both channels show the top panel, which holds the tab bar, so the user can
                // switch between the templates. A single channel preselects its tab and hides that
                // panel. The candidate checkbox is visible only in email-only mode.
                if (cb_email.Checked == true && cb_SMS.Checked == true)
                {
                    pnl_content_2_top.Visible = true;
                }
                else if (cb_email.Checked == true && cb_SMS.Checked == false)
                {
                    tabBar_interview.SetSelect(tabItem_email);
                    pnl_content_2_top.Visible = false;
                    IsShowCbk(true);
                }
                else if (cb_email.Checked == false && cb_SMS.Checked == true)
                {
                    tabBar_interview.SetSelect(tabItem_SMS);
                    pnl_content_2_top.Visible = false;
                    IsShowCbk(false);
                }
                // With exactly one resume, the company template control gets that row, so it can
                // work from a concrete interview.
                if (list_Source != null&&list_Source.Count==1)
                {
                    ucCustomCompanyTemplate_my.interviewInfoModel = list_Source.First();
                }
                DataBindSecondStetp();
                ShowPanl(EVLAVAN.HR.Common.Enums.EnumSteps.secend_page);
                // The interviewer checkbox in the email template and the candidate checkbox are
                // enabled only when some row already has interviewers, and the interviewer box is
                // also pre-checked in that case.
                bool blbool=IsInterviewer();
                ControlManage.SetcbkEnable(ucCustomEmailTemplate_my.cb_interviewer, blbool);
                ucCustomEmailTemplate_my.cb_interviewer.Checked = blbool;
                ControlManage.SetcbkEnable(cb_candidate, blbool);
            }
            catch (Exception ex)
            {
                WebApi.Log("招聘流程：邀约面试-点击下一步按钮:" + ex.ToString());
            }
           
        }
        #endregion

        #region   IsShowCbk 是否显示候选人
        /// <summary>
        /// 是否显示候选人
        /// </summary>
        /// <param name="isShow"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowCbk(bool isShow)
        {
            cb_candidate.Visible = isShow;
        } 
        #endregion

        #region IsInterviewer 是否已有面试官
         /// <summary>
        /// 是否已有面试官
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsInterviewer()
        {
            // True when at least one row has a non-null, non-empty interviewers collection; false
            // for a null or empty list.
            bool isBool = false;
            if (list_Source != null && list_Source.Count > 0)
            { 
                if (list_Source.Any(a=>a.interviewers!=null&&a.interviewers.Count>0))
                {
                    isBool =true;
                } 
            }
            return isBool;
        } 
        #endregion
        #region SetLbListMsg 给列表第二步标签框赋值提示
        /// <summary>
        /// 给列表第二步标签框赋值提示
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="blBool"></param>
         [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetLbListMsg(string msg,bool blBool)
        {
            // Visibility follows blBool, so passing an empty message with false hides the label.
            lb_list_msg.Visible = blBool;
            lb_list_msg.Text = msg;
        } 
        #endregion

        #region btn_position_Click 批量调整职位
        /// <summary>
        /// 批量调整职位
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_position_Click(object sender, EventArgs e)
        {
            // Opens the position picker and, on OK, writes the chosen job onto every row's model
            // and updates the grid cell at index 3 to the job name or an empty string.
            try
            {
                JobTitle jobTitle = new JobTitle(); 
                PositionForm pf = new PositionForm(jobTitle);
                if (pf.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (DSkinGridListRow row in gridList_resume.Rows)
                    {
                        // The cast with as means the model is a reference type, so these writes
                        // change the same objects held in list_Source.
                        InterviewInfoModel itemInfoModel = row.RowData as InterviewInfoModel;
                        itemInfoModel.job_title = pf.Job.id;
                        itemInfoModel.job_name = pf.Job.name;
                        itemInfoModel.job_desc = pf.Job.desc;
                        // Both department fields receive the same department value from the
                        // picker.
                        itemInfoModel.depart_name = pf.Job.department;
                        itemInfoModel.department_name = pf.Job.department;
                        row.Cells[3].Value = string.IsNullOrEmpty(pf.Job.name) ? string.Empty : pf.Job.name;
                    }
                }
                pf.Dispose();
             }
            catch (Exception ex)
            {
                WebApi.Log("批量调整职位：" + ex.ToString());
                // On failure the error is logged and the user is asked to try the adjustment
                // again.
                ShowWarn("调整失败,请重新调整！", false);
            }

        }
        #endregion
        #region 设置提示信息值
        /// <summary>
        /// 设置提示信息值
        /// </summary>
        /// <param name="num"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetComposing(int num)
        {
            System.Windows.Forms.MethodInvoker a = null;
            try
            {
                // Invoke needs a window handle, so nothing is marshalled before the handle exists.
                if (!this.IsHandleCreated) return;
                if (a == null) a = delegate
                {
                };
                this.Invoke(a); ;
            }
            catch (Exception ex)
            {
                WebApi.Log("邀约面试：设置提示信息：" + ex.ToString());
            }
        } 
        #endregion
        #region btn_previous_Click 点击上一步按钮
        /// <summary>
        /// 点击上一步按钮
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_previous_Click(object sender, EventArgs e)
        {
            // Returns to the first page without clearing any of the second-step state.
            ShowPanl(EVLAVAN.HR.Common.Enums.EnumSteps.first_page);
        }
        #endregion
        #region SetBtn 设置按钮内容
        /// <summary>
        /// 设置按钮内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBtn(string msg,bool isEnable)
        {
            // Used to show progress text on the send button and to block repeated clicks while a
            // batch is in flight.
            btn_send.Text = msg;
            btn_send.Enabled = isEnable;
        } 
        #endregion
        #region 发送按钮点击事件
        /// <summary>
        /// 发送按钮点击事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters here: the list check and the SMS signature check come first; the
                // models are then stamped and serialized; then the email template is validated and
                // the user confirms; only after that does the background send start.
                if (list_Source == null || list_Source.Count == 0)
                {
                    FrmMessageBox fbox = new FrmMessageBox("简历列表不能为空！", MessageBoxButtons.OK);
                    fbox.ShowDialog(this);
                    fbox.Dispose();
                    return;
                }
                EmailCompany emailCompany = ucCustomCompanyTemplate_my.GetEmailCompany();

                #region 验证
                if (cb_SMS.Checked)
                { 

                    // SMS needs a company signature from the company template control; a missing
                    // one stops the send with a message in lb_msg.
                    if (emailCompany == null)
                    {
                        lb_msg.Visible = true;
                        lb_msg.Text = "短信签名不能为空！";
                        return;
                    }
                } 
           
                #endregion
                string _collaborator = string.Empty, _tpl = string.Empty,
                    _title = string.Empty;
                int _isEmail = 0, _isSms = 0, _companyId = 0;
                // Default outbox id, sent as is unless email is checked, in which case the
                // template's outbox_id replaces it.
                string _outbox_id = "df6c6810-a2a5-4ae2-8f82-0f3fd48c3e53";
                JavaScriptSerializer jsSer = new JavaScriptSerializer();
                var sbStr = new StringBuilder();
                List<InterviewInfoModel> sendCan = new List<InterviewInfoModel>();
                // sendCan is a new list but holds the same model objects, so the dateline and code
                // changes below also show up in list_Source.
                sendCan.AddRange(list_Source);
                ResumeSendEmail resumeSendEmail = new ResumeSendEmail();
                foreach (InterviewInfoModel item in sendCan)
                {
                    DateTime _intetime;
                    // A parseable dateline is rewritten as yyyy-MM-dd HH:mm; anything that fails
                    // to parse becomes an empty string.
                    if (DateTime.TryParse(item.dateline, out _intetime))
                    {
                        item.dateline = _intetime.ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        item.dateline = string.Empty;
                    }
                    // The state is set to Created before GetCode is called for each row, and the
                    // same ResumeSendEmail instance is later handed to the request.
                    resumeSendEmail.EnumZpProcessState = EVLAVAN.HR.Common.Enums.EnumZpProcessState.Created;
                    item.code = resumeSendEmail.GetCode(item, 1);
                }
                // The batch is serialized before the email checks, so the JSON already carries the
                // new datelines and codes even if validation then stops the send.
                jsSer.Serialize(sendCan, sbStr);
                // If neither channel is checked, this whole block is skipped and the send proceeds
                // with both flags left at 0.
                if (cb_email.Checked == true || cb_SMS.Checked == true)
                {
                    if (cb_email.Checked)
                    {
                        #region 验证
                        EmaiTplModel tpl = ucCustomEmailTemplate_my.GetEmaiTplModel();
                        _tpl = tpl.content;
                        _title = tpl.title;
                        _collaborator = tpl.collaborator;
                        _outbox_id = tpl.outbox_id;
                        if (string.IsNullOrEmpty(_title))
                        {
                            lb_msg.Visible = true;
                            lb_msg.Text = "邮件title不能为空！"; 
                            return;
                        }
                        // ReplaceHtmlTag output is trimmed before the emptiness check, so a
                        // template body that reduces to whitespace is rejected as empty.
                        string strConText = Config.ReplaceHtmlTag(_tpl, 0).Trim();
                        if (string.IsNullOrEmpty(strConText))
                        {
                            lb_msg.Visible = true;
                            lb_msg.Text = "邮件内容不能为空！";
                            return;
                        }
                        if (string.IsNullOrEmpty(tpl.outbox_id))
                        {
                            lb_msg.Visible = true;
                            lb_msg.Text = "邮件模板类型不能为空！";
                            return;
                        }
                        #endregion
                    }
                    lb_msg.Visible = false;
                    string _msgcontent = "";
                    // Both SMS variants warn that one SMS is deducted per selected person; the
                    // email-only text just asks for confirmation. For example, 4 selected resumes
                    // with SMS on means 4 messages.
                    if (cb_email.Checked == true && cb_SMS.Checked == true)
                    {
                        _msgcontent = string.Format("此次邀约，共选择{0}个人，将扣除等量的短信条数，请确认是否继续！", list_Source.Count);
                    }
                    else if (cb_email.Checked == true && cb_SMS.Checked == false)
                    {
                        _msgcontent = string.Format("此次邀约，共选择{0}个人，请确认是否继续！", list_Source.Count);
                    }
                    else if (cb_email.Checked == false && cb_SMS.Checked == true)
                    {
                        _msgcontent = string.Format("此次邀约，共选择{0}个人，将扣除等量的短信条数，请确认是否继续！", list_Source.Count);
                    }
                    FrmMessageBox fbox = new FrmMessageBox(_msgcontent, MessageBoxButtons.OKCancel);
                    if (fbox.ShowDialog(this) == DialogResult.OK)
                    {
                        if (cb_email.Checked == true)
                        {
                            _isEmail = 1;
                            lb_msg.Visible = false;

                            //记录变量的使用情况，没被使用的需要提示 START
                            Dictionary<string, int> dict = new Dictionary<string, int>();
                            if (_tpl.Contains("{姓名}"))
                            {
                                if (sendCan.Exists(w=>string.IsNullOrEmpty(w.name)))
                                {
                                    dict["{姓名}"] = 0;
                                } 
                            }
                            if (_tpl.Contains("{求职意向}"))
                            {
                                if (sendCan.Exists(w => string.IsNullOrEmpty(w.wish)))
                                {
                                    dict["{求职意向}"] = 0;
                                }
                                
                            }
                            if (_tpl.Contains("{学历}"))
                            {
                                if (sendCan.Exists(w => string.IsNullOrEmpty(w.degree)))
                                {
                                    dict["{学历}"] = 0;
                                }
                            }
                            if (_tpl.Contains("{联系电话}"))
                            {
                                if (sendCan.Exists(w => string.IsNullOrEmpty(w.old_linkphone)))
                                {
                                    dict["{联系电话}"] = 0;
                                }
                            }
                            // If any such placeholder was found, a second OK/Cancel dialog
                            // appears, and Cancel abandons the send before anything is queued.
                            if (dict.Count > 0)
                            {
                                string emsgStr = "当以下变量无数据时，默认值如下：\n\r";
                                emsgStr = string.Format(emsgStr, string.Join( "、\n\r", dict.Keys));
                                FrmMessageBox ffbox = new FrmMessageBox(emsgStr, MessageBoxButtons.OKCancel);
                                if (ffbox.ShowDialog(this) != DialogResult.OK)
                                {
                                    ffbox.Dispose(); return;
                                }
                                ffbox.Dispose();
                            }   


                            //记录变量的使用情况，没被使用的需要提示 END
                        }
                        if (cb_SMS.Checked == true)
                        {
                            _isSms = 1;

                        }
                      
                    }
                    else
                    {
                        // Cancelling the count confirmation disposes the dialog and returns
                        // without changing the button or starting a task.
                        fbox.Dispose(); 
                        return;
                    }
                    fbox.Dispose();
                    
                }
                string ss = string.Empty;
                // Company id and name come from the signature when one exists; otherwise the id
                // stays 0.
                if (emailCompany != null)
                {
                    _companyId = emailCompany.id;
                    ss = emailCompany.name;
                }
        
                // IsSendSuccess is reset before the task starts, so a result from an earlier batch
                // cannot carry over.
                IsSendSuccess = false;
                SetBtn("正在发送简历...", false);
                // Sending runs on a background task so the form stays responsive. The button is
                // disabled first, so it cannot be clicked again while the batch is in progress.
                // The send runs off the UI thread through InterviewRequest (FrmInterview.NestedClasses.cs).
                InterviewRequest request = new InterviewRequest { _emailCompany = emailCompany, collaborator = _collaborator, tpl = _tpl, title = _title, send_email = _isEmail, send_sms = _isSms, company_id = _companyId, outbox_id = _outbox_id, jsonData = sbStr, resumeSendEmail = resumeSendEmail, form = this };
                // The task is created unstarted and then started, which runs request.Send on the
                // thread pool; the handler returns at once and does not wait for it.
                Task t = new Task(request.Send);
                t.Start();
                 
            }
            catch (Exception ex)
            {
                // Errors raised on the background task are not caught here, only errors thrown
                // while preparing the send.
                WebApi.Log("招聘流程：邀约面试-发送按钮异常:" + ex.ToString());
            }
          
        }
        #endregion

        #region ckb_email_CheckStateChanged checkbox状态改变
        /// <summary>
        /// checkbox状态改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckb_email_CheckStateChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must only be attached to DuiCheckBox
            // controls; checking a box clears the send-page message, while unchecking leaves it
            // alone.
            DuiCheckBox duiCk = (DuiCheckBox)sender;
            if (duiCk.Checked)
            {
                lb_msg.Visible = false;
                lb_msg.Text = "";
            }
        }
        #endregion

        #region baseCtrl_invterview_MouseEnter 鼠标移入事件
        /// <summary>
        /// 鼠标移入事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void baseCtrl_invterview_MouseEnter(object sender, EventArgs e)
        {
            // Highlights the border when the pointer enters; nothing shown here resets it on
            // leave.
            baseCtrl_invterview.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#4cbeff");
        }
        #endregion

        #region ckb_email_MouseEnter 鼠标移入事件
        /// <summary>
        /// 鼠标移入事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckb_email_MouseEnter(object sender, MouseEventArgs e)
        {
            DuiCheckBox duiCk = (DuiCheckBox)sender;
            if (duiCk != null)
            {
                // Same highlight colour as the border above, applied to the hovered checkbox text.
                duiCk.ForeColor = ColorTranslator.FromHtml("#4cbeff");
            }
        }
        #endregion

        #region ckb_email_MouseLeave 鼠标离开事件
        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckb_email_MouseLeave(object sender, EventArgs e)
        {
            DuiCheckBox duiCk = (DuiCheckBox)sender;
            if (duiCk != null)
            {
                // The grey colour is restored only for unchecked boxes, so a checked box keeps its
                // highlight after the pointer leaves.
                if (duiCk.Checked == false)
                {
                    duiCk.ForeColor = ColorTranslator.FromHtml("#5a5a5a");
                }
            }
        }
        #endregion

        #region 短信充值点击事件
        /// <summary>
        /// 短信充值点击事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dui_btn_recharge_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            try
            {
                // The recharge dialog receives the current balance, and on OK the balance is
                // fetched again from the server.
                Forms.SMS.FrmSmsList frm = new EVLAVAN.HR.Main.Forms.SMS.FrmSmsList();
                frm.SmsTotal = SmsTotal;
                frm.Owner = this;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindSmsAmountData();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("发送短信点击充值：" + ex.ToString());
            }

        }
        #endregion
        #region 获取短信条数
        /// <summary>
        ///获取短信条数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindSmsAmountData()
        {
            // The web call runs on a background thread so the UI does not block, and IsBackground
            // keeps it from holding the process open at exit.
            Thread thread = new Thread(new ThreadStart(GetSmsAmount));
            thread.IsBackground = true;
            thread.Name = "获取短信条数";
            thread.Start();

        }

        /// <summary>
        /// 获取短信条数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetSmsAmount()
        {
            try
            {
                JObject _jsonObj = WebApi.GetSmsAmount();
                // The response is used only when it is non-null, its data token has children, and
                // errorCode reads as boolean true. A Total that fails to parse leaves total at 0,
                // which is still passed on.
                if (_jsonObj != null && _jsonObj["data"].Count() > 0)
                {
                    if (_jsonObj["errorCode"] != null && Newtonsoft.Json.Linq.Extensions.Value<bool>(_jsonObj["errorCode"]) && _jsonObj["data"] != null)
                    {
                        int total = 0;
                        int.TryParse((_jsonObj["data"]["Total"]).ToString(), out total);
                        SetSmsAmount(total);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("发送短信点击充值：" + ex.ToString());
            }
        }
        /// <summary>
        /// 绑定短信条数
        /// </summary>
        /// <param name="total"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSmsAmount(int total)
        {
            try
            {
                // Called from the worker thread, so it re-enters itself through Invoke with the
                // same total on the UI thread before touching any control.
                if (this.InvokeRequired)
                {
                    DGSetSmsAmount d = new DGSetSmsAmount(SetSmsAmount);
                    this.Invoke(d, new object[] { total });
                }
                else
                {
                    SmsTotal = total;
                    dui_cb_tiaoshu.Text = SmsTotal.ToString();
                    dui_cb_kouchu.Text = list_Source.Count.ToString();
                    // Balance is reported as insufficient when it is 0 or smaller than the number
                    // of selected resumes; for example, a total of 5 with 7 resumes shows the
                    // warning, while 7 with 7 does not.
                    if (SmsTotal == 0 || list_Source.Count > SmsTotal)
                    {
                       dui_cb_kouchu_unit.Text = "余额不足";
                    }
                    else
                    {
                       dui_cb_kouchu_unit.Text = "";
                    }
                    // The SMS checkbox is passed false when more than one resume is selected and
                    // true for zero or one.
                    if (list_Source.Count > 1)
                    {
                        SetcbkEnable(cb_SMS, false);
                    }
                    else
                    {
                        SetcbkEnable(cb_SMS, true);
                    }
                    ucCustomCompanyTemplate_my.SmsTotal = total;

                    // Runs after the label texts are set so the layout uses their new widths.
                    SetSmsLocation();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定短信条数：" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置短信条数和短信余额位置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSmsLocation()
        {
            System.Windows.Forms.MethodInvoker a = null;
            try
            {
                // Invoke needs a window handle, so the repositioning is skipped until the handle
                // exists.
                if (!this.IsHandleCreated) return;
                if (a == null) a = delegate
                {
                    // For user names longer than 11 characters the balance label is pinned at x =
                    // 372; the lines after this block then chain the other labels after its new
                    // position.
                    if (EVLAVAN.HR.Common.Modl.UserToken.UserName != null && EVLAVAN.HR.Common.Modl.UserToken.UserName.Length >11)
                    {
                        dui_cb_tiaoshu.Left = 372;
                        dui_cb_jg.Left = 372 + dui_cb_tiaoshu.Width-3;
                        dui_cb_kouchu.Left = 372 + dui_cb_tiaoshu.Width + dui_cb_jg.Width-6;
                        dui_cb_kouchu_unit.Left = dui_cb_kouchu.Left + dui_cb_kouchu.Width ;
                    }
                        // Each label is placed right after the previous one with small overlaps:
                        // with the count label at 372 and width 40, and the separator width 10,
                        // the separator lands at 409, the deducted count at 416, and the unit
                        // label right after that.
                        dui_cb_jg.Left = dui_cb_tiaoshu.Left + dui_cb_tiaoshu.Width-3;
                        dui_cb_kouchu.Left = dui_cb_tiaoshu.Left + dui_cb_tiaoshu.Width + dui_cb_jg.Width-6;
                        dui_cb_kouchu_unit.Left = dui_cb_kouchu.Left + dui_cb_kouchu.Width;
                    
                };
                this.Invoke(a); ;
            }
            catch (Exception ex)
            {
                WebApi.Log("设置短信条数和短信余额位置：" + ex.ToString());
            }
        }
        #endregion
      
    }
}
