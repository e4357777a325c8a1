using System;
using System.Linq;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.WebUI.RecruitManagement;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Program.Tests.Email;
using Xunit;

namespace Program.Tests.Manage
{
    /// <summary>
    /// The recruitment page's sending mailboxes: bound, edited, made default, activated and deleted through its bound
    /// methods (FrmBindEmail_new tests sending and receiving against the local mail server).
    /// </summary>
    [Collection("mail")]
    public class SendingMailboxTests : IClassFixture<PageFixture>
    {
        readonly MailServer mail;
        readonly PageFixture server;

        public SendingMailboxTests(MailServer mail, PageFixture server)
        {
            this.mail = mail;
            this.server = server;
            PageFixture.OnTestThread();
        }

        /// <summary>The form's manual settings as a user fills them, then 下一步 (its send-test prompt follows).</summary>
        Action<Form> Fill(string user)
        {
            return form =>
            {
                PageScript.Field<SmTextBoxIcon>(form, "txt_EmailName").Text = user;
                PageScript.Field<SmTextBoxIcon>(form, "txt_Email").Text = user + "@test.local";
                PageScript.Field<SmTextBoxIcon>(form, "txt_PSW").Text = "secret";
                PageScript.Run(form, "lb_set_Click");
                PageScript.Field<SmTextBoxIcon>(form, "txt_PopUrl").Text = "127.0.0.1";
                PageScript.Field<SmTextBoxIcon>(form, "txt_popOrImapSport").Text = mail.Pop3Port.ToString();
                PageScript.Field<SmTextBoxIcon>(form, "txt_SMTP").Text = "127.0.0.1";
                PageScript.Field<SmTextBoxIcon>(form, "txt_SmtpPort").Text = mail.SmtpPort.ToString();
                PageScript.Run(form, "ucButton_Ok_Click");
            };
        }

        static readonly Action<Form> Continue = prompt => prompt.DialogResult = DialogResult.OK;

        [Fact]
        public void MailboxIsBoundEditedMadeDefaultActivatedAndDeletedFromThePage()
        {
            using (var host = new FrmBaseForm { Width = 1000, Height = 700 })
            {
                var page = new ucRecruitManageMain { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                var browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");

                var first = JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_BindNewEmail", "", Fill("u2"), Continue));
                Assert.True(first["result"].Value<bool>());
                int id = first["data"]["id"].Value<int>();
                Assert.Equal("u2@test.local", BUserEmail.GetInstance().Query(id).MailAddress);
                Assert.Equal("u2@test.local", (string)server.State["outboxes"].Single(o => (int)o["id"] == id)["email"]);

                string edited = PageScript.Call(browser, "rcClient_ui_mng_EditBindEmail", "{\"id\":" + id + "}", form =>
                {
                    PageScript.Field<SmTextBoxIcon>(form, "txt_EmailName").Text = "招聘专员";
                    PageScript.Run(form, "ucButton_Ok_Click");
                }, Continue);
                Assert.True(JObject.Parse(edited)["result"].Value<bool>());
                Assert.Equal("招聘专员", BUserEmail.GetInstance().Query(id).DisplayName);

                int second = JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_BindNewEmail", "", Fill("u4"), Continue))["data"]["id"].Value<int>();
                Assert.True(JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_SetEmailDefault", "{\"id\":" + second + "}"))["result"].Value<bool>());
                Assert.True(BUserEmail.GetInstance().Query(second).IsDefault);
                Assert.False(BUserEmail.GetInstance().Query(id).IsDefault);
                Assert.False(JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_SetEmailDefault", "{\"id\":99999}"))["result"].Value<bool>());

                string activated = PageScript.Call(browser, "rcClient_ui_mng_ActivationEmail", "{\"id\":\"" + id + "\",\"display_name\":\"招聘专员\",\"user_email\":\"u2@test.local\",\"password\":\"secret\"}",
                    form => PageScript.Run(form, "ucButton_Ok_Click"), Continue);
                Assert.True(JObject.Parse(activated)["result"].Value<bool>());
                Assert.True(BUserEmail.GetInstance().Query(id).is_active);

                PageScript.Call(browser, "rcClient_ui_mng_DeleteBindEmail", "{\"id\":" + second + "}");
                Assert.Null(BUserEmail.GetInstance().Query(second));
            }
        }
    }
}
