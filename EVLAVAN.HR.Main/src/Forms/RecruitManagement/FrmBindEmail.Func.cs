/*
 * Supports the email binding dialog. It checks input fields and shows a red clickable message,
 * suggests full addresses from a stored domain list, and fills server settings from the domain's
 * stored record. It turns the SMTP step last reported by the client events, plus the failure
 * detail fields, into readable hints, and copies an EmailSetting into a MailAccount. It also
 * collapses or expands the advanced settings panel and asks before the dialog closes.
 * _currentSendStep, _sendFailDetail and _sendFailRawDetail are written by the client events and
 * the test code and read by the hint builders, so ResetErrorInfo has to run before each new test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using SMTP = EVLAVAN.HR.Email.SMTP;
using ServerType = EVLAVAN.HR.Common.Enums.EnumEmail.ServerType;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 绑定邮箱界面
    /// </summary>
    public partial class FrmBindEmail_new : BaseForm.FrmBaseForm
    {
        #region 公用方法
        //使用委托线程安全地调用Invoke方法设置状态信息
        private void SetResultMsg(string message, string msgDetaile = "")
        {
            // Runs on the UI thread through Invoke, so worker threads may call it. It does nothing
            // once the form has no handle or is disposed, and Invoke errors are logged rather than
            // thrown.
            try
            {
                if (IsHandleCreated && !IsDisposed)
                {
                    Invoke(new Action(() => 
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            // The link's action value is the one duilb_msg_LinkClicked matches, so
                            // clicking a shown message goes to SysControl.ResetSocket.
                            this.duilb_msg.Text = $"<label><link font-underline=\"false\" Type=\"0\" color=\"#D8000C\" newtarget=\"true\" action=\"javascript:showErrorMsg();\">{message}</link></label>";
                            this.base_Va.Visible = true;
                        }
                        // An empty or null message clears the label and hides base_Va, so passing
                        // "" is how callers remove an earlier warning.
                        if (string.IsNullOrEmpty(message))
                        {
                            this.duilb_msg.Text = message;
                            this.base_Va.Visible = false;
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("设置信息状态Invoke出错！" + ex.ToString());
            }
        }

        private void EnableOperate(bool isEnable)
        {
            try
            {
                // Also skips while the form is disposing, because Invoke on a closing form would
                // throw.
                if (IsHandleCreated && !IsDisposed && !Disposing)
                {
                        Invoke(new MethodInvoker(() =>
                        {
                            // A finished or failed test gives the button back for another try.
                            if (isEnable) SetBtn("下一步", true);
                        }));
                        
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("控件Invoke出错！" + ex.ToString());
            }
        }

        private void duilb_msg_LinkClicked(object sender, DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs e)
        {
            // Of the two action values checked, only the second is ever written by SetResultMsg.
            if (e.Attributes.ContainsKey("action") && e.Attributes["action"] == "javascript:showErrorMsg('")
            {
                string showMsg = e.Attributes["href"];
                FrmMessageBox fr = new FrmMessageBox(showMsg, MessageBoxButtons.OK, "error",errorColer: "#D8000C");
                fr.ShowDialog(this);
                fr.Dispose();
                return;
            }
            
            if (e.Attributes.ContainsKey("action") && e.Attributes["action"] == "javascript:showErrorMsg();")
            {
                SysControl.ResetSocket(this);
                return;
            }
        }



        #endregion

        #region 发送方法
        /// <summary>
        /// Returns the raw authentication detail only when the failure happened at the Auth step
        /// and a detail was recorded. Otherwise it returns the generic step text, and on any error
        /// it returns an empty string.
        /// </summary>
        private string GetSendErrHint()
        {
            try
            {
                if (_currentSendStep == SMTP.SendStep.Auth && _sendFailDetail != string.Empty)
                {
                    return _sendFailDetail;
                }
                else 
                {
                    return GetSendErrStep();
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("GetSendErrHint（失败方法）" + ex.ToString());
                return string.Empty;
            }
        }
        private string GetSendErrStep()
        {
            try
            {
                string curErrStr = string.Empty;

                // The text depends only on the last step reported through
                // smtpClient_StateChangeEvent. For example, a failure after StartTLS was reported
                // gives the protocol negotiation message. Any step not listed, including Default
                // after a reset, gives the unknown error text.
                switch (_currentSendStep)
                {
                    case SMTP.SendStep.Ehlo:
                        curErrStr = "当前步骤：服务器连接失败";
                        break;
                    case SMTP.SendStep.StartTLS:
                        curErrStr = "当前步骤：协议协商失败";
                        break;
                    case SMTP.SendStep.Connect:
                        curErrStr = "当前步骤：加密连接失败";
                        break;
                    case SMTP.SendStep.Validate:
                        curErrStr = "当前步骤：认证失败（网络连接异常）";
                        break;
                    case SMTP.SendStep.Auth:
                        curErrStr = "当前步骤：认证失败";
                        break;
                    case SMTP.SendStep.Send:
                        curErrStr = "当前步骤：账号确认失败";
                        break;
                    default:
                        curErrStr = "当前步骤：未知异常";
                        break;
                }
                return curErrStr;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("GetSendErrHint（失败方具体步骤）" + ex.ToString());
                return string.Empty;
            }
        }
        #endregion

        #region 检测方法
        private string GetSendErrInfo(string newUrl, int newPort, bool ssl)
        {
            // Builds a multi-line report of the settings used. The account and address lines both
            // come from txt_Email. The encryption line reads the SMTP checkbox, while the SSL line
            // shows the ssl value the caller actually used.
            return $"当前连接失败，可能因为您当前SMTP服务器和端口设置不正确，配置情况如下：\r\n账号：{txt_Email.Text.Trim()}\r\n邮箱地址：【{txt_Email.Text.Trim()}】\r\n服务器：【{newUrl}】\r\n端口：【{newPort}】\r\n是否加密：【{cbk_SSL_smtp.Checked}】\r\n是否使用SSL：【{ssl}】\r\n当前步骤：{GetSendErrStep()} \r\n当前状态及异常详情：{GetSendErrDetail()}";
        }

        private string GetSendErrDetail()
        {
            try
            {
                // Prefers the unprocessed error text when one was recorded and falls back to the
                // processed detail.
                if (_sendFailRawDetail != string.Empty) //尊重原始错误
                {
                    return _sendFailRawDetail;
                }
                else
                {
                    return _sendFailDetail;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("GetSendErrDetail" + ex.ToString());
                return string.Empty;
            }
        }
        #region SmtpClient事件
        void smtpClient_StateChangeEvent(SMTP.SendStep step, string state)
        {
            // Records the furthest step reached, so the hint builders can name the stage at which
            // a later failure happened.
            _currentSendStep = step;
            EVLAVAN.HR.Common.Config.Log("数据info：" + state);
        }

        void smtpClient_LogWriteEvent(SMTP.SendStep step, string log)
        {
            EVLAVAN.HR.Common.Config.Log("数据info：" + log);
        }
        #endregion

        #region pop3Client事件
        void pop3Client_StateChangeEvent(ReceiveStep step, string state)
        {
            // Keeps the receive-side step the same way for the POP/IMAP client.
            _currentReceiveStep = step;

            EVLAVAN.HR.Common.Config.Log("数据info：" + state);
        }

        void pop3Client_LogWriteEvent(ReceiveStep step, string log)
        {
            EVLAVAN.HR.Common.Config.Log("数据info：" + log);
        }
        #endregion

        /// <summary>
        /// Clears every recorded step and failure text, hides the message and resets the cancel
        /// flag. Without it, a new test could report the step or error of the previous one.
        /// </summary>
        private void ResetErrorInfo()
        {
            _currentSendStep = SMTP.SendStep.Default;
            _sendFailDetail = string.Empty;
            _sendFailRawDetail = string.Empty;
            _currentReceiveStep = ReceiveStep.Default;
            //验证
            this.duilb_msg.Text = string.Empty;
            this.base_Va.Visible = false;

            _isCancel = false;  //发送取消标识
        }
        #endregion

        private MailAccount GetMailAccount(EmailSetting emailSetting)
        {
            try
            {
                // A port string that does not parse leaves that port as MailAccount sets it by
                // default. Any exception returns null, so callers must check for null before using
                // the account.
                MailAccount curMailAccount = new MailAccount();
                //账号信息
                curMailAccount.MailAddress = emailSetting.EmailAddress;
                curMailAccount.DisplayName = emailSetting.DisplayName;
                curMailAccount.Password = emailSetting.EmailPassWord;
                curMailAccount.MailUserName = emailSetting.EmailUserName;
                //smtp
                curMailAccount.SmtpUrl = emailSetting.SmtpUrl;
                int newPort = 0;
                if (Int32.TryParse(emailSetting.SmtpPort, out newPort))
                {
                    curMailAccount.SmtpPort = newPort;
                }
                curMailAccount.SmtpSSL = emailSetting.IsSmtpSSL;
                curMailAccount.SmtpTLS = emailSetting.IsSmtpTLS;
                curMailAccount.SmtpAuth = emailSetting.IsSmtpAuth;
                //pop3类
                curMailAccount.PopUrl = emailSetting.PopUrl;
                int newPort2 = 0;
                if (Int32.TryParse(emailSetting.PopPort, out newPort2))
                {
                    curMailAccount.PopPort = newPort2;
                }
                curMailAccount.PopSSL = emailSetting.IsPopSSL;

                curMailAccount.ReceiveType = emailSetting.ReceiveType;
                curMailAccount.IsReceive = emailSetting.IsReceive;
                curMailAccount.ReceiveTime = emailSetting.ReceiveTime;
                curMailAccount.HoldTime = emailSetting.HoldTime;

                return curMailAccount;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetMailAccount：" + ex.ToString());
                return null;
            }
        }

        #region 关联显示
        /// <summary>
        /// 创建Email备选框
        /// </summary>
        /// <param name="list_Email"></param>
        private DSkin.Controls.DSkinListBox CreateEmailList(List<string> list_Email)
        {
            // Exceptions during setup are swallowed, so the box is returned even if only partly
            // configured.
            DSkin.Controls.DSkinListBox list_box = new DSkin.Controls.DSkinListBox();
            try
            {
                //备选框
                list_box.Size = new System.Drawing.Size(txt_Email.Width, 300);
                list_box.SelectionMode = DSkin.Controls.SelectionModes.One;
                //超链接当下
                list_box.MouseEnter += new EventHandler(list_box_MouseEnter);
                //超链接点击
                list_box.ItemClick += new EventHandler<DSkin.Controls.ItemClickEventArgs>(list_box_ItemClick);
                list_box.Borders.AllWidth = 1;
                list_box.Borders.AllColor = System.Drawing.ColorTranslator.FromHtml("#ABADB3");
                //皮肤
                list_box.Template = typeof(Template.tempDropDownList);
                list_box.DataSource = list_Email;
                list_box.DataBind();
                // Each row is 32 pixels high, so five suggestions give 160, replacing the 300 set
                // above.
                list_box.Height = list_box.Items.Count * 32;
            }
            catch
            { }
            return list_box;
        }

        private void list_box_MouseEnter(object sender, EventArgs e)
        {
        }

        private void list_box_ItemClick(object sender, DSkin.Controls.ItemClickEventArgs e)
        {
            Template.tempDropDownList curSender = e.Control as Template.tempDropDownList;

            // Writing the chosen address into the box raises txt_Email_TextChanged again, which
            // rebuilds the suggestions and refills the server settings.
            this.txt_Email.Text = curSender.Text;
            dropEmail.Close();
        }
        #endregion

        #region 移动框体
        protected override void WndProc(ref Message m)
        {
            // The default message handling runs first, then the same message is passed with
            // dropEmail to CommonOpt.WndProc.
            base.WndProc(ref m);
            CommonOpt.WndProc(m, dropEmail);
        }
        #endregion

        #region 默认事件区域 
        private void txt_Email_TextChanged(object sender, EventArgs e)
        {
            // Only the label's word order changes: addresses containing outlook, hotmail or live
            // get the authorization code listed first.
            if (txt_Email.Text.ToLower().Contains("outlook") || txt_Email.Text.ToLower().Contains("hotmail") || txt_Email.Text.ToLower().Contains("live"))
            {
                this.lb_password.Text = "授权码／密码：";
            }
            else 
            {
                this.lb_password.Text = "密码／授权码：";
            }
            #region 根据关联的代码，获取库的备选数据
            // Suggestions are rebuilt only after loading finishes and only when the text differs
            // from the value changeText stored on the last key press. Assignments made while the
            // form loads therefore do not open the dropdown.
            if (changeText != txt_Email.Text && _isLoaded)
            {
                //获取数据列表
                EmailConfigRepository emailConfigRepository = new EmailConfigRepository();
                List<string> list_Email = emailConfigRepository.GetEmailList();
                //是否补充后缀
                if (!txt_Email.Text.Contains("@"))
                {
                    for (int i = 0; i < list_Email.Count; i++)
                    {
                        list_Email[i] = txt_Email.Text.Trim() + "@" + list_Email[i];
                    }
                    listBox_Email.DataSource = list_Email;
                    listBox_Email.DataBind();
                    listBox_Email.Height = listBox_Email.Items.Count * 32;
                    dropEmail.Height = listBox_Email.Items.Count * 32;
                }
                else
                {
                    for (int i = 0; i < list_Email.Count; i++)
                    {
                        list_Email[i] = txt_Email.Text.Trim().Split('@')[0] + "@" + list_Email[i];
                    }
                    list_Email = list_Email.Where(item => item.StartsWith(txt_Email.Text.Trim())).ToList();
                    listBox_Email.DataSource = list_Email;
                    listBox_Email.DataBind();
                    listBox_Email.Height = listBox_Email.Items.Count * 32;
                    dropEmail.Height = listBox_Email.Items.Count * 32;

                }
                //是否填充备选框
                if (listBox_Email.Items.Count > 0)
                {
                    // The first suggestion is preselected so Enter can accept it at once. The
                    // dropdown opens directly below the text box.
                    listBox_Email.SelectedItem = listBox_Email.Items[0];
                    dropEmail.Show(this.pnl_top, new Point(txt_Email.Location.X, txt_Email.Location.Y + txt_Email.Height));
                }
                else
                {
                    dropEmail.Close();
                }
                #endregion
                // Server settings are looked up only for a valid address. This also guarantees
                // that GetMailType finds an @ to split on.
                if (EVLAVAN.HR.Email.Validation.IsValidEmail(txt_Email.Text.Trim()))
                {
                    SetResultMsg("");
                    GetMailType(emailConfigRepository);
                }
                else
                {
                    SetResultMsg("请输入正确的邮箱格式 例如:xx@xx.com");
                }
                txt_Email.Focus();  //下面自动填充时触发键盘事件有问题
            }
        }

        private void GetMailType(EmailConfigRepository emailConfigRepository)
        {
            if (string.IsNullOrWhiteSpace(txt_Email.Text))
            {
                return;
            }
            // Looks up the stored record by the part after the first @.
            var result = emailConfigRepository.GetByMailType(txt_Email.Text.Trim().Split('@')[1]);
            if (result!=null)
            {
                // Receive fields are filled only for POP or IMAP; with unknown they keep their
                // values. The SMTP fields below are filled whenever a record is found.
                switch (this.selectServerType)
                {
                    case ServerType.unknown:
                        break;
                    case ServerType.POP:
                        this.txt_PopUrl.Text = result.POPAddr;
                        this.txt_popOrImapSport.Text = result.POPPort.ToString();
                        this.cbk_SSL_popOrImap.Checked = result.IsPopSSL;
                        break;
                    case ServerType.IMAP:
                        this.txt_PopUrl.Text = result.IMAPAddr;
                        this.txt_popOrImapSport.Text = result.IMAPPort.ToString();
                        this.cbk_SSL_popOrImap.Checked = result.IsImapSSL;
                        break;
                    default:
                        break;
                }
                this.txt_SMTP.Text = result.SMTPAddr;
                this.txt_SmtpPort.Text = result.SMTPPort.ToString();
                // Setting the checkbox after the port means that, if its state changes,
                // cbk_SSL_smtp_CheckedChanged runs and replaces the port just written with 465 or
                // 25.
                this.cbk_SSL_smtp.Checked = result.IsSmtpSSL;
            }
        }



        /// <summary>
        /// 确认文字时触发修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Email_KeyDown(object sender, KeyEventArgs e)
        {
            // Stored on every key press, before the key changes the text, so the following
            // TextChanged sees a difference and refreshes the suggestions.
            changeText = txt_Email.Text;
            if (e.KeyCode == Keys.Enter)
            {
                if (listBox_Email.SelectedItem != null)
                {
                    //关闭选框
                    dropEmail.Close();
                    txt_Email.Text = listBox_Email.SelectedItem.Text.Trim();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (listBox_Email.Items.Count > 0 && listBox_Email.SelectedItem != null)
                {
                    int index = listBox_Email.Items.IndexOf(listBox_Email.SelectedItem);
                    if (index >= 0)  //SelectedIndex
                    {
                        // Up wraps around: with three items, moving up from index 0 selects index
                        // 2.
                        int selectIndex = index - 1;
                        if (selectIndex < 0)
                        {
                            selectIndex = listBox_Email.Items.Count - 1;
                        }
                        listBox_Email.SelectedItem = listBox_Email.Items[selectIndex];
                    }
                    else
                    {
                        listBox_Email.SelectedItem = listBox_Email.Items[0];
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (listBox_Email.Items.Count > 0 && listBox_Email.SelectedItem != null)
                {
                    int index = listBox_Email.Items.IndexOf(listBox_Email.SelectedItem);
                    if (index >= 0)  //SelectedIndex
                    {
                        // Down wraps the same way: with three items, moving down from index 2
                        // selects index 0.
                        int selectIndex = index + 1;
                        if (selectIndex >= listBox_Email.Items.Count)
                        {
                            selectIndex = 0;
                        }
                        listBox_Email.SelectedItem = listBox_Email.Items[selectIndex];
                    }
                    else
                    {
                        listBox_Email.SelectedItem = listBox_Email.Items[0];
                    }
                }
            }
        }
        #endregion

        #region 页面按钮
        private void FrmBindEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //新增时，点击右上角X，需要提示客户是否确定关闭
                if (_userEmail == null)
                {
                    string showMsg = $"已输入部份内容，确定要{"取消配置"}吗?";
                    FrmMessageBox fr = new FrmMessageBox(showMsg, MessageBoxButtons.OKCancel, "warn");
                    if (fr.ShowDialog(this) == DialogResult.OK)
                    {
                        _isCancel = true;

                        if (_smtpClient != null)
                            _smtpClient.Dispose();
                        if (_pop3Client != null)
                            _pop3Client.Dispose();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                    fr.Dispose();
                }
                else
                {
                    // When editing an existing binding, the form closes without a prompt but still
                    // cancels and disposes both clients.
                    _isCancel = true;

                    if (_smtpClient != null)
                        _smtpClient.Dispose();
                    if (_pop3Client != null)
                        _pop3Client.Dispose();
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmBindEmail_FormClosing：" + ex.ToString());
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 邮箱帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_help_Click(object sender, EventArgs e)
        {
            // Shows modal help text; the dialog is disposed whichever button closes it.
            string showMsg = "请启用POP3/IMAP/SMTP服务，邮箱开通PoP或IMAP 及 SMtp服务比较麻烦，具体可网上搜索“QQ邮箱（网易邮箱、outlook等等）如何开启 POP/IMAP/SMTP服务”，搜索更简便操作。";
            FrmMessageBox fr = new FrmMessageBox(showMsg, MessageBoxButtons.OK);
            if (fr.ShowDialog(this) == DialogResult.OK)
            {
                fr.Dispose();
            }
            else
            {
                fr.Dispose();
            }
        }

        private void txt_EmailName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the message here also removes any warning raised by another field.
            if (!string.IsNullOrEmpty(txt_EmailName.Text.Trim()))
            {
                SetResultMsg("");

            }
            else
            {
                SetResultMsg("邮箱账户不可为空");
            }
        }


        private void txt_PSW_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_PSW.Text.Trim()))
            {
                SetResultMsg("");

            }
            else
            {
                SetResultMsg("邮箱密码不可为空");
            }
        }

        private void txt_SmtpPort_TextChanged(object sender, EventArgs e)
        {
            // A numeric port clears nothing, so an earlier port warning stays until another field
            // clears it.
            if (!string.IsNullOrEmpty(txt_SmtpPort.Text.Trim()))
            {
                int newPort = 0;
                if (!Int32.TryParse(txt_SmtpPort.Text.Trim(), out newPort))
                {
                    SetResultMsg("SMTP端口号必须是纯数字");
                }
            }
            else
            {
                SetResultMsg("SMTP端口号不可为空");
            }
        }







        #region 回车快捷键
        private void txt_EmailName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in this field submits the form. Null sender and event arguments are
                // passed, so the OK handler must not use them.
                this.ucButton_Ok_Click(null, null);
            }
        }

        private void txt_PSW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ucButton_Ok_Click(null, null);
            }
        }


        private void txt_SMTP_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
        #region 收起高级设置按钮
        private void lb_set_Click(object sender, EventArgs e)
        {
            try
            {
                // Called with false so the hover icon is shown, since the pointer is over the
                // label when it is clicked.
                SetHeight(false);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("高级按钮设置：" + ex.ToString());
            }
        }

        private void SetHeight(bool isLoad)
        {
            // The Tag holds a bool, parsed back from its string form. True means the panel is
            // collapsed and this call expands it; each call flips the value. A Tag that is not
            // "True" or "False" makes bool.Parse throw, which lb_set_Click catches and logs.
            bool isOpenSet = bool.Parse(this.lb_set.Tag.ToString());
            if (isOpenSet)
            {
                this.pnl_content.Visible = true;
                pic_set.Image = isLoad ? Properties.Resources.pic_packUp_nor : Properties.Resources.pic_packUp_hov;
                isOpenSet = false;
                // Expanding adds 245 pixels for the advanced panel to the height of the top and
                // bottom panels plus the caption. Collapsing returns to that base height.
                this.Height = pnl_top.Height + pnl_bottom.Height + this.CaptionHeight + 245;
            }
            else
            {
                this.pnl_content.Visible = false;
                pic_set.Image = isLoad ? Properties.Resources.pic_spread_nor : Properties.Resources.pic_spread_hov;
                isOpenSet = true;
                this.Height = pnl_top.Height + pnl_bottom.Height + CaptionHeight;
            }
            this.lb_set.Tag = isOpenSet;
        }

        private void lb_set_MouseEnter(object sender, EventArgs e)
        {
            this.lb_set.ForeColor = ColorTranslator.FromHtml("#0099FF");
            bool isOpenSet = bool.Parse(this.lb_set.Tag.ToString());
            // Picks the hover icon that matches the current Tag state, using the same meaning as
            // SetHeight.
            pic_set.Image = isOpenSet ? Properties.Resources.pic_spread_hov : Properties.Resources.pic_packUp_hov;
        }
        private void lb_set_MouseLeave(object sender, EventArgs e)
        {
            this.lb_set.ForeColor = ColorTranslator.FromHtml("#888888");
            this.pic_set.Image = Properties.Resources.pic_spread_nor;
            bool isOpenSet = bool.Parse(this.lb_set.Tag.ToString());
            // The icon set on the line above is replaced here by the normal icon that matches the
            // Tag state.
            pic_set.Image = isOpenSet ? Properties.Resources.pic_spread_nor : Properties.Resources.pic_packUp_nor;
        }
        #endregion


        #region 启用SSL加密
        private void cbk_SSL_smtp_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box sets port 465, the usual port for SMTP over SSL. Unchecking it sets
            // 25, the plain SMTP port. Any port typed earlier is overwritten.
            if (cbk_SSL_smtp.Checked)
            {
                txt_SmtpPort.Text = "465";
            }
            else 
            {
                txt_SmtpPort.Text = "25";
            }
        }
        #endregion
        #endregion
    }
}
