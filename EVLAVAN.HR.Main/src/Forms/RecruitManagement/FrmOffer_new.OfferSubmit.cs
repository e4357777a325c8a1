/*
 * Submits an offer to the remote service, reports the outcome on the UI thread, then emails each
 * candidate; it also handles socket messages that confirm a WeChat binding, and enables or locks
 * the email and SMS options by account type. SendInterviewList first checks the chosen mailbox
 * when email is ticked, then posts jsonData and the fields below through WebApi.SetOffer. On
 * success it switches to the success step and sends the emails. Every control change in it goes
 * through Invoke, so it is written to run off the UI thread. LoadAccountState sets is_enterprise,
 * which decides whether sending can start at all.
 */
using DSkin.Communication;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmOffer_new : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        private delegate void DGShowQrCode(string qrCode);

        private delegate void DGSetSmsAmount(int total);

        // The offer being sent: set by btn_send_Click (FrmOffer_new.SendSteps.cs), read by SendInterviewList.
        private EVLAVAN.HR.Main.Model.EmailCompany _emailCompany;
        /// <summary>
        /// Request payload read by SendInterviewList and passed to WebApi.SetOffer as a string.
        /// </summary>
        private System.Text.StringBuilder jsonData;
        private string collaborator, tpl, outbox_id, title;
        /// <summary>
        /// These are sent to SetOffer as decimal strings, so 0 is sent as "0", not omitted.
        /// </summary>
        private int send_email, send_sms, company_id;
        /// <summary>
        /// 发送offer
        /// </summary>
        private void SendInterviewList()
        {
            try
            {
                //检测邮箱是否可发送
                #region 检测邮箱
                if (cb_email.Checked)
                {
                    int userEmailId = 0;
                    // TryParse leaves 0 for a null, empty or non-numeric outbox_id, so "abc" falls
                    // into the warning branch below, while "12" queries mailbox 12.
                    int.TryParse(outbox_id, out userEmailId);
                    //选择邮箱发送
                    if (userEmailId > 0)
                    {

                        //检测选择的发送邮箱是否可用
                        MUserEmail mUserEmail = BUserEmail.GetInstance().Query(userEmailId);
                        // The mailbox is probed before submitting, so a broken mail setup stops
                        // the whole send rather than only the email step.
                        if (!EmailManage.GetInstance().AuthTestMail(mUserEmail))
                        {
                            Invoke(new MethodInvoker(() =>
                            {
                                lb_msg.Visible = true;
                                lb_msg.Text = "邮件发送失败";

                                // Clearing the selection forces the user to pick a working mailbox
                                // before the next attempt.
                                ucCustomEmailTemplate_my.SetSelectEmaiNull();

                                using (FrmMessageBox frmMessageBox = new FrmMessageBox("邮件服务无法连接!", MessageBoxButtons.OK, Icons.information, "请重新进入系统设置选择可用的邮件服务！", "系统"))
                                {
                                    frmMessageBox.ShowDialog(this);
                                }
                            }));
                            // Invoke blocks until the dialog is closed, and this return still runs
                            // the finally block, which re-enables btn_next.
                            return;
                        }
                    }
                    else
                    {
                        // With no mailbox id selected the warning is shown and execution returns
                        // before the offer is submitted.
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowWarn("请勾选使用邮箱", false);
                            SetBtn("btn_next", true);
                        }));
                        return;
                    }
                }
                #endregion

                #region offer发送
                // Falls back to "seaboat" when there is no company or its smsId is null or empty.
                string smsId = this._emailCompany != null && !String.IsNullOrEmpty(this._emailCompany.smsId) ? this._emailCompany.smsId : "seaboat";
                // A null result is treated as a failed request; a response without status throws
                // and reaches the outer catch.
                var job = WebApi.SetOffer(this.jsonData.ToString(),collaborator, tpl, outbox_id, title, send_email.ToString(), send_sms.ToString(), company_id.ToString(), smsId);
                if (job != null)
                {
                    if (job["status"].Value<bool>())
                    {
                        _goDemoManage = 0;

                        // Invoke is synchronous, so the success panel is shown before any email is
                        // sent on this thread.
                        Invoke(new MethodInvoker(() =>
                        {
                            SetBtn("btn_next", true);
                            ShowQrCode(this.qrCode);

                            ShowPanl(EnumSteps.Success);
                        }));
                        IsSendSuccess = true;
                        //更新最近联系人
                        this.ucCustomEmailTemplate_my.AddRecentContacts();
                        #region 发送email
                        //发送email
                        if (this.cb_email.Checked)
                        {
                            // The template's company name is copied onto each candidate before the
                            // emails are built from list_Source.
                            if (this.list_Source != null && this.list_Source.Count > 0)
                            {
                                foreach (InterviewInfoModel info in this.list_Source)
                                {
                                    info.commpanyName = this.ucCustomEmailTemplate_my.Company;
                                }
                            }
                            //面试官信息
                            List<TosInterviewModel> models = null;
                            string interviewId = string.Empty;
                            // A failure reading tos_interview or interviewId is only logged; the
                            // email still goes out with models null or interviewId empty.
                            try
                            {
                                // Interviewer details are attached only when the template's
                                // interviewer box is ticked and the response has tos_interview.
                                if (this.ucCustomEmailTemplate_my.cb_interviewer.Checked)
                                {
                                    if (job["data"]["tos_interview"] != null)
                                        models =
                                            Config.JSONStringToList<TosInterviewModel>(job["data"]["tos_interview"].ToString());
                                }

                                //获取返回的面试邀约ID
                                if (job["data"]["interviewId"] != null)
                                    interviewId = job["data"]["interviewId"].ToString();

                            }
                            catch (Exception ex)
                            {
                                WebApi.Log("emailinfo列表TOString=" + ex.ToString());
                            }
                            //邮件模板
                            EmaiTplModel emaiTpl = this.ucCustomEmailTemplate_my.GetEmaiTplModel();
                            emaiTpl.type = 2; //offer
                            // The process state is set on resumeSendEmail before SendEmail reads
                            // it.
                            resumeSendEmail.EnumZpProcessState = EnumZpProcessState.OfferInvited;
                            resumeSendEmail.SendEmail(models, this.list_Source, emaiTpl, interviewId, this.ucCustomEmailTemplate_my.List_attach);
                        }
                        #endregion

                    }
                    else
                    {
                        // The server answered with status false, so its own msg is shown instead
                        // of a generic text.
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowWarn(job["msg"].Value<string>(), false);
                            SetBtn("btn_next", true);
                        }));
                    }
                }
                else
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        ShowWarn("请求接口失败", false);
                        SetBtn("btn_next", true);
                    }));
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Any exception in the block lands here, including one raised while emailing after
                // a successful submit; the generic warning is shown and the details are logged.
                Invoke(new MethodInvoker(() =>
                {
                    ShowWarn("请求接口失败", false);
                    SetBtn("btn_next", true);
                }));

                WebApi.Log("offer发送请求接口失败=" + ex.ToString());
            }
            finally
            {
                // Runs on every path, including the early returns, so btn_next always ends up
                // enabled.
                Invoke(new MethodInvoker(() =>
                {
                    SetBtn("btn_next", true);
                }));
            }
        }


        /// <summary>
        /// 微信发送回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSocketMessage(object sender, SocketMessageEventArgs e)
        {
            try
            {
                // A payload that is not valid JSON throws here and is only logged by the catch
                // below.
                JObject job = Newtonsoft.Json.Linq.JObject.Parse(e.Data);
                if (job["status"].Value<bool>())
                {
                    // Only messages whose data has action "bind" are handled; all others are
                    // ignored.
                    if (job["data"] != null && job["data"]["action"].Value<string>() == "bind")
                    {
                        if (job["data"]["is_exist"].Value<int>() == 1)
                        {
                            // The binding is recorded on UserToken, not on this form, so it stays
                            // visible beyond this window.
                            UserToken.wexin = 1;
                            UserToken.wexinNickName = job["data"]["nickName"].Value<string>();
                            //发送反馈给微信 电脑端已经物理扫码绑定，用户可以进行推送了
                            if (this.IsHandleCreated && !IsDisposed && !Disposing)
                            {
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    // 隐藏二维码
                                    this.pnl_QrCode.Visible = false;

                                    // Keeps the panel's X and sets its Y to 192 once the QR panel
                                    // is hidden.
                                    pnl_success_info.Location = new Point(pnl_success_info.Location.X, 192);
                                    this.ShowSuccess("offer发送成功", false);

                                }));

                            }
                        }
                        else
                        {
                            // Any is_exist value other than 1 shows the server's msg from data.
                            this.ShowError(job["data"]["msg"].Value<string>(), false);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("发送offer,微信服务器连接失败=" + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// 设置复选框是否可用
        /// </summary>
        private void LoadAccountState()
        {
            JObject job = WebApi.GetInstance().GetUser();
            // A null response, or one with a missing or empty data, counts as a non-enterprise
            // account.
            if (job != null && job["data"] != null && job["data"].Count() > 0)
            {
                //账户类型
                int accountType = job["data"]["is_exist"].Value<int>();
                // is_exist 1 means enterprise, 0 and 2 mean not; any other value leaves
                // is_enterprise unchanged.
                if (accountType == 0)
                {
                    this.is_enterprise = false;
                }
                else if (accountType == 1)
                {
                    this.is_enterprise = true;
                }
                else if (accountType == 2) //非企业版限制邮箱
                {
                    this.is_enterprise = false;
                }
            }
            else
            {
                //账户类型
                this.is_enterprise = false;
            }
            // Without enterprise access, email and SMS are unticked and locked and btn_next is
            // disabled, so no offer can be sent.
            if (!this.is_enterprise)
            {
                //非企业版
                this.cb_email.Checked = false;
                SetcbkEnable(this.cb_email, false);
                this.cb_SMS.Checked = false;
                SetcbkEnable(this.cb_SMS, false);
                this.btn_next.Enabled = false;
                this.btn_next.IsPureColor = false;


                // The returned panel is placed over pnl_content_1's content and brought to the
                // front; each call adds another one.
                DSkin.Controls.DSkinPanel enterprisePanel = this.PnlEnterprise();

                this.pnl_content_1.Controls.Add(enterprisePanel);
                enterprisePanel.BringToFront();
                this.pnl_content_1.Refresh();

            }
            else
            {
                //企业版
                this.cb_email.Checked = true;
                SetcbkEnable(this.cb_email, true);
                SetCb(this.cb_email, this.cb_email.Checked);
                // SMS stays available only for a single candidate: one entry enables it, three
                // disable it.
                SetcbkEnable(this.cb_SMS, this.list_Source.Count > 1 ? false : true);

                this.btn_next.Enabled = true; ;
                // IsPureColor is set to match Enabled, as in the non-enterprise branch.
                this.btn_next.IsPureColor = true;
            }
        }
    }
}
