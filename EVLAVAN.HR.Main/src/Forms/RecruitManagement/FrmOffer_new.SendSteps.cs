/*
 * Runs the two-step interview invitation dialog. Step one checks the chosen resumes, channels,
 * positions and dates, then opens step two, where the email or SMS template is edited.
 * btn_send_Click tidies each resume's interview time and code, turns the list into JSON and copies
 * the send settings into form fields. It then starts SendInterviewList on a background task, so
 * those fields are the state shared between the UI thread and the sender. The SMS balance is
 * fetched on a background thread and applied through SetSmsAmount on the UI thread. Closing the
 * form turns IsSendSuccess into an OK dialog result.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using HtmlAgilityPack;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.SMS;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Reflection;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmOffer_new : FrmBaseForm
    {
        /// <summary>
        /// step1 点下一步触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list stops here with a modal box, before any channel checks run. The
                // box is disposed by hand because ShowDialog leaves a form undisposed.
                if (list_Source == null || list_Source.Count == 0)
                {
                    FrmMessageBox frm1 = new FrmMessageBox("请添加要发送的简历", MessageBoxButtons.OK, ImageResourceEnum.Tip, "取消", "确定", MessageBoxIcon.Exclamation);
                    frm1.ShowDialog(this);
                    frm1.Dispose();
                    return;
                }

                //检查是否选择了邮件或短信
                if (!cb_email.Checked && !cb_SMS.Checked)
                {
                    SetLbListMsg("请选择邮件或短信", true);
                    return;
                }
                // With both channels chosen, sending is refused only when every resume lacks both
                // a mobile and an email. With 3 resumes, 3 empty mobiles and 2 empty emails, the
                // check passes because one resume can still get an email.
                if (cb_email.Checked && cb_SMS.Checked)
                {
                    if (GetMobileEmptyNum() == list_Source.Count
                        && GetEmailEmptyNum() == list_Source.Count)
                    {
                        SetLbListMsg("邮箱和手机号不能同时为空", true);
                        return;
                    }
                }
                // Email alone is refused only when every resume lacks an email; emptyEmailCount > 0
                // is already implied when the list is not empty.
                if (cb_email.Checked && !cb_SMS.Checked)
                {
                    int emptyEmailCount = GetEmailEmptyNum();
                    if (emptyEmailCount > 0 && list_Source.Count == emptyEmailCount)
                    {
                        SetLbListMsg("所选简历没有邮箱地址不可以发送邮件", true);
                        return;
                    }
                }
                // SMS alone is stricter than email alone: one resume without a mobile blocks the
                // step. With 3 resumes and 1 empty mobile, the step is refused.
                if (!cb_email.Checked && cb_SMS.Checked)
                {
                    if (GetMobileEmptyNum() > 0)
                    {
                        SetLbListMsg("邀请面试不能选择没手机号的简历", true);
                        return;
                    }
                }

                // The position and date checks run only after the channel checks have passed, so
                // the user sees one error at a time in lb_list_msg.
                if (IsPositionAllEmpty())
                {
                    SetLbListMsg("请选择职位", true);
                    return;
                }
                if (IsTimeAllEmpty())
                {
                    SetLbListMsg("请选择面试日期", true);
                    return;
                }
                // The list message is cleared before changing panels, so an old error is not left
                // showing when the user comes back to step one.
                SetLbListMsg("", false);
                // With both channels, the tab strip stays visible so the user can move between the
                // email and SMS templates. With a single channel, the matching tab is preselected
                // and the strip is hidden.
                if (cb_email.Checked && cb_SMS.Checked)
                {
                    pnl_content_2_top.Visible = true;
                }
                else if (cb_email.Checked && !cb_SMS.Checked)
                {
                    tabBar_interview.SetSelect(tabItem_email);
                    pnl_content_2_top.Visible = false;
                }
                else if (!cb_email.Checked && cb_SMS.Checked)
                {
                    tabBar_interview.SetSelect(tabItem_SMS);
                    pnl_content_2_top.Visible = false;
                }
                // The company template control gets a resume model only when exactly one resume is
                // selected. With several resumes, no model is assigned here.
                if (list_Source != null && list_Source.Count == 1)
                {
                    ucCustomCompanyTemplate_my.interviewInfoModel = list_Source[0];
                }
                // Step two's data is bound before its panel is shown, so the panel appears already
                // filled.
                DataBindSecondStetp();
                ShowPanl(EnumSteps.secondStetp);

                // The interviewer checkbox is enabled and checked together. Both are true only
                // when at least one resume names an interviewer.
                bool isIntervierwer = IsInterviewer();//有面试官的快捷回复
                ControlManage.SetcbkEnable(ucCustomEmailTemplate_my.cb_interviewer, isIntervierwer);
                ucCustomEmailTemplate_my.cb_interviewer.Checked = isIntervierwer;
            }
            catch (Exception ex)
            {
                // Failures are only logged. The dialog stays on its current step with no message
                // to the user.
                WebApi.Log("FrmInvitation btn_next_Click!exences:" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns true as soon as any resume has a non-empty taskperson_name. A null or empty list
        /// gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsInterviewer()
        {
            bool isvisible = false;
            if (list_Source != null && list_Source.Count > 0)
            {
                if (list_Source.Any(p => !string.IsNullOrEmpty(p.taskperson_name)))//面试官
                { isvisible = true; }
            }
            return isvisible;
        }


        /// <summary>
        /// 设置列表的提示信息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="blBool"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetLbListMsg(string msg, bool blBool)
        {
            lb_list_msg.Visible = blBool;
            this.lb_list_msg.Text = msg;
        }

        /// <summary>
        /// 选择职位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_position_Click(object sender, EventArgs e)
        {
            // The chosen position is written to every row of the grid, which replaces any
            // per-resume position. Both department fields get the same value. Cell 3 shows the job
            // name, and a null name is shown as an empty cell.
            try
            {
                JobTitle job = new JobTitle();
                PositionForm frm = new PositionForm(job);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (DSkinGridListRow row in this.gridList_resume.Rows)
                    {
                        InterviewInfoModel mode = row.RowData as InterviewInfoModel;
                        mode.job_title = frm.Job.id;
                        mode.job_name = frm.Job.name;
                        mode.job_desc = frm.Job.desc;
                        mode.depart_name = frm.Job.department;
                        mode.department_name = frm.Job.department;
                        row.Cells[3].Value = string.IsNullOrEmpty(frm.Job.name) ? string.Empty : frm.Job.name;
                    }
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInvitation btn_position_Click!exences:" + ex.ToString());
                ShowWarn("哎呀出错了,请稍后再试~", false);
            }
        }

        /// <summary>
        /// 设置发送短信编辑条数
        /// </summary>
        /// <param name="num"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetComposing(int num)
        {
            try
            {
                // Invoke needs a window handle, so calls made before the handle exists are
                // ignored. Invoke runs the update on the UI thread, so the method can be called
                // from any thread. A num above 1 selects the email+SMS label.
                if (!IsHandleCreated)
                {
                    return;
                }
                MethodInvoker method = delegate
                {
                    this.lb_composing.Text = num > 1 ? "邮件+短信" : "邮件";
                };
                Invoke(method);
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmSendInvitation SetComposing!exences:" + ex.ToString());
            }
        }

        /// <summary>
        /// step2 点"上一步"触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_previous_Click(object sender, EventArgs e)
        {
            // Going back only switches panels. Whatever was edited in step two stays in its
            // controls.
            ShowPanl(EnumSteps.firstStep);
        }


        /// <summary>
        /// 输出发送状态
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBtn(string msg, bool isEnable)
        {
            // Sets the send button's caption and lock together, so the button can read as busy
            // while it is disabled.
            btn_send.Text = msg;
            btn_send.Enabled = isEnable;

        }

        /// <summary>
        /// 发送数据开始js发送回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                if (list_Source == null || list_Source.Count == 0)
                {
                    FrmMessageBox frm1 = new FrmMessageBox("请添加要发送的简历", MessageBoxButtons.OK, ImageResourceEnum.Tip, "取消", "确定", MessageBoxIcon.Exclamation);
                    frm1.ShowDialog(this);
                    frm1.Dispose();
                    return;
                }
                //公司模版
                EmailCompany emailCompany = ucCustomCompanyTemplate_my.GetEmailCompany();
                // Company information is required only for SMS. For email alone, emailCompany may
                // be null and company_id then stays 0.
                if (cb_SMS.Checked)//短信
                {
                    if (emailCompany == null)
                    {
                        this.lb_msg.Visible = true;
                        this.lb_msg.Text = "请设置公司信息";
                        return;
                    }
                }

                string collaborator = string.Empty;
                string tpl = string.Empty;
                string title = string.Empty;
                int send_email = 0;
                int send_sms = 0;
                int company_id = 0;
                // This default mailbox id is kept only when email is not chosen. The email branch
                // replaces it with the template's outbox_id.
                string outbox_id = "2"; //发送邮箱账号id
                JavaScriptSerializer js = new JavaScriptSerializer();
                StringBuilder jsonData = new StringBuilder();
                List<InterviewInfoModel> lstInterviewInfos = new List<InterviewInfoModel>();
                // InterviewInfoModel is a reference type, so this list holds the same objects as
                // list_Source. The dateline and code changes below therefore also change
                // list_Source.
                lstInterviewInfos.AddRange(list_Source);
                ResumeSendEmail resumeSendEmail = new ResumeSendEmail();
                foreach (var item in lstInterviewInfos)
                {
                    DateTime date;
                    // Parsable times are rewritten to minute precision in a fixed format, and any
                    // seconds are dropped. Unparsable or empty times become empty strings, which
                    // later trigger the missing-time warning for the <面试时间> placeholder.
                    if (DateTime.TryParse(item.dateline, out date))
                    {
                        item.dateline = date.ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        item.dateline = string.Empty;
                    }
                    // The process state is set to Invite before each GetCode call, so every
                    // resume's code is made in the invitation state.
                    resumeSendEmail.EnumZpProcessState = EnumZpProcessState.Invite;
                    item.code = resumeSendEmail.GetCode(item, 1);
                }
                // Serialisation happens after the loop, so the JSON carries the tidied times and
                // the new codes. It happens before the template checks, so it runs even when a
                // later check returns early.
                js.Serialize(lstInterviewInfos, jsonData);
                if (cb_email.Checked || cb_SMS.Checked)
                {
                    if (cb_email.Checked)//邮件
                    {
                        EmaiTplModel emailTemplate = this.ucCustomEmailTemplate_my.GetEmaiTplModel();
                        tpl = emailTemplate.content;
                        title = emailTemplate.title;
                        collaborator = emailTemplate.collaborator;
                        outbox_id = emailTemplate.outbox_id;
                        // Email checks run in order: subject, then body, then sender mailbox. The
                        // body is checked after HTML tags are stripped and it is trimmed, so a
                        // body made only of markup or whitespace counts as empty.
                        if (string.IsNullOrEmpty(title))
                        {
                            this.lb_msg.Visible = true;
                            this.lb_msg.Text = "请输入邮件主题";
                            return;
                        }
                        string html2Plain = Config.ReplaceHtmlTag(tpl, 0).Trim();
                        if (string.IsNullOrEmpty(html2Plain))
                        {
                            this.lb_msg.Visible = true;
                            this.lb_msg.Text = "请输入邮件内容";
                            return;
                        }
                        if (string.IsNullOrEmpty(emailTemplate.outbox_id))
                        {
                            this.lb_msg.Visible = true;
                            this.lb_msg.Text = "请选择发件邮箱";
                            return;
                        }
                    }
                    this.lb_msg.Visible = false;
                    string sentMesage = "";

                    // The confirmation text names the channels that will be used and the number of
                    // resumes in list_Source.
                    if (cb_email.Checked && cb_SMS.Checked)
                    {
                        sentMesage = string.Format("确定要向这{0}位候选人发送邮件+短信吗", list_Source.Count);
                    }
                    else if (cb_email.Checked)
                    {
                        sentMesage = string.Format("确定要向这{0}位候选人发送邮件吗", list_Source.Count);
                    }
                    else
                    {
                        sentMesage = string.Format("确定要向这{0}位候选人发送短信吗", list_Source.Count);
                    }
                    FrmMessageBox frm1 = new FrmMessageBox(sentMesage, MessageBoxButtons.OKCancel, ImageResourceEnum.Tip, "取消", "确定", MessageBoxIcon.Exclamation);
                    // Cancelling disposes the prompt and returns before any send field is set.
                    // Only the time and code changes to the shared resume objects remain.
                    if (frm1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (cb_email.Checked)
                        {
                            send_email = 1;
                            this.lb_msg.Visible = false;
                            //检查邮件关键字
                            Dictionary<string, int> dics = new Dictionary<string, int>();
                            // A placeholder is added to the warning only when the template uses it
                            // and at least one resume lacks that field. Only the keys are used, to
                            // build the message. For example, a template with <姓名> and <面试时间>,
                            // where one resume has an empty dateline, lists only <面试时间>.
                            if (tpl.Contains("<姓名>"))
                            {
                                if (lstInterviewInfos.Exists(p => string.IsNullOrEmpty(p.name)))
                                {
                                    dics["<姓名>"] = 0;
                                }
                            }
                            if (tpl.Contains("<电话号码>"))
                            {
                                if (lstInterviewInfos.Exists(p => string.IsNullOrEmpty(p.telephone)))
                                {
                                    dics["<电话号码>"] = 0;
                                }
                            }
                            if (tpl.Contains("<邮箱地址>"))
                            {
                                if (lstInterviewInfos.Exists(p => string.IsNullOrEmpty(p.email)))
                                {
                                    dics["<邮箱地址>"] = 0;
                                }
                            }
                            if (tpl.Contains("<面试时间>"))
                            {
                                if (lstInterviewInfos.Exists(p => string.IsNullOrEmpty(p.dateline)))
                                {
                                    dics["<面试时间>"] = 0;
                                }
                            }
                            if (dics.Count > 0)
                            {
                                string checkKeyMsg = "您所选简历没有[{0}]信息，是否继续发送邮件？\r\n发送后收件人将无法看到以上缺失的信息。";
                                checkKeyMsg = string.Format(checkKeyMsg, string.Join("、", dics.Keys));
                                FrmMessageBox frmCheck = new FrmMessageBox(checkKeyMsg, MessageBoxButtons.OKCancel, ImageResourceEnum.Tip, "取消", "确定", MessageBoxIcon.Exclamation);
                                // Declining this prompt cancels the whole send, including SMS, not
                                // just the email.
                                if (frmCheck.ShowDialog(this) != DialogResult.OK)
                                {
                                    frmCheck.Dispose();
                                    return;
                                }
                                frmCheck.Dispose();
                            }
                        }
                        if (cb_SMS.Checked)
                        {
                            send_sms = 1;
                        }

                    }
                    else
                    {
                        frm1.Dispose();
                        return;
                    }
                    frm1.Dispose();
                }
                string cop_name = string.Empty;
                // When a company template exists, its id and name are read here. Otherwise
                // company_id stays 0.
                if (emailCompany != null)
                {
                    company_id = emailCompany.id;
                    cop_name = emailCompany.name;
                }
                // The success flag is reset and the button locked before the task starts, so a
                // second click cannot start another send while this one runs.
                IsSendSuccess = false;
                SetBtn("正在发送...", false);
                // SendInterviewList (FrmOffer_new.OfferSubmit.cs) sends from these fields off the UI thread.
                this._emailCompany = emailCompany;
                this.jsonData = jsonData;
                this.collaborator = collaborator;
                this.tpl = tpl;
                this.outbox_id = outbox_id;
                this.title = title;
                this.send_email = send_email;
                this.send_sms = send_sms;
                this.company_id = company_id;
                // The task is started and not awaited. Exceptions thrown inside SendInterviewList
                // do not reach this catch block.
                Task taskSend = new Task(SendInterviewList);
                taskSend.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmSendInvitation btn_send_Click!exences:" + ex.ToString());
            }
        }

        /// <summary>
        /// The hover colour is applied whether or not the box is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckb_email_MouseEnter(object sender, MouseEventArgs e)
        {
            DuiCheckBox ckb = (DuiCheckBox)sender;
            if (ckb != null)
            {
                ckb.ForeColor = ColorTranslator.FromHtml("#008DDB");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckb_email_MouseLeave(object sender, EventArgs e)
        {
            // The grey colour comes back only for unchecked boxes, so a checked box keeps the
            // highlight after the mouse leaves.
            DuiCheckBox ckb = (DuiCheckBox)sender;
            if (ckb != null && !ckb.Checked)
            {
                ckb.ForeColor = ColorTranslator.FromHtml("#666666");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dui_btn_recharge_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                // The current balance is passed to the recharge list. The balance is fetched again
                // only when that dialog returns OK.
                FrmSmsList frm = new FrmSmsList();
                frm.SmsTotal = SmsTotal;
                frm.Owner = this;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindSmsAmountData();//更新短信
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmTalentPoolEdit dui_btn_recharge_MouseClick:" + ex.ToString());
            }
        }


        #region 短信个数控制


        /// <summary>
        /// 绑定短信数量
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindSmsAmountData()
        {
            // The balance request runs on a background thread so the UI does not wait on the
            // network. Because the thread is marked background, it does not keep the process alive
            // after the form closes.
            Thread thread = new Thread(GetSmsAmount);
            thread.IsBackground = true;
            thread.Name = "run_unknow_event_GetSmsAmount";
            thread.Start();
        }

        /// <summary>
        /// 获取短信条目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetSmsAmount()
        {
            try
            {
                // The balance is read from result.ttl_remain_sms only when status is true. A value
                // that will not parse leaves total at 0, which then shows as insufficient balance.
                JObject jo = WebApi.GetSmsAmount();
                if (jo != null && jo["result"].Count() > 0)
                {
                    if (jo["status"] != null  && (bool)jo["status"] &&  jo["result"] != null)
                    {
                        int total = 0;
                        int.TryParse(jo["result"]["ttl_remain_sms"].ToString(), out total);
                        SetSmsAmount(total);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInvitation GetSmsAmount!exences:" + ex.ToString());
            }

        }


        /// <summary>
        /// 设置短信条目
        /// </summary>
        /// <param name="total">短信条数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSmsAmount(int total)
        {
            try
            {
                // When called from the balance thread, the method calls itself again on the UI
                // thread through the delegate. All control updates happen in the else branch.
                if (this.InvokeRequired)
                {
                    DGSetSmsAmount sw = new DGSetSmsAmount(SetSmsAmount);
                    this.Invoke(sw, new object[] { total });
                }
                else
                {
                    SmsTotal = total;
                    dui_cb_tiaoshu.Text = SmsTotal.ToString();
                    //计算所需 短信条数
                    dui_cb_kouchu.Text = list_Source.Count.ToString();
                    if (SmsTotal == 0 || list_Source.Count > SmsTotal)
                    {
                        dui_cb_kouchu_unit.Text = "(余额不足)";
                    }
                    else
                    {
                        dui_cb_kouchu_unit.Text = "(余额)";
                    }
                    // The SMS checkbox is enabled only when a single resume is selected. With two
                    // or more resumes it is disabled, whatever the balance is.
                    if (list_Source.Count > 1)
                    {
                        SetcbkEnable(cb_SMS, false);
                    }
                    else
                    {
                        SetcbkEnable(cb_SMS, true);
                    }

                    //推送编辑短信条数
                    ucCustomCompanyTemplate_my.SmsTotal = total;
                    SetSmsLocation();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInvitation SetSmsAmount!exences:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSmsLocation()
        {
            try
            {
                if (!IsHandleCreated)
                {
                    return;
                }
                MethodInvoker method = delegate
                {
                };
                Invoke(method);
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmInvitation SetSmsLocation!exences:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckb_email_CheckStateChanged(object sender, EventArgs e)
        {
            DuiCheckBox ckb = (DuiCheckBox)sender;
            // Checking either box clears the send-step message. Unchecking leaves the message as
            // it is.
            if (ckb.Checked)
            {
                this.lb_msg.Visible = false;
                this.lb_msg.Text = "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void baseCtrl_invterview_MouseEnter(object sender, EventArgs e)
        {
            // The border is highlighted while the mouse is over the control. MouseLeave puts back
            // the light border.
            this.baseCtrl_invterview.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#008DDB");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void baseCtrl_invterview_MouseLeave(object sender, EventArgs e)
        {
            this.baseCtrl_invterview.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#E1E7FF");
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmInterview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The template control is disposed on close. The owner gets DialogResult.OK only after
            // a successful send.
            ucCustomEmailTemplate_my.Dispose();
            if (IsSendSuccess)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridList_resume_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 快捷回复链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="url"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCustomEmailTemplate_my_ReplyClick(object sender, string url)
        {
            try
            {
                // The URL is handed to the shell's "open" verb, so it opens in whatever handler
                // the system has for it.
                WindowsAPI.ShellExecute(IntPtr.Zero, "open", url, null, null, WindowsAPI.SW_SHOWNORMAL);
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmOffer_new ucCustomEmailTemplate_my_ReplyClick!exences:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            ucCustomEmailTemplate_my.Dispose();
            if (IsSendSuccess)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 显示二维码
        /// </summary>
        /// <param name="qrCode"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowQrCode(string qrCode)
        {
            try
            {
                // Calls from other threads are passed to the UI thread through the delegate before
                // any control is touched.
                if (this.InvokeRequired)
                {
                    DGShowQrCode sw = new DGShowQrCode(ShowQrCode);
                    this.Invoke(sw, new object[] { qrCode });
                }
                else
                {
                    // Without a QR code, the QR panel is hidden and the success info moves down to
                    // y 192. With a code, the panel is shown, the info sits at y 100 and the
                    // picture loads from the given URL.
                    if (string.IsNullOrEmpty(qrCode))
                    {
                        pnl_QrCode.Visible = false;
                        pnl_success_info.Location = new Point(pnl_success_info.Location.X, 192);
                        return;
                    }
                    pnl_QrCode.Visible = true;
                    pnl_success_info.Location = new Point(pnl_success_info.Location.X, 100);
                    dSk_PicBox.Url = qrCode;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmOffer_new ShowQrCode!exences:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabBar_interview_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
        {
            // Switching to the SMS tab regenerates the company template's HTML, so the SMS preview
            // reflects current edits.
            if (e.DSkinTabItem == tabItem_SMS)
            {
                ucCustomCompanyTemplate_my.GetHtml();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first, so this tick loads the data and the SMS balance once
            // rather than on every interval.
            timer1.Enabled = false;
            ThreadBindData();
            BindSmsAmountData();
        }
    }
}
