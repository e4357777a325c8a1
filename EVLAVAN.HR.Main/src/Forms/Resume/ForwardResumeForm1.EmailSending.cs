/*
 * Lets the user compose an email that shares resumes and send it from one of their own mail
 * accounts, as part of a larger form class. On load it builds two pop-up contact lists: one opened
 * by a box's add button, and one filled with matches as the user types. A pick in either list is
 * routed to the recipient or CC box by the string Tag copied onto the pop-up when it opens. The
 * message body is the editor's HTML plus a footer built from frsData.url, qrCode and the expiry
 * day in frpost. It is sent on a background task through EmailManage, while preview renders the
 * same content on a separate thread.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using Knote.Widgets;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;
using DSkin.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.usContrl.Team;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using DSkin.Pdf.Generators;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Upload;
using System.Drawing;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Common.Modl;
using Newtonsoft.Json;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.SMTP;
using EVLAVAN.HR.Main.Forms.BaseForm;
using DSkin.Util;
using HtmlAgilityPack;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class ForwardResumeForm1 : FrmBaseForm
    {
        /// <summary>
        /// Both pop-ups are built the same way, and any exception is only logged, so the form still
        /// opens with whatever was set up before the failure.
        /// </summary>
        private void ForwardResumeForm1_Load(object sender, EventArgs e)
        {
            try
            {
                // Pop-up for live matches while typing; it is filled and shown by Receiver_KeyUp
                // and closed by ucWriteMailDropDownList_SelectChange.
                writeDropEmail = new DSkinToolStripDropDown();
                _writeMailDropDownList = new ucMailDropDownList();

                // The list control is wrapped in a UserControl whose minimum and maximum size
                // equal its own size, so the host cannot stretch or shrink it.
                UserControl userControl12 = new UserControl();
                userControl12.Size = this._writeMailDropDownList.Size;
                userControl12.MinimumSize = userControl12.Size;
                userControl12.MaximumSize = userControl12.Size;
                userControl12.BorderStyle = BorderStyle.None;
                userControl12.BackColor = Color.Transparent;
                userControl12.Controls.Add(this._writeMailDropDownList);
                ToolStripControlHost body12 = new ToolStripControlHost(userControl12);
                DSkinToolStripDropDown padding12 = this.writeDropEmail;
                DSkinToolStripDropDown margin12 = this.writeDropEmail;
                ToolStripControlHost toolStripControlHost12 = body12;
                // This chain sets the host's margin and padding and the drop-down's margin and
                // padding all to Padding.Empty, so the pop-up adds no space around the list.
                body12.Margin = Padding.Empty;
                Padding padding22 = (toolStripControlHost12.Padding = Padding.Empty);
                Padding padding32 = (margin12.Margin = padding22);
                padding12.Padding = padding32;
                body12.Margin = Padding.Empty;
                this.writeDropEmail.MinimumSize = userControl12.Size;
                // With AutoClose off, clicking elsewhere does not dismiss the pop-up; it stays
                // open until code calls Close.
                this.writeDropEmail.AutoClose = false;
                this.writeDropEmail.Width = this.txt_EmailAddress.Width;
                this.writeDropEmail.BackColor = Color.Transparent;
                this.writeDropEmail.BorderColor = Color.Transparent;
                // Size is assigned after Width, so the pop-up ends up at the list control's size
                // rather than the width of the address box.
                this.writeDropEmail.Size = userControl12.Size;
                this.writeDropEmail.DropShadowEnabled = false;
                this.writeDropEmail.BorderColor = Color.Transparent;
                this.writeDropEmail.Items.Add(body12);
                this._writeMailDropDownList.SelectChange += ucWriteMailDropDownList_SelectChange;
                //邮件下拉选择
                dropEmail = new DSkinToolStripDropDown();
                // Browse list opened by a box's add button; its picks go to
                // ucMailDropDownList_SelectChange.
                _ucMailDropDownList = new ucMailDropDownList_new();
                UserControl userControl1 = new UserControl();
                userControl1.Size = this._ucMailDropDownList.Size;
                userControl1.MinimumSize = userControl1.Size;
                userControl1.MaximumSize = userControl1.Size;
                userControl1.BorderStyle = BorderStyle.None;
                userControl1.BackColor = Color.Transparent;
                userControl1.Controls.Add(this._ucMailDropDownList);
                ToolStripControlHost body1 = new ToolStripControlHost(userControl1);
                DSkinToolStripDropDown padding = this.dropEmail;
                DSkinToolStripDropDown margin = this.dropEmail;
                ToolStripControlHost toolStripControlHost1 = body1;
                body1.Margin = Padding.Empty;
                Padding padding2 = (toolStripControlHost1.Padding = Padding.Empty);
                Padding padding3 = (margin.Margin = padding2);
                padding.Padding = padding3;
                body1.Margin = Padding.Empty;
                this.dropEmail.MinimumSize = userControl1.Size;
                this.dropEmail.AutoClose = false;
                this.dropEmail.Width = this.txt_EmailAddress.Width;
                this.dropEmail.BackColor = Color.Transparent;
                this.dropEmail.BorderColor = Color.Transparent;
                this.dropEmail.Size = userControl1.Size;
                this.dropEmail.DropShadowEnabled = false;
                this.dropEmail.BorderColor = Color.Transparent;
                this.dropEmail.Items.Add(body1);
                this._ucMailDropDownList.SelectChange += ucMailDropDownList_SelectChange;
                this._ucMailDropDownList.ClearRecentContacts += ClearRecentContacts;

                this.ucIndustryDropDown2.dSk_lbltxt.Location = new Point(10, 5);
                this.ucIndustryDropDown2.dSk_lbltxt.TextChanged += DSk_lbltxt1_TextChanged;
                this.ucIndustryDropDown3.dSk_lbltxt.Location = new Point(10, 5);
                this.ucIndustryDropDown3.dSk_lbltxt.TextChanged += DSk_lbltxt2_TextChanged;
                this.ucIndustryDropDown4.dSk_lbltxt.Location = new Point(10, 5);
                this.ucIndustryDropDown4.dSk_lbltxt.TextChanged += DSk_lbltxt3_TextChanged;


                BindContactData();

                // The recipient and CC boxes share the same handlers; the handlers use the Tag of
                // the enclosing ucTextBoxMailLable to tell which box raised the event.
                this.txt_EmailAddress.AddSelectClick += Receiver_AddSelect;
                this.txt_EmailAddress.KeyUp += Receiver_KeyUp;
                this.txt_EmailAddress.IsMultiline = true;
                this.txt_EmailCopy.AddSelectClick += Receiver_AddSelect;
                this.txt_EmailCopy.KeyUp += Receiver_KeyUp;
                this.txt_EmailCopy.IsMultiline = true;
                // Keyboard selection made through concactOpt takes the same path as a mouse pick
                // in the typing pop-up.
                concactOpt.SelectItemChange += ucWriteMailDropDownList_SelectChange;
                this.ddl_SendEmail.ClickButton += ucSendEmailDropDown_InterviewerClick;
                this.ddl_SendEmail.SelectBefore += (s, o) =>
                {
                };
                // SetTitle reads _share, so a default model is created first when none was
                // supplied.
                if (_share == null)
                {
                    _share = new ShareResumeModel();
                }
                SetTitle();
                // Initialization runs on a background thread, so it does not keep the process
                // alive after the form closes.
                thread = new Thread(Initialization);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("邮箱初始化失败" + ex.ToString());
            }


        }

        /// <summary>
        /// Builds the window title from _share: the full-name flag wins, otherwise the type decides
        /// the wording. For example, type 3 with share_name "A" and count 5 gives "发简历A共5份简历",
        /// meaning 5 resumes from A. Type 1 names a single resume, and any other type names a
        /// position.
        /// </summary>
        private void SetTitle()
        {
            if (_share.isFullName)
            {
                this.Text = "发简历" + _share.share_name;
            }
            else
            {
                if (_share.type == 1)
                {
                    this.Text = "发简历" + _share.share_name + "的简历";
                }
                else if (_share.type == 3)
                {
                    this.Text = "发简历" + _share.share_name + "共" + _share.count + "份简历";
                }
                else
                {
                    this.Text = "发简历" + _share.share_name + "的岗位";
                }
            }

        }
        /// <summary>
        /// Gathers the contact sources on the calling thread: collaborators, contacts, and the
        /// current user's recent contacts from emailBll. Any failure in these queries is logged
        /// rather than thrown.
        /// </summary>
        private void BindContactData()
        {
            try
            {

                // Two root tree nodes both use pid "-1". "Contacts" has id "0", and "Recent
                // contacts" has id "1"; only the recent-contacts node has isOpertation set to
                // true.
                var model = new
                {
                    list = new List<EVLAVAN.HR.Main.Model.MailTreeNode>
                    {
                        { new EVLAVAN.HR.Main.Model.MailTreeNode{ id="0",name="联系人",pid="-1",type=0,isOpertation=false }},
                        { new EVLAVAN.HR.Main.Model.MailTreeNode{ id="1",name="最近联系人",pid="-1",type=1, isOpertation=true}}
                    },
                    CollaboratorList = CollaboratorManage.GetInstance().Query(""),
                    contactList = ContactsManage.GetInstance().Query(),
                    recentContacts = new List<CollaboratorModel>(),
                    lastContact = emailBll.QueryRecentContacts(UserToken.UserId)
                };

                this.BeginInvoke(new MethodInvoker(() =>
                {
                }));
            }
            catch (Exception e)
            {
                WebApi.Log("初始化窗体抛出异常：" + e.ToString());
            }
        }
        /// <summary>
        /// Raised by an add button inside a mail box; it opens the browse pop-up beneath that box.
        /// </summary>
        private void Receiver_AddSelect(object sender, EventArgs e)
        {
            DuiButton btn_la = (DuiButton)sender;
            if (btn_la != null)
            {
                // Walks up from the button to the owning ucTextBoxMailLable. If the control tree
                // has a different shape, the `as` yields null and nothing opens, but the direct
                // cast to DSkinFlowLayoutPanel throws instead.
                ucTextBoxMailLable txt_la = ((DSkinFlowLayoutPanel)(btn_la.Parent.InnerDuiControl.Parent)).Parent.Parent as ucTextBoxMailLable;
                if (txt_la != null)
                {
                    // When the pop-up is already visible, a second click neither moves it nor
                    // changes which box it targets.
                    if (!dropEmail.Visible)
                    {
                        int y = GetDropEmailY(txt_la);
                        // The target box's Tag is stored as a string, so
                        // ucMailDropDownList_SelectChange can choose between the recipient and CC
                        // boxes. The box's Tag must not be null here.
                        dropEmail.Tag = txt_la.Tag.ToString();
                        // The x offset lines the pop-up's right edge up with the box's right edge.
                        dropEmail.Show(txt_la, new Point(txt_la.Width - _ucMailDropDownList.Width, y));
                    }
                }
            }
        }
        /// <summary>
        /// 获取邮箱选择框的位置
        /// </summary>
        /// <param name="txt_la"></param>
        /// <returns></returns>
        private int GetDropEmailY(ucTextBoxMailLable txt_la)
        {
            // For a tag that is neither "to_mail" nor "txt_EmailCopy", the box's own Y is returned
            // unchanged.
            int y = txt_la.Location.Y;
            switch (txt_la.Tag.ToString())
            {
                case "to_mail":
                    // A height of 26 is treated as the single-line state. For example, with Y 10
                    // and Height 26 the pop-up sits at 33; any other height puts it at a fixed Y +
                    // 49, which is 59.
                    y = txt_la.Height == 26 ? txt_la.Location.Y + txt_la.Height - 3 : txt_la.Location.Y + 49;
                    break;
                case "txt_EmailCopy":
                    // For the CC box, a single-line box at Y 40 gives 64. At a height of 52, the
                    // pop-up sits just under the bottom edge at 91.
                    y = txt_la.Height == 26 ? txt_la.Location.Y + 24 : txt_la.Location.Y + txt_la.Height - 1;
                    break;
            }

            return y;


        }
        /// <summary>
        /// Filters the known contacts by the typed text and shows or hides the typing pop-up. An
        /// empty box returns before anything changes.
        /// </summary>
        private void Receiver_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DuiTextBox txt_email = (DuiTextBox)sender;
                if (string.IsNullOrEmpty(txt_email.Text))
                    return;
                // Climbs five parent levels from the inner text box to reach the
                // ucTextBoxMailLable whose Tag identifies the box.
                ucTextBoxMailLable txt_la = ((DSkinBaseControl)(object)(txt_email.Parent).Parent).Parent.Parent.Parent as ucTextBoxMailLable;
                string txt = txt_email.Text;
                List<CollaboratorModel> list = new List<CollaboratorModel>();
                if (concactList != null && concactList.Count > 0)
                {
                    foreach (var item in concactList)
                    {
                        // String.Contains is ordinal and case-sensitive, so "A" does not match
                        // "a". The Any check compares references, so it drops the same object seen
                        // twice but keeps distinct entries with equal fields.
                        if ((item.name.Contains(txt) || item.mail.Contains(txt)) && !list.Any(p => p == item))
                        {
                            list.Add(item);
                        }
                    }
                }
                _writeMailDropDownList.List_DataSouce = list;
                _writeMailDropDownList.BindData(list);
                // When there is at least one match, the pop-up opens at the left edge of the box.
                // When there are none, it closes and concactOpt's index is reset to -1, so no
                // stale row stays selected.
                if (list != null && list.Count > 0)
                {
                    if (!this.writeDropEmail.Visible)
                    {
                        this.writeDropEmail.Tag = txt_la.Tag;
                        var y = GetDropEmailY(txt_la);
                        writeDropEmail.Show(txt_la, new Point(0, y));
                    }
                }
                else
                {
                    this.writeDropEmail.Close();
                    concactOpt.itemIndex = -1;
                }
                // concactOpt receives the current text box, matches and list, and then the same
                // key event, so its handling works on this keystroke's results.
                concactOpt.txt_email = txt_email;
                concactOpt.userList = list;
                concactOpt._ucMailDropDownList = _writeMailDropDownList;
                concactOpt.txt_email_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                WebApi.Log("邮件地址实时查询失败：" + ex.ToString());
            }
        }
        //清除最近联系人
        void ClearRecentContacts()
        {
            emailBll.DeleteRecentContacts(UserToken.UserId);
        }
        /// <summary>
        /// 联系人选择触发事件
        /// </summary>
        private void ucMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                // A null Tag becomes an empty string, which matches no case, so the pick is
                // ignored. This handler does not close dropEmail.
                var tag = dropEmail.Tag == null ? string.Empty : dropEmail.Tag.ToString();
                switch (tag)
                {
                    case "to_mail":
                        txt_EmailAddress.InsertLable(cb, "", true);
                        break;
                    case "txt_EmailCopy":
                        txt_EmailCopy.InsertLable(cb, "", true);
                        break;
                }
            }

        }

        private void ucWriteMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                var tag = writeDropEmail.Tag == null ? string.Empty : writeDropEmail.Tag.ToString();
                switch (tag)
                {
                    case "to_mail":
                        txt_EmailAddress.InsertLable(cb, "", true);
                        break;
                    case "txt_EmailCopy":
                        txt_EmailCopy.InsertLable(cb, "", true);
                        break;
                }
                // Unlike the browse handler, a valid pick here closes the typing pop-up; a null
                // pick leaves it open.
                this.writeDropEmail.Close();
            }

        }

        /// <summary>
        /// Runs the account-binding dialog for an outbox entry. After OK, it refreshes the local
        /// account and outbox data and re-selects that outbox.
        /// </summary>
        private void ActivationEmail(MUserOutbox cb)
        {
            FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
            var id = 0;
            // If cb.id is not numeric, TryParse leaves id at 0, and the dialog is given whatever
            // Query(0) returns.
            int.TryParse(cb.id, out id);
            frmBindEmail.UserEmail = BUserEmail.GetInstance().Query(id);
            frmBindEmail.ShowDialog(this);
            if (DialogResult.OK == frmBindEmail.DialogResult)
            {
                List<MUserEmail> muser = BUserEmail.GetInstance().Query();
                var m_u = muser.Where(p => p.id == id).FirstOrDefault();
                // When no account is currently marked as the default, the newly activated account
                // becomes the default.
                var m_uLast = muser.Where(p => p.IsDefault == true).FirstOrDefault();
                bool IsDef = false;
                if (m_u != null)
                {
                    m_u.is_active = true;
                    m_u.DisplayName = frmBindEmail.UserEmail.DisplayName;
                    if (m_uLast == null)
                    {
                        IsDef = true;
                        m_u.IsDefault = IsDef;
                    }
                }
                // frsData.outbox must contain an entry with cb.id, because First throws
                // InvalidOperationException when none matches.
                this.frsData.outbox.Where(p => p.id == cb.id).First().is_active = "0";
                this.frsData.outbox.Where(p => p.id == cb.id).First().name = frmBindEmail.UserEmail.DisplayName;
                BindEmail();
                ddl_SendEmail.SetSelectItemByField<MUserOutbox>("id", cb.id, true);

            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            frmBindEmail.Dispose();
        }

        /// <summary>
        /// 根据UI获取数据
        /// </summary>
        private e_email_data GetEmailData(int client_inbox)
        {
            int id = 0;
            e_email_data emailInfo = new e_email_data();

            if (ddl_SendEmail.SelectObj != null)
            {
                var outbox = ddl_SendEmail.GetSelectObj<MUserOutbox>();
                // int.Parse throws if the selected outbox id is not numeric. When nothing is
                // selected, id stays 0 and the account lookup below uses 0.
                emailInfo.email_id = int.Parse(outbox.id);
                id = emailInfo.email_id;
                emailInfo.from_email = outbox.display_name;
            }
            emailInfo.server_id = "";
            emailInfo.inbox_id = "";
            emailInfo.to_email = txt_EmailAddress.GetEmailString();
            emailInfo.cc = txt_EmailCopy.GetEmailString();
            emailInfo.subject = dSk_txtInsideEmailTitle.Text;
            // When frpost.expired equals "7", the footer has no expiry date. Otherwise the month
            // and day are placed in front of the QR image and download link.
            if (frpost.expired == "7")
            {
                emailInfo.content = Custom_Editor.GetHtmlContent() + "<div ><img  src=" + this.frsData.url + this.qrCode + "  style=\"height: 100px;width: 100px;\"><a href=" + this.frsData.url + this.qrCode + ">下载简历</a></div>";
            }
            else
            {
                emailInfo.content = Custom_Editor.GetHtmlContent() + "<div >到期时间：" + this.frpost.month + "月" + this.frpost.day + "| <img  src=" + this.frsData.url + this.qrCode + "  style=\"height: 100px;width: 100px;\"><a href=" + this.frsData.url + this.qrCode + ">下载简历</a></div>";
            }

            emailInfo.client_inbox = client_inbox;
            var m_u = BUserEmail.GetInstance().Query(id);
            if (m_u != null)
            {
                emailInfo.agreement = (int)m_u.server_type;
                emailInfo.display_name = m_u.DisplayName;
            }
            // create_time and date both come from the same clock reading format, produced by
            // ConvertDateTimeToInt.
            emailInfo.create_time = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
            emailInfo.date = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
            emailInfo.is_read = 1;
            emailInfo.send_flag = 0;
            emailInfo.client_label = "0";
            emailInfo.send_error = "";
            emailInfo.uid = UserToken.UserId;
            return emailInfo;
        }
        #region 客户端直接发送邮件
        /// <summary>
        /// 客户端直接发送邮件
        /// </summary>
        private void SendEmailForClient()
        {
            // Sends through the chosen account's own mail settings rather than storing the message
            // for a server to send.
            try
            {
                var newEmailMsg = new SendMailMessage();
                List<EVLAVAN.HR.Email.Mailbox> sender = new List<EVLAVAN.HR.Email.Mailbox>();
                var txt = txt_EmailAddress.GetEmailString();
                var email = txt_EmailAddress.GetText();
                if (email != null && email.Count > 0)
                {
                    // Recipients and CC addresses are put into one list, which becomes Tos, so on
                    // this message every CC address is sent as a direct recipient.
                    email.ForEach(p =>
                    {
                        sender.Add(new EVLAVAN.HR.Email.Mailbox(p.name, p.mail));
                    });
                }
                var cc = txt_EmailCopy.GetText();
                if (cc != null && cc.Count > 0)
                {
                    cc.ForEach(p =>
                    {
                        sender.Add(new EVLAVAN.HR.Email.Mailbox(p.name, p.mail));
                    });
                }
                // The button is disabled while sending; a failed send enables it again. The catch
                // below only covers exceptions thrown before the task starts; an exception inside
                // the task leaves the button disabled.
                this.btn_EamilOK.Text = "正在发送";
                this.btn_EamilOK.Enabled = false;
                Task task = new Task(() =>
                {
                    int id = 0;
                    e_email_data emailInfo = new e_email_data();
                    if (ddl_SendEmail.SelectObj != null)
                    {
                        var outbox = ddl_SendEmail.GetSelectObj<MUserOutbox>();
                        emailInfo.email_id = int.Parse(outbox.id);
                        id = emailInfo.email_id;
                        emailInfo.from_email = outbox.display_name;
                    }
                    emailInfo.server_id = "";
                    emailInfo.inbox_id = "";
                    emailInfo.to_email = txt_EmailAddress.GetEmailString();
                    emailInfo.cc = txt_EmailCopy.GetEmailString();
                    emailInfo.subject = dSk_txtInsideEmailTitle.Text;
                    // The body actually sent is the decodeHtml result of the editor HTML plus a
                    // footer with the expiry date and the plain share URL. emailInfo.content keeps
                    // the undecoded form.
                    var dddd = decodeHtml(Custom_Editor.GetHtmlContent() + "<div >到期时间：" + this.frpost.month + "月" + this.frpost.day + "日 | " + this.frsData.url + this.qrCode + "</div>", "");
                    emailInfo.content = Custom_Editor.GetHtmlContent() + "<div >到期时间：" + this.frpost.month + "月" + this.frpost.day + "日 | " + this.frsData.url + this.qrCode + "</div>";
                    var m_u = BUserEmail.GetInstance().Query(id);
                    if (m_u != null)
                    {
                        emailInfo.agreement = (int)m_u.server_type;
                        emailInfo.display_name = m_u.DisplayName;
                        // checkUrl receives the sending account before the message goes out.
                        checkUrl(m_u);
                    }
                    emailInfo.create_time = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
                    emailInfo.date = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now);
                    emailInfo.is_read = 1;
                    emailInfo.send_flag = 0;
                    emailInfo.client_label = "0";
                    emailInfo.send_error = "";
                    emailInfo.uid = UserToken.UserId;

                    Dictionary<string, string> orders = new Dictionary<string, string>();
                    string subject = dSk_txtInsideEmailTitle.Text;
                    //HTML 正文
                    orders.Add("Content", dddd);
                    newEmailMsg.Subject = subject;
                    newEmailMsg.Content = orders["Content"];
                    newEmailMsg.Sender = new EVLAVAN.HR.Email.Mailbox(m_u.DisplayName, m_u.MailAddress);
                    newEmailMsg.Tos = sender;

                    // SendMessage's boolean result decides the outcome. Invoke moves the button
                    // reset and the message box onto the UI thread.
                    bool result = EmailManage.GetInstance().SendMessage(m_u, newEmailMsg);
                    if (!result)
                    {
                        this.Invoke(new Action(() =>
                        {
                            this.btn_EamilOK.Text = "发送";
                            this.btn_EamilOK.Enabled = true;
                            DSkinMessageBox.Show("发送简历失败！");
                        }));
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            DSkinMessageBox.Show("发送简历成功！");
                            // A successful send closes the whole form after the user dismisses the
                            // message.
                            this.Close();
                        }));
                    }
                });
                // The task is created unstarted and started only after the button has been
                // disabled.
                task.Start();
            }
            catch (Exception ex)
            {
                // Invoke needs a window handle, so the UI is reset only when the handle exists;
                // the error is logged either way.
                if (this.IsHandleCreated)
                {
                    this.Invoke(new Action(() =>
                    {
                        this.btn_EamilOK.Text = "发送";
                        this.btn_EamilOK.Enabled = true;
                        DSkinMessageBox.ShowError("发送失败！" + "\r\n" + ex.Message);
                    }));
                }
                WebApi.Log("投递简历异常：" + ex.ToString());
            }

        }
        #endregion
        /// <summary>
        /// Builds the preview on a separate thread and shows WriteResume_New as a modal window from
        /// that thread.
        /// </summary>
        private void dSk_btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                Thread t = new Thread(new ThreadStart(() =>
                {
                    // client_inbox 0 only fills the record; the preview uses just its content and
                    // subject.
                    var email = GetEmailData(0);
                    HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(decodeHtml(email.content, email.subject));
                    // The expiry-date line with the plain share URL is appended after the footer
                    // that GetEmailData already added, so the preview shows both.
                    HtmlNode hns = HtmlNode.CreateNode("<div >到期时间：" + this.frpost.month + "月" + this.frpost.day + "日 |  " + this.frsData.url + this.qrCode + "</div>");
                    doc.DocumentNode.AppendChild(hns);
                    WriteResume_New writeResume = new WriteResume_New();
                    _formHost.BeginInvoke(new Action(() =>
                    {
                        // DocumentText is set through _formHost's BeginInvoke, so it runs on the
                        // thread that owns _formHost.
                        writeResume.WebBrowser.DocumentText = decodeHtml(doc.DocumentNode.OuterHtml, email.subject);
                    }));
                    writeResume.ShowDialog();
                }));
                t.IsBackground = true;
                t.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("预览简历发生错误" + ex.ToString());
            }


        }

        /// <summary>
        /// Hovering the inner title box darkens the border of the outer title box to #999. Leaving
        /// it restores #ebebeb.
        /// </summary>
        private void dSk_txtInsideEmailTitle_MouseEnter(object sender, EventArgs e)
        {
            DSkinTextBox txt = (DSkinTextBox)sender;
            if (txt != null)
            {
                dSk_txtOutTitle.Borders.AllColor = System.Drawing.ColorTranslator.FromHtml("#999");
            }
        }

        private void dSk_txtInsideEmailTitle_MouseLeave(object sender, EventArgs e)
        {
            // The direct cast throws for any sender that is not a DSkinTextBox, so the null check
            // only covers a null sender.
            DSkinTextBox txt = (DSkinTextBox)sender;
            if (txt != null)
            {
                dSk_txtOutTitle.Borders.AllColor = System.Drawing.ColorTranslator.FromHtml("#ebebeb");
            }
        }

    }

}
