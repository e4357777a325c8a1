/*
 * Checks a mail account's send and receive settings and, if they work, saves the account to the
 * web API, the local store and the email server, then starts mail receiving for it.
 * SendAndReceiveTest is the main path: it fills in missing server settings, tests SMTP sending,
 * then tests POP3 or IMAP receiving, and saves only when receiving passes. It calls Invoke and
 * BeginInvoke to reach the form's controls. SetLoad, SetMessage and SetEnable switch the form
 * between its loading view and its editing view. _userEmail is shared state: null means a new
 * account is being bound, and non-null means an existing account is being edited.
 */
using DSkin;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.IMAP;
using EVLAVAN.HR.Email.IPC;
using EVLAVAN.HR.Email.POP3;
using EVLAVAN.HR.Email.SMTP;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 绑定邮箱视图 [新版]
    /// </summary>
    public partial class FrmBindEmail_new : FrmBaseForm
    {
        /// <summary>
        /// Copies the SMTP host, port and SSL flag from _smtpClient.MailAccountUpdate into the SMTP
        /// controls.
        /// </summary>
        private void InitContorl()
        {
            //邮箱地址
            txt_SMTP.Text = _smtpClient.MailAccountUpdate.SmtpUrl;
            txt_SmtpPort.Text = _smtpClient.MailAccountUpdate.SmtpPort.ToString();
            cbk_SSL_smtp.Checked = _smtpClient.MailAccountUpdate.SmtpSSL;
        }

        /// <summary>
        /// Showing the loading view shrinks the form to 319 pixels high and hides the top and
        /// bottom panels. Hiding it restores both panels and sets lb_set.Tag to whether an account
        /// is already bound. The delegate runs directly on the calling thread, and any exception it
        /// throws is discarded.
        /// </summary>
        private void SetLoad(bool isShow)
        {
            MethodInvoker method = delegate
            {
                pnl_loading.Visible = isShow;
                if (isShow)
                {
                    Height = 319;
                    pnl_top.Visible = false;
                    pnl_bottom.Visible = false;
                    pnl_loading.BringToFront();
                }
                else
                {
                    pnl_top.Visible = true;
                    pnl_bottom.Visible = true;
                    if (_userEmail != null)
                    {
                        // Tag records whether this is an edit of a bound account (true) or a new
                        // binding (false).
                        lb_set.Tag = true;
                    }
                    else
                    {
                        lb_set.Tag = false;
                    }

                    // Restores the form height after the fixed 319-pixel loading height.
                    SetHeight(true);
                    pnl_loading.SendToBack();
                }
            };
            try
            {
                method();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 开始绑定邮箱
        /// </summary>
        /// <param name="mailAccount"></param>
        private void SendAndReceiveTest(MailAccount mailAccount)
        {
            try
            {
                //根据邮箱地址获取邮箱服务器地址
                if (string.IsNullOrEmpty(mailAccount.PopUrl) ||
                    mailAccount.PopUrl.Trim() == string.Empty ||
                    string.IsNullOrEmpty(mailAccount.SmtpUrl) ||
                    mailAccount.SmtpUrl.Trim() == string.Empty)
                {
                    // Runs when either host is blank, looking up the server settings from the mail
                    // address. SMTP values are always copied; a ReceiveType of 1 takes the POP
                    // values and 2 takes the IMAP values, both stored in the Pop* properties.
                    EmailConfig emailConfig = CheckHost(mailAccount.MailAddress);
                    mailAccount.SmtpPort = emailConfig.SMTPPort;
                    mailAccount.SmtpSSL = emailConfig.IsSmtpSSL;
                    mailAccount.SmtpUrl = emailConfig.SMTPAddr;
                    if (mailAccount.ReceiveType == 1)
                    {
                        mailAccount.PopUrl = emailConfig.POPAddr;
                        mailAccount.PopSSL = emailConfig.IsPopSSL;
                        mailAccount.PopPort = emailConfig.POPPort;
                    }
                    else if (mailAccount.ReceiveType == 2)
                    {
                        mailAccount.PopUrl = emailConfig.IMAPAddr;
                        mailAccount.PopSSL = emailConfig.IsImapSSL;
                        mailAccount.PopPort = emailConfig.IMAPPort;
                    }

                    bool isValidate = false;
                    // Invoke waits until the delegate has finished on the form's thread, so
                    // isValidate is already set when it is checked below.
                    Invoke(new MethodInvoker(() =>
                    {
                        txt_PopUrl.Text = mailAccount.PopUrl;
                        cbk_SSL_popOrImap.Checked = mailAccount.PopSSL;
                        txt_popOrImapSport.Text = mailAccount.PopPort.ToString();
                        txt_SMTP.Text = mailAccount.SmtpUrl;
                        cbk_SSL_smtp.Checked = mailAccount.SmtpSSL;
                        txt_SmtpPort.Text = mailAccount.SmtpPort.ToString();
                        // The looked-up settings go into the controls first, so ValidateEmail
                        // checks them. On failure the form leaves the loading view and opens the
                        // server settings through lb_set_Click, so the user can fix them by hand.
                        isValidate = ValidateEmail();
                        if (!isValidate)
                        {
                            SetLoad(false);
                            SetBtn("下一步", true);
                            EnableOperate(true);
                            lb_set_Click(null, null);
                        }
                    }));

                    if (!isValidate)
                    {
                        return;
                    }
                }

                // Applies only when receiving uses POP (ReceiveType 1); an IMAP account keeps its
                // SMTP SSL flag.
                if (mailAccount.SmtpUrl.Contains("smtp.qiye.126.com") && (mailAccount.ReceiveType == 1))
                {
                    //如果是网易企业邮箱，SMTP必须使用SSL加密
                    mailAccount.SmtpSSL = true;
                }

                Thread.Sleep(50);//测试绑定过快，界面直接关闭。

                bool isContinu = true;
                //测试发送收信
                var isSendSuccess = TestSend(mailAccount);
                // A failed send does not stop the binding on its own. OK keeps isContinu true and
                // the receive test still runs; Cancel skips receiving, so isReceiveSuccess stays
                // false and nothing is saved.
                if (!isSendSuccess)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        var _MyMessageBox = new FrmMessageBox("发送邮件测试不通过！如果确认是账户和密码是正确的，请确认是否开启POP3（开启），SMTP(开启)，IMAP服务！如仍要继续绑定，点击【确认】按钮，否则点击【取消】按钮重新绑定邮件。", MessageBoxButtons.OKCancel,                                   
                                        "注意", "是", "取消", MessageBoxIcon.Warning);
                        if (_MyMessageBox.ShowDialog(this) == DialogResult.OK)
                        {
                        }
                        else
                        {
                            isContinu = false;
                        }
                        _MyMessageBox.Dispose();
                    }));
                }

                // Stays false for a ReceiveType other than 1 or 2, which ends in the not-saved
                // branch.
                bool isReceiveSuccess = false;
                if (isContinu)
                {
                    if (mailAccount.ReceiveType == 1)
                    {
                        using (_pop3Client = new POP3Client(mailAccount))
                        {
                            isReceiveSuccess = _pop3Client.ReceiveTest();
                            if (!isReceiveSuccess)
                            {
                                // Shows ErrMsg, or ErrMsgRaw when ErrMsg is an empty string; the
                                // raw text is also passed as the detail.
                                SetResultMsg("收信测试不通过：" +
                                    (_pop3Client.ErrMsg == string.Empty ? _pop3Client.ErrMsgRaw : _pop3Client.ErrMsg), _pop3Client.ErrMsgRaw);
                            }
                        }
                    }
                    else if (mailAccount.ReceiveType == 2)
                    {
                        using (_imapClient = new IMAPClient(mailAccount))
                        {
                            isReceiveSuccess = _imapClient.ReceiveTest();
                            if (!isReceiveSuccess)
                            {
                                SetResultMsg("同步测试不通过：" +
                                    (_imapClient.ErrMsg == string.Empty ? _imapClient.ErrMsgRaw : _imapClient.ErrMsg), _imapClient.ErrMsgRaw);
                            }
                        }
                    }
                }

                // A cancel is checked only after both tests have run. It returns without saving
                // and without calling EnableOperate.
                if (_isCancel)
                {
                    SetLoad(false);
                    SetBtn("下一步", true);
                    return;
                }

                if (isReceiveSuccess)
                {
                    // The encrypted password is the one sent to the web API and stored in the
                    // local record.
                    string pwd = UtilityHelper.DESEncrypt(mailAccount.Password, "");
                    // Id 0 is sent for a new account; an edit sends the bound account's id.
                    int id = 0;
                    if (_userEmail != null)
                    {
                        id = _userEmail.id;
                    }
                    // Booleans go to the API as "1" or "0", and numbers go as strings.
                    JObject jObj = WebApi.EditOutbox(id, mailAccount.DisplayName, mailAccount.MailAddress, pwd, mailAccount.SmtpUrl,
                        mailAccount.SmtpSSL ? "1" : "0", mailAccount.SmtpPort.ToString(), mailAccount.PopUrl, mailAccount.PopSSL ? "1" : "0",
                        mailAccount.PopPort.ToString(), mailAccount.ReceiveType.ToString(), mailAccount.IsReceive ? "1" : "0",
                        mailAccount.ReceiveTime.ToString(), mailAccount.HoldTime.ToString());
                    // Saving requires a true "state" and a non-null "data"; otherwise the API
                    // "message" is shown, or a generic retry text when there is none.
                    if (jObj != null && jObj["state"].Value<bool>() && jObj["data"] != null)
                    {
                        //可以添加到数据库
                        MUserEmail userEmailNew = new MUserEmail();
                        userEmailNew.DisplayName = mailAccount.DisplayName;
                        userEmailNew.MailUserName = mailAccount.MailUserName;
                        userEmailNew.MailAddress = mailAccount.MailAddress;
                        userEmailNew.Password = pwd;
                        userEmailNew.SmtpUrl = mailAccount.SmtpUrl;
                        userEmailNew.SmtpSSL = mailAccount.SmtpSSL;
                        userEmailNew.SmtpTLS = mailAccount.SmtpTLS;
                        userEmailNew.SmtpAuth = mailAccount.SmtpAuth;
                        userEmailNew.SmtpPort = mailAccount.SmtpPort;
                        userEmailNew.PopPort = mailAccount.PopPort;
                        userEmailNew.PopSSL = mailAccount.PopSSL;
                        userEmailNew.PopUrl = mailAccount.PopUrl;
                        userEmailNew.server_type = (EnumEmail.ServerType)mailAccount.ReceiveType;
                        userEmailNew.is_Timeing_Receive = mailAccount.IsReceive;
                        userEmailNew.Interval_Time = mailAccount.ReceiveTime;
                        userEmailNew.server_Backup = (EnumEmail.BackupType)mailAccount.HoldTime;
                        userEmailNew.ErrorMessage = string.Empty;
                        userEmailNew.is_active = true;
                        // An account the user chose to keep after a failed send test is saved with
                        // IsAuth false.
                        userEmailNew.IsAuth = isSendSuccess;
                        userEmailNew.AuthTime = UserToken.ServerTimeNow;
                        // Stored as 99 years before the local current time.
                        userEmailNew.ReceiveTime = DateTime.Now.AddYears(-99);
                        userEmailNew.uid = UserToken.UserId;
                        EmailServerAPI emailServerAPI = new EmailServerAPI();
                        if (_userEmail == null)
                        {
                            // For a new account the id comes from the API's "data" field. The
                            // record is then added locally, and mail databases are created locally
                            // and on the email server before the account is registered there.
                            userEmailNew.id = int.Parse(jObj["data"].ToString());
                            _userEmail = userEmailNew;
                            BUserEmail.GetInstance().Add(userEmailNew);
                            EmailBLL emailBLL = new EmailBLL();
                            emailBLL.CreateEmailDataBase(_userEmail);//创建数据库
                            emailServerAPI.CreateEmailDataBase(_userEmail.id);
                            emailServerAPI.AddUserEmail(userEmailNew);
                        }
                        else
                        {
                            userEmailNew.id = _userEmail.id;
                            // An edit keeps the existing id and default-mailbox flag, so saving
                            // cannot change which mailbox is the default.
                            userEmailNew.IsDefault = _userEmail.IsDefault;//不要覆盖默认邮箱
                            _userEmail = userEmailNew;
                            BUserEmail.GetInstance().Update(userEmailNew);
                            emailServerAPI.UpdateUserEmail(userEmailNew);
                        }
                        //通知服务开始接收邮件
                        _userEmail.ErrorMessage = string.Empty;
                        _userEmail.IsBadPsw = false;
                        // Error and bad-password flags are cleared before receiving starts, so the
                        // new settings start without the old error state.
                        EmailManage.GetInstance().ReceiveMail(_userEmail.id);

                        // Invoke needs a window handle. Without one, no success message is shown
                        // and DialogResult stays unset, but the method still returns after saving.
                        if (IsHandleCreated)
                        {
                            Invoke(new Action(() =>
                            {
                                ShowSuccess("邮箱账号绑定成功..", true);
                                // On a form shown as a dialog, setting DialogResult closes it with
                                // OK.
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }));
                        }
                        return;
                    }
                    else
                    {
                        SetLoad(false);
                        if (jObj != null && jObj["message"] != null)
                        {
                            SetResultMsg(jObj["message"].ToString(), "");
                        }
                        else
                        {
                            SetResultMsg("邮件帐户测试失败,请重试。", "");
                        }
                    }
                }
                else
                {
                    SetLoad(false);
                }
                // Reached after a failed receive test or a rejected save; the fields are unlocked
                // so the user can retry.
                EnableOperate(true);
                if (_userEmail != null && _userEmail.is_auto)
                {
                    // BeginInvoke queues the call without waiting for it.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        SetEnable(false, _userEmail.is_auto);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Any exception resets the form to its editing view, and the full exception text
                // is logged both locally and through the web API.
                SetLoad(false);
                EnableOperate(true);
                Config.Log("验证失败：" + ex.ToString());
                WebApi.Log("验证失败：" + ex.ToString());
            }
        }

        /// <summary>
        /// base_Va is shown only when message is non-empty. Messages containing the login or
        /// authentication failure phrases get a fixed wrong-username-or-password text with styled
        /// account and password links. The message text itself is not inserted there.
        /// </summary>
        private void SetMessage(string message, string msgDetaile)
        {
            MethodInvoker method = delegate
            {
                base_Va.Visible = !string.IsNullOrEmpty(message);
                if (message.Contains("登录失败") || message.Contains("身份验证失败"))
                {
                    duilb_msg.Text = string.Format("用户名或密码错误，请检查<a style=\"font-size:12px;color:#4692D7;\">账户</a>或<a style=\"font-size:12px;color:#4692D7;\">密码</a>", message);
                }
                else
                {
                    // With no detail, the message fills the "possible reason" text. With a detail,
                    // only the HTML-decoded detail appears, because the format uses {1} alone.
                    if (msgDetaile == "")
                    {
                        duilb_msg.Text = string.Format("<a style=\"font-size:12px;line-height:24px;\">无法登录的可能原因：{0} </a>", message);
                    }
                    else
                    {
                        duilb_msg.Text = string.Format("<a style=\"font-size:12px;line-height:24px;\">无法登录的可能原因：{1} </a>", message, HttpUtility.HtmlDecode(msgDetaile));
                    }

                }
            };
            // Invoke runs the update on the form's thread and waits for it.
            this.Invoke(method);
        }

        private void SetEnable(bool isEnable)
        {
            MethodInvoker method = delegate
            {
                // Once an account is bound, the address field stays disabled whatever isEnable is,
                // so an edit cannot change the address.
                if (_userEmail != null)
                {
                    txt_Email.Enabled = false;
                }
                else
                {
                    txt_Email.Enabled = isEnable;
                }
                txt_EmailName.Enabled = isEnable;
                txt_PSW.Enabled = isEnable;
                txt_PopUrl.Enabled = isEnable;
                txt_popOrImapSport.Enabled = isEnable;
                cbk_SSL_popOrImap.Enabled = isEnable;
                txt_SMTP.Enabled = isEnable;
                txt_SmtpPort.Enabled = isEnable;
                cbk_SSL_smtp.Enabled = isEnable;
                // The "下一步" button is re-enabled whether the fields are enabled or disabled.
                SetBtn("下一步", true);
            };
            this.Invoke(method);
        }
    }
}
