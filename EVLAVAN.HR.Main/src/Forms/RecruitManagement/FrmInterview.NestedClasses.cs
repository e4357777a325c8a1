/*
 * Partial part of FrmInterview holding small state classes for the interview-notification flow,
 * whose methods update the form and are mostly run through Invoke or BeginInvoke as MethodInvoker
 * callbacks. InterviewRequest gathers the send parameters: Send checks the outbox when email is
 * chosen, then calls WebApi.SetInterview. On success it moves to the QR-code step and sends the
 * emails through ResumeSendEmail; otherwise it shows a warning, and in every case it re-enables
 * the next button. ScanCallbackState reacts to a socket message after a scan, and MessageCfgState
 * locks or unlocks the email and SMS options from a configuration reply. Every class reaches the
 * form through its form field, which must be set before any of its methods runs.
 */
namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using DSkin.Forms;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Controls;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Common.Email;
    using EVLAVAN.HR.Main.Forms.BaseForm;
    using EVLAVAN.HR.Main.Forms.Resume;
    using WebApi = EVLAVAN.HR._2haoZP.Common.WebApi;

    public partial class FrmInterview : FrmBaseForm
    {
        private sealed partial class DoubtToolTip
        {
            /// <summary>
            /// 所属窗体与其帮助图标（提示框按图标定位）
            /// </summary>
            public FrmInterview form;
            public DuiPictureBox dui_pic_doubt;

            /// <summary>
            /// Shows the help tooltip under the question-mark icon, reusing one FrmInfoToolTip
            /// stored on the form so repeated hovers do not open new windows.
            /// </summary>
            public void ShowDoubtToolTip(object sender, MouseEventArgs e)
            {
                // The stored tooltip is rebuilt only when it was never made or has been closed and
                // disposed, since a disposed form cannot be shown again.
                if ((this.form.frmToolTip == null) || this.form.frmToolTip.IsDisposed)
                {
                    this.form.frmToolTip = new FrmInfoToolTip();
                }
                Point point = new Point();
                // Centres the tooltip under the icon, then nudges it right by 7; e.g. an icon at
                // screen X 200 and width 16 gives 200 - 8 + 7 = 199, and Y is the icon's screen Y
                // plus 20.
                point.X = this.dui_pic_doubt.LocationToScreen.X - (this.dui_pic_doubt.Width / 2) + 7;
                point.Y = this.dui_pic_doubt.LocationToScreen.Y + 20;
                this.form.frmToolTip.Msg("面试通知模版权限\r\n录用通知、面试邀请、\r\n拒绝面试、体检通知");
                this.form.frmToolTip.Location = point;
                // Owned by the parent form, so the tooltip stays above it.
                this.form.frmToolTip.Owner = this.form.ParentForm;
                this.form.frmToolTip.ShowSystemMenu = false;
                this.form.frmToolTip.Show();
            }
        }

        /// <summary>
        /// Captures the edit flag so the success handler can tell SetProcessStatus whether this was
        /// an edit (edit == 1).
        /// </summary>
        private sealed class SendResultState
        {
            public int edit;
            public FrmInterview form;

            public void OnSendSuccess()
            {
                this.form.IsSendSuccess = true;
                this.form.SetProcessStatus(this.edit == 1);
                this.form.lb_list_msg.Visible = false;
                // Setting DialogResult closes the form when it was opened with ShowDialog, and
                // returns OK to the caller.
                this.form.DialogResult = DialogResult.OK;
                SingleResume.GetInstance()._mainForm.ShowSuccess("发送成功，可以在发送记录或者邮箱查看", false);
            }
        }

        /// <summary>
        /// Links a server reply to the form via sendState, so the reply's describe text can be
        /// shown in the list message label.
        /// </summary>
        private sealed class SendMessageState
        {
            public SendResultState sendState;
            public JObject job;

            public void ShowListMessage()
            {
                this.sendState.form.lb_list_msg.Visible = true;
                // Throws if the reply has no describe key; the caller must pass a job that carries
                // it.
                this.sendState.form.lb_list_msg.Text = this.job["describe"].Value<string>();
            }
        }

        private sealed class SourceCountState
        {
            public FrmInterview form;
            public int num;

            /// <summary>
            /// Writes the candidate count and places the following label dui_lb_2 right after it;
            /// e.g. dui_lb_num at X 100 with width 30 puts dui_lb_2 at X 130, keeping its Y.
            /// </summary>
            public void ShowSourceCount()
            {
                this.form.dui_lb_num.Text = this.num.ToString();
                this.form.dui_lb_num.Text = this.num.ToString();
                this.form.dui_lb_2.Location = new Point(this.form.dui_lb_num.Location.X + this.form.dui_lb_num.Width, this.form.dui_lb_2.Location.Y);
            }
        }

        /// <summary>
        /// Parameter bag for one SetInterview call; all fields and form must be filled in before
        /// Send runs.
        /// </summary>
        private sealed class InterviewRequest
        {
            public EVLAVAN.HR.Main.Model.EmailCompany _emailCompany;
            public string collaborator;
            public string tpl;
            public string title;
            public int send_email;
            public int send_sms;
            public int company_id;
            public string outbox_id;
            public StringBuilder jsonData;
            public EVLAVAN.HR.Main.Common.ResumeSendEmail resumeSendEmail;
            public FrmInterview form;

            /// <summary>
            /// Every UI change goes through form.Invoke so it runs on the form's thread; the
            /// finally block calls ResetButton even after the early returns for a failed mailbox
            /// check.
            /// </summary>
            public void Send()
            {
                try
                {
                    InterviewResult result = new InterviewResult();
                    result.request = this;
                    if (this.form.cb_email.Checked)
                    {
                        // An outbox id that does not parse (e.g. "abc") stays 0 and falls to the
                        // no-outbox branch, while "12" looks up mailbox 12 and tests its login.
                        int outboxId = 0;
                        int.TryParse(this.outbox_id, out outboxId);
                        if (outboxId > 0)
                        {
                            EVLAVAN.HR.Model.MUserEmail userEmail = BUserEmail.GetInstance().Query(outboxId);
                            if (!EmailManage.GetInstance().AuthTestMail(userEmail, false))
                            {
                                this.form.Invoke(new MethodInvoker(this.ShowEmailAuthFailed));
                                return;
                            }
                        }
                        else
                        {
                            this.form.Invoke(new MethodInvoker(this.ShowNoOutbox));
                            return;
                        }
                    }
                    // Falls back to "-1" when there is no company or its smsId is empty.
                    string smsId = ((this._emailCompany != null) && !string.IsNullOrEmpty(this._emailCompany.smsId)) ? this._emailCompany.smsId : "-1";
                    int sendCandidate = this.form.cb_candidate.Checked ? 1 : 0;
                    result.job = WebApi.SetInterview(this.jsonData.ToString(), this.collaborator, this.tpl, this.outbox_id, this.title, this.send_email.ToString(), this.send_sms.ToString(), this.company_id.ToString(), smsId, sendCandidate);
                    if (result.job != null)
                    {
                        // A reply with success false goes to InterviewResult.ShowResultMessage,
                        // which shows the server's describe text.
                        if (result.job["success"].Value<bool>())
                        {
                            this.form._goDemoManage = 0;
                            // Invoke blocks until the QR-code step is shown, so IsSendSuccess is
                            // set after the panel switch.
                            this.form.Invoke(new MethodInvoker(this.ShowQrCodeStep));
                            this.form.IsSendSuccess = true;
                            this.form.ucCustomEmailTemplate_my.AddRecentContacts();
                            // The server call only records the interview; the emails themselves
                            // are sent here, and only when the email box is ticked.
                            if (this.form.cb_email.Checked)
                            {
                                if ((this.form.list_Source != null) && (this.form.list_Source.Count > 0))
                                {
                                    foreach (EVLAVAN.HR.Main.Model.InterviewInfoModel model in this.form.list_Source)
                                    {
                                        // Stamps the template's company name on every candidate
                                        // model before they go into the email body.
                                        model.commpanyName = this.form.ucCustomEmailTemplate_my.Company;
                                    }
                                }
                                List<EVLAVAN.HR.Main.Model.TosInterviewModel> iInviteList = null;
                                string attachmentData = string.Empty;
                                // Parsing the interviewer list and attachment is best effort: a
                                // failure is logged and the emails still go out with a null list
                                // or an empty attachment string.
                                try
                                {
                                    // The interviewer list is read only when the interviewer
                                    // option is ticked and the reply has a pesent entry.
                                    if (this.form.ucCustomEmailTemplate_my.cb_interviewer.Checked && (result.job["result"]["pesent"] != null))
                                    {
                                        iInviteList = Config.JSONStringToList<EVLAVAN.HR.Main.Model.TosInterviewModel>(result.job["result"]["pesent"].ToString());
                                    }
                                    if (result.job["result"]["attachment"] != null)
                                    {
                                        attachmentData = result.job["result"]["attachment"].ToString();
                                    }
                                }
                                catch (Exception exception)
                                {
                                    WebApi.Log("解析失败" + exception.ToString());
                                }
                                EVLAVAN.HR.Main.Model.EmaiTplModel emaiTplModel = this.form.ucCustomEmailTemplate_my.GetEmaiTplModel();
                                emaiTplModel.type = 1;
                                this.resumeSendEmail.EnumZpProcessState = EVLAVAN.HR.Common.Enums.EnumZpProcessState.未下载简历;
                                // The last argument is true when the candidate box is unticked.
                                this.resumeSendEmail.SendEmail(iInviteList, this.form.list_Source, emaiTplModel, attachmentData, this.form.ucCustomEmailTemplate_my.List_attach, !this.form.cb_candidate.Checked);
                            }
                        }
                        else
                        {
                            this.form.Invoke(new MethodInvoker(result.ShowResultMessage));
                        }
                    }
                    else
                    {
                        this.form.Invoke(new MethodInvoker(this.ShowSetInterviewFailed));
                    }
                }
                catch (Exception exception2)
                {
                    this.form.Invoke(new MethodInvoker(this.ShowSendError));
                    WebApi.Log("发送邮件解析数据错误" + exception2.ToString());
                }
                finally
                {
                    this.form.Invoke(new MethodInvoker(this.ResetButton));
                }
            }

            /// <summary>
            /// Clears the selected outbox so the user has to pick or fix it before sending again,
            /// then shows a modal notice.
            /// </summary>
            private void ShowEmailAuthFailed()
            {
                this.form.lb_msg.Visible = true;
                this.form.lb_msg.Text = "发件邮箱验证失败";
                this.form.ucCustomEmailTemplate_my.SetSelectEmaiNull();
                FrmMessageBox box = new FrmMessageBox("发件邮箱验证失败，请检查邮箱设置", MessageBoxButtons.OK, "提示", "确定", "取消", MessageBoxIcon.Asterisk);
                box.ShowDialog(this.form);
                box.Dispose();
            }

            private void ShowNoOutbox()
            {
                this.form.ShowWarn("发送面试通知邮件失败，请通知管理员查看相关数据", false);
                this.form.SetBtn("下一步", true);
            }

            private void ShowQrCodeStep()
            {
                this.form.SetBtn("下一步", true);
                this.form.ShowQrCode(this.form.qrCode);
                this.form.ShowPanl(EnumSteps.二维码扫一扫);
            }

            private void ShowSetInterviewFailed()
            {
                this.form.ShowWarn("发送面试通知邮件失败，请通知管理员查看相关数据", false);
                this.form.SetBtn("下一步", true);
            }

            private void ShowSendError()
            {
                this.form.ShowWarn("发送面试通知邮件失败，请通知管理员查看相关数据", false);
                this.form.SetBtn("下一步", true);
            }

            private void ResetButton()
            {
                this.form.SetBtn("下一步", true);
            }

            /// <summary>
            /// Holds the server reply and a link back to its request so the failure message can
            /// reach the form from the UI thread.
            /// </summary>
            internal sealed class InterviewResult
            {
                public InterviewRequest request;
                public JObject job;

                public void ShowResultMessage()
                {
                    this.request.form.ShowWarn(this.job["describe"].Value<string>(), false);
                    this.request.form.SetBtn("下一步", true);
                }
            }
        }

        private sealed class ScanCallbackState
        {
            public FrmInterview form;
            public SocketMessageEventArgs e;

            /// <summary>
            /// Acts only on a successful message whose result code is "1008"; any other message is
            /// ignored, and bad JSON or missing keys are caught and logged.
            /// </summary>
            public void HandleMessage()
            {
                try
                {
                    JObject jOb = JObject.Parse(this.e.Data);
                    if (jOb["success"].Value<bool>() && ((jOb["result"] != null) && (jOb["result"]["code"].Value<string>() == "1008")))
                    {
                        if (jOb["result"]["wxstatus"].Value<int>() == 1)
                        {
                            // Records the bound account on the static UserToken, so the nickname
                            // stays set after this form closes.
                            EVLAVAN.HR.Common.Modl.UserToken.wexin = 1;
                            EVLAVAN.HR.Common.Modl.UserToken.wexinNickName = jOb["result"]["NickName"].Value<string>();
                            // The success view is posted only while the form has a live handle,
                            // because BeginInvoke on a closed or disposed form would throw.
                            if (this.form.IsHandleCreated && (!this.form.IsDisposed && !this.form.Disposing))
                            {
                                this.form.BeginInvoke(new MethodInvoker(this.ShowScanSuccess));
                            }
                        }
                        else
                        {
                            this.form.ShowError(jOb["result"]["describe"].Value<string>(), false);
                        }
                    }
                }
                catch (Exception exception)
                {
                    WebApi.Log("扫码回调函数OnClient错误" + exception.ToString());
                }
            }

            /// <summary>
            /// Hides the QR panel and moves the success panel to a fixed Y so it takes that space.
            /// </summary>
            private void ShowScanSuccess()
            {
                this.form.pnl_QrCode.Visible = false;
                this.form.pnl_success_info.Location = new Point(this.form.pnl_success_info.Location.X, 0xc0);
                this.form.ShowSuccess("短信发送成功", false);
            }
        }

        private sealed class MessageCfgState
        {
            public JObject job;
            public FrmInterview form;

            /// <summary>
            /// wxstatus 1 marks the company as enterprise, while 0 or 2 clears it; any other value
            /// leaves is_enterprise as it was, and a missing or empty result clears it.
            /// </summary>
            public void ApplyMessageCfg()
            {
                if ((this.job["result"] != null) && (this.job["result"].Count<JToken>() > 0))
                {
                    int wxStatus = this.job["result"]["wxstatus"].Value<int>();
                    if (wxStatus == 0)
                    {
                        this.form.is_enterprise = false;
                    }
                    else if (wxStatus == 1)
                    {
                        this.form.is_enterprise = true;
                    }
                    else if (wxStatus == 2)
                    {
                        this.form.is_enterprise = false;
                    }
                }
                else
                {
                    this.form.is_enterprise = false;
                }
                // Without enterprise status both channels and the next button are disabled, and
                // the panel from PnlEnterprise is laid over the content area.
                if (!this.form.is_enterprise)
                {
                    this.form.cb_email.Checked = false;
                    this.form.SetcbkEnable(this.form.cb_email, false);
                    this.form.SetcbkEnable(this.form.cb_SMS, false);
                    this.form.btn_next.Enabled = false;
                    this.form.btn_next.IsPureColor = false;
                    DSkinPanel control = this.form.PnlEnterprise();
                    this.form.pnl_content_1.Controls.Add(control);
                    control.BringToFront();
                    this.form.pnl_content_1.Refresh();
                }
                else
                {
                    this.form.cb_email.Checked = true;
                    this.form.SetcbkEnable(this.form.cb_email, true);
                    this.form.SetCb(this.form.cb_email, this.form.cb_email.Checked);
                    // SMS can be chosen only when there is at most one candidate; with two or more
                    // it stays disabled.
                    bool flag2 = this.form.list_Source.Count <= 1;
                    this.form.SetcbkEnable(this.form.cb_SMS, flag2);
                    this.form.btn_next.Enabled = true;
                    this.form.btn_next.IsPureColor = true;
                }
            }
        }

        /// <summary>
        /// Delegate types for marshalling an SMS total or a QR code string to the form's thread.
        /// </summary>
        private delegate void DGSetSmsAmount(int total);
        private delegate void DGShowQrCode(string qrCode);
    }
}
