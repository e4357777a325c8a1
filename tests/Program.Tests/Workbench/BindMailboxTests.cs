using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.WebUI.Email;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.Email;
using BelriRio;
using Program.Tests.Browser;
using Program.Tests.Email;
using Xunit;

namespace Program.Tests.Workbench
{
    /// <summary>
    /// 添加邮箱 (FrmBindEmail_new) against the local mail server and the server stand-in: the form tests
    /// sending and receiving, then binds the mailbox (stand-in's outbox, the program's mailbox list).
    /// </summary>
    [Collection("mail")]
    public class BindMailboxTests : IClassFixture<PageFixture>
    {
        readonly MailServer mail;
        readonly PageFixture server;

        public BindMailboxTests(MailServer mail, PageFixture server)
        {
            this.mail = mail;
            this.server = server;
            PageFixture.OnTestThread();
        }

        /// <summary>Fills the form's manual settings as a user does, presses 下一步 and answers the
        /// send-test prompt (the local server offers no SMTP login) with its continue button.</summary>
        FrmBindEmail_new Bind(string user, string password, int smtpPort = 0)
        {
            var form = new FrmBindEmail_new();
            form.Show();
            PageScript.Field<SmTextBoxIcon>(form, "txt_EmailName").Text = user;
            PageScript.Field<SmTextBoxIcon>(form, "txt_Email").Text = user + "@test.local";
            PageScript.Field<SmTextBoxIcon>(form, "txt_PSW").Text = password;
            PageScript.Run(form, "lb_set_Click");
            PageScript.Field<SmTextBoxIcon>(form, "txt_PopUrl").Text = "127.0.0.1";
            PageScript.Field<SmTextBoxIcon>(form, "txt_popOrImapSport").Text = mail.Pop3Port.ToString();
            PageScript.Field<SmTextBoxIcon>(form, "txt_SMTP").Text = "127.0.0.1";
            PageScript.Field<SmTextBoxIcon>(form, "txt_SmtpPort").Text = (smtpPort > 0 ? smtpPort : mail.SmtpPort).ToString();
            // The prompt is modal: the timer answers it from within its own message loop.
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (FrmMessageBox prompt in Application.OpenForms.OfType<FrmMessageBox>().Where(f => f.Modal).ToList())
                        prompt.DialogResult = DialogResult.OK;
                };
                answer.Start();
                PageScript.Run(form, "ucButton_Ok_Click");
                Assert.True(PageScript.Pump(() => form.DialogResult == DialogResult.OK || PageScript.Field<Control>(form, "ucButton_Ok").Enabled));
            }
            return form;
        }

        [Fact]
        public void Pop3MailboxIsBoundAndAWrongPasswordIsRefusedWithTheServersAnswer()
        {
            try
            {
                BindEditAndDelete();
            }
            finally
            {
                // Binding starts the mail helper.
                Pop3ReceiveTests.StopHelper();
            }
        }

        void BindEditAndDelete()
        {
            // The program starts with no mailbox: those other tests left in the process's list go (their ids are the stand-in's, as these are).
            foreach (var left in BUserEmail.GetInstance().Query().ToList())
                BUserEmail.GetInstance().Delete(left.id);
            using (FrmBindEmail_new wrong = Bind("u3", "wrong"))
            {
                Assert.NotEqual(DialogResult.OK, wrong.DialogResult);
                string message = PageScript.Field<Control>(wrong, "duilb_msg").Text;
                Assert.Contains("收信测试不通过", message);
                Assert.Contains("Authentication failed", message);
                Assert.DoesNotContain(BUserEmail.GetInstance().Query(), m => m.MailAddress == "u3@test.local");
            }
            int id;
            using (FrmBindEmail_new right = Bind("u1", "secret"))
            {
                Assert.Equal(DialogResult.OK, right.DialogResult);
                id = right.UserEmail.id;
                Assert.Contains(BUserEmail.GetInstance().Query(), m => m.id == id && m.PopPort == mail.Pop3Port);
                var outbox = server.State["outboxes"].Single(o => (int)o["id"] == id);
                Assert.Equal("u1@test.local", (string)outbox["email"]);
            }

            // The mailbox's settings page edits it in the same form and deletes it after a confirmation.
            using (var host = new FrmBaseForm { Width = 800, Height = 500 })
            {
                var page = new ucHtmlEmailList { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                var browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
                string edited = PageScript.Call(browser, "rcClient_ui_mng_EditPeraonalMail", "{\"id\":" + id + "}", form =>
                {
                    PageScript.Field<SmTextBoxIcon>(form, "txt_EmailName").Text = "Ann";
                    // Timed receiving turned off, its interval box left holding a lone '-' (the box lets one lead): saving still goes on.
                    PageScript.Field<DSkinCheckBox>(form, "cbk_time").Checked = false;
                    PageScript.Field<SmTextBoxIcon>(form, "txt_time").Text = "-";
                    PageScript.Run(form, "ucButton_Ok_Click");
                }, prompt => prompt.DialogResult = DialogResult.OK);
                Assert.Contains(BUserEmail.GetInstance().Query(), m => m.id == id && m.DisplayName == "Ann");
                Assert.Equal("Ann", (string)server.State["outboxes"].Single(o => (int)o["id"] == id)["name"]);

                PageScript.Call(browser, "rcClient_ui_mng_DeletePeraonalMail", "{\"id\":" + id + "}", confirm => confirm.DialogResult = DialogResult.OK);
                Assert.True(PageScript.Pump(() => !BUserEmail.GetInstance().Query().Any(m => m.id == id && m.MailAddress == "u1@test.local")));
                Assert.DoesNotContain(server.State["outboxes"], o => (int)o["id"] == id);
            }
        }
    
        /// <summary>77: a received mail with an attachment is forwarded from the mail page (TransmitMails): the write form
        /// fills the recipient box, the subject and the quoted body, and the mail reaches the recipient's mailbox with the
        /// attachment. The sender is kept as the candidate tests keep theirs (the local server offers no SMTP login).</summary>
        [Fact]
        public void ForwardedMailArrivesWithItsAttachment()
        {
            int id = new Random().Next(100000, 999999);
            var sender = new MUserEmail { id = id, uid = UserToken.UserId, DisplayName = "u2", MailAddress = "u2@test.local", MailUserName = "u2@test.local",
                SmtpUrl = "127.0.0.1", SmtpPort = mail.SmtpPort, PopUrl = "127.0.0.1", PopPort = mail.Pop3Port, is_active = true, server_type = EnumEmail.ServerType.POP };
            BUserEmail.GetInstance().Add(sender);
            new EmailBLL().CreateEmailDataBase(sender);
            string file = Path.Combine(Path.GetTempPath(), "cv-" + id + ".txt");
            File.WriteAllText(file, "curriculum vitae");
            var bll = new EmailBLL();
            Assert.True(bll.AddPopData(new e_email_data { uid = UserToken.UserId, inbox_id = id.ToString(), server_id = "s" + id, from_email = "u1@test.local", display_name = "u1", subject = "Offer" + id,
                content = "<p>Hello</p>", attach_id = "a" + id, client_inbox = 1, agreement = 1, is_read = 0, date = 1797184800 },
                new List<e_email_attch> { new e_email_attch { uid = UserToken.UserId, id = "f" + id, attach_id = "a" + id, file_name = "cv.txt", file_path = file } }, id));
            using (var host = new FrmBaseForm { Width = 800, Height = 500 })
            {
                var page = new ucHtmlEmailList { Dock = DockStyle.Fill, MailLocation = EnumEmail.MailLocation.InboxEmail };
                host.Controls.Add(page);
                host.Show();
                var browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
                var list = Newtonsoft.Json.Linq.JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_GetTableList", "{\"id\":" + id + ",\"type\":1}"));
                var row = list["data"]["list"].Single(m => (string)m["subject"] == "Offer" + id);
                PageScript.Call(browser, "rcClient_ui_mng_TransmitMails", "{\"dataList\":[{\"id\":" + row["id"] + ",\"email_id\":" + id + "}]}", form =>
                {
                    Assert.Equal("u1<u1@test.local>", PageScript.Field<ucTextBoxMailLable>(form, "txt_receiver").GetEmailString());
                    Assert.Equal("Fwd:Offer" + id, PageScript.Field<Control>(form, "txt_theme").Text);
                    PageScript.Run(form, "btn_send_Click");
                });
            }
            MailServer.WaitFor(() => mail.Messages("u1").Any(m => m.Contains("Offer" + id)));
            string sent = mail.Messages("u1").First(m => m.Contains("Offer" + id));
            Assert.Contains("cv.txt", sent);
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("curriculum vitae")), sent);
            BUserEmail.GetInstance().Delete(id);
        }

        /// <summary>77: 写信 with a mailbox bound by 添加邮箱 (which logs in to send): recipient, subject, the body as the
        /// editor's page hands it on (its bound onChangeBrowser, through the editor's browser) and an attachment; 发送 delivers it to the recipient's mailbox (u1,
        /// not bound here: the mail helper fetches a bound mailbox's mail off the server).</summary>
        [Fact]
        public void NewMailIsSentThroughTheBoundMailboxWithItsAttachment()
        {
            int id;
            using (FrmBindEmail_new bound = Bind("u2", "secret", mail.SubmissionPort))
            {
                Assert.Equal(DialogResult.OK, bound.DialogResult);
                id = bound.UserEmail.id;
            }
            string subject = "Interview " + id, file = Path.Combine(Path.GetTempPath(), "cv-" + id + ".doc");
            File.WriteAllText(file, "curriculum vitae");
            try
            {
                using (var form = new FrmWriteEmail { EmailType = EnumEmail.EnumSendType.New, InboxId = "", CurrentEmailId = id })
                {
                    form.Show();
                    PageScript.Field<ucTextBoxMailLable>(form, "txt_receiver").SetValue("u1@test.local");
                    // A contact picked for cc, the cc row closed and opened again (emptied), then another contact picked.
                    var cc = PageScript.Field<ucTextBoxMailLable>(form, "txt_copyTo");
                    cc.InsertLable(new EVLAVAN.HR.Main.Model.CollaboratorModel { mail = "u3@test.local" });
                    PageScript.Run(form, "lb_copyto_Click"); PageScript.Run(form, "lb_copyto_Click");
                    cc.InsertLable(new EVLAVAN.HR.Main.Model.CollaboratorModel { mail = "u1@test.local" });
                    PageScript.Field<Control>(form, "txt_theme").Text = subject;
                    var attach = PageScript.Field<ucEmailAttachAdd>(form, "ucEmailAttachAdd_my");
                    attach.List_attach = new List<e_email_attch> { new e_email_attch { file_name = "cv.doc", file_path = file } };
                    attach.BindAttachList();
                    // The body is typed in the editor's page, whose input event hands it to the form (DSkin.onChangeBrowser).
                    var editor = PageScript.Field<Knote.Widgets.NewKEditor>(form, "uEdit");
                    PageScript.Call(PageScript.Field<DSkinBlinkBrowserClient>(editor, "kBrowser1"), "onChangeBrowser", "<p>Please come on Monday</p>");
                    PageScript.Run(form, "btn_send_Click");
                    // The send ends by giving the button back on the form's thread.
                    Control send = PageScript.Field<Control>(form, "btn_send");
                    Assert.True(PageScript.Pump(() => form.DialogResult == DialogResult.OK && send.Enabled), send.Text);
                }
                MimeKit.MimeMessage Sent() => mail.Messages("u1").Select(m => MimeKit.MimeMessage.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(m))))
                    .FirstOrDefault(m => m.Subject == subject);
                MailServer.WaitFor(() => Sent() != null);
                Assert.Contains("Please come on Monday", Sent().HtmlBody);
                Assert.Equal("u1@test.local", Sent().Cc.Mailboxes.Single().Address);
                var cv = (MimeKit.MimePart)Sent().Attachments.Single();
                Assert.Equal("cv.doc", cv.FileName);
                using (var content = new StreamReader(cv.Content.Open()))
                    Assert.Equal("curriculum vitae", content.ReadToEnd());
            }
            finally
            {
                BUserEmail.GetInstance().Delete(id);
                Pop3ReceiveTests.StopHelper();
            }
        }
}
}
