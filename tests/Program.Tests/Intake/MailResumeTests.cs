using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.Email;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// Save mail as resume: the mail page's 保存到简历库 (rcClient_ui_mng_SaveToResumeList) asks for the folder and source
    /// in FrmEmailSaveAs, then the save queue uploads the mail's attachment, has it parsed and saves the resume.
    /// </summary>
    public class MailResumeTests : IClassFixture<PageFixture>, IDisposable
    {
        readonly PageFixture server;
        readonly FrmBase host = new FrmBaseForm { Width = 900, Height = 600 };
        readonly ucHtmlEmailList page = new ucHtmlEmailList { Dock = DockStyle.Fill, MailLocation = EnumEmail.MailLocation.InboxEmail };
        readonly DSkinBlinkBrowserClient browser;

        public MailResumeTests(PageFixture server)
        {
            this.server = server;
            PageFixture.OnTestThread();
            host.Controls.Add(page);
            host.Show();
            browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
        }

        public void Dispose()
        {
            host.Dispose();
        }

        [Fact]
        public void MailsAreSavedAsResumesFromTheirAttachmentOrBodyAndOneWithoutMobileThroughTheNoPhoneForm()
        {
            int id = new Random().Next(100000, 999999);
            var mailbox = new MUserEmail { id = id, uid = UserToken.UserId, MailAddress = "u1@test.local", DisplayName = "u1", server_type = EnumEmail.ServerType.POP };
            BUserEmail.GetInstance().Add(mailbox);
            var mails = new EmailBLL();
            mails.CreateEmailDataBase(mailbox);
            // Filed as the mail helper files a received mail and its attachment.
            string file = Path.Combine("attach", "email", UserToken.UserId.ToString(), "cv" + id);
            string root = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
            Directory.CreateDirectory(Path.Combine(root, Path.GetDirectoryName(file)));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume.docx"), Path.Combine(root, file), true);
            Assert.True(mails.AddPopData(new e_email_data { uid = UserToken.UserId, inbox_id = id.ToString(), server_id = "cv", from_email = "zhangsan@example.com", display_name = "张三", subject = "应聘 测试工程师",
                content = "<p>附件是我的简历</p>", attach_id = "cv", client_inbox = 1, agreement = 1, is_read = 0, date = 1797184800 },
                new List<e_email_attch> { new e_email_attch { uid = UserToken.UserId, id = "cv" + id, attach_id = "cv", file_name = "resume.docx", file_path = file } }, id));
            long mailId = mails.QueryEmailDataLastOne(UserToken.UserId, id, "cv").id;
            STS.Expiration_Upload = null;
            // The resume sources are the server's list (source/get, synchronised once); the stand-in has none, so one is kept as the sync keeps it.
            EVLAVAN.HR.Main.Common.ResumeSourceManage.GetInstance();
            System.Threading.Thread.Sleep(2000);
            if (!BResumeSource.GetInstance().Query().Any(k => k.id == 7))
                BResumeSource.GetInstance().Add(new MResumeSource { id = 7, name = "邮件", sort = 2 });

            var rows = new JObject { ["dataList"] = new JArray(new JObject { ["id"] = mailId, ["email_id"] = id }) };
            PageScript.Call(browser, "rcClient_ui_mng_SaveToResumeList", rows.ToString(), form =>
            {
                var saveAs = (FrmEmailSaveAs)form;
                PageScript.Run(saveAs, "btn_Save_Click");
                Assert.Equal("请选择文件夹", PageScript.Field<Control>(saveAs, "lb_Msg").Text);
                saveAs.SetFolder(new FolderTreeNode_new { folderId = "31", cate = 1 });
                PageScript.Run(saveAs, "btn_Save_Click");
                Assert.Equal("请选择简历来源", PageScript.Field<Control>(saveAs, "lb_Msg").Text);
                PageScript.Field<EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList>(saveAs, "ddl_Source").SetSelectItemByField<MResumeSource>("id", 7);
                PageScript.Run(saveAs, "btn_Save_Click");
            });

            Assert.True(PageScript.Pump(() => mails.QueryEmailResume(UserToken.UserId, UserToken.TeamId, id, mailId)?.flag == 1), Newtonsoft.Json.JsonConvert.SerializeObject(mails.QueryEmailResume(UserToken.UserId, UserToken.TeamId, id, mailId)));
            JObject resume = (JObject)server.State["resumes"].Last();
            Assert.Equal("张三", (string)resume["name"]);
            Assert.Equal("13812345678", (string)resume["mobile"]);
            Assert.Equal(31, (int)resume["folder_id"]);
            Assert.Equal(mails.QueryEmailResume(UserToken.UserId, UserToken.TeamId, id, mailId).rid, (string)resume["id"]);
            Assert.EndsWith("/resume.docx", (string)resume["file"]);
            File.Delete(Path.Combine(root, file));

            // A mail without attachment is parsed from its body; lacking a mobile it waits (flag 3) for the no-phone form.
            Assert.True(mails.AddPopData(new e_email_data { uid = UserToken.UserId, inbox_id = id.ToString(), server_id = "body", from_email = "lisi@example.com", display_name = "李四", subject = "求职",
                content = "<p>姓名：李四</p><p>性别：女</p><p>学历：本科</p>", client_inbox = 1, agreement = 1, is_read = 0, date = 1797184900 }, new List<e_email_attch>(), id));
            long bodyId = mails.QueryEmailDataLastOne(UserToken.UserId, id, "body").id;
            rows = new JObject { ["dataList"] = new JArray(new JObject { ["id"] = bodyId, ["email_id"] = id }) };
            PageScript.Call(browser, "rcClient_ui_mng_SaveToResumeList", rows.ToString(), form => PageScript.Run(form, "btn_Save_Click"));
            Assert.True(PageScript.Pump(() => mails.QueryEmailResume(UserToken.UserId, UserToken.TeamId, id, bodyId)?.flag == 3));
            rows["sort_keyword"] = 3;
            PageScript.Call(browser, "rcClient_ui_mng_TableErrHandle", rows.ToString(), form =>
            {
                PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_Name").Text = "李四";
                PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_mobile").Text = "13900000088";
                PageScript.Run(form, "btn_confirm_Click");
            });
            Assert.Equal(1, mails.QueryEmailResume(UserToken.UserId, UserToken.TeamId, id, bodyId).flag);
            resume = (JObject)server.State["resumes"].Last();
            Assert.Equal("李四", (string)resume["name"]);
            Assert.Equal("13900000088", (string)resume["mobile"]);
        }

        [Fact]
        public void RepeatAndSimilarListsOpenTheMailsResumeFromItsLink()
        {
            foreach (FrmBaseForm form in new FrmBaseForm[] { new FrmEmailSaveAsRepeat(), new FrmEmailSaveAsSimilar() })
                using (form)
                using (var timer = new Timer { Interval = 100 })
                {
                    var mail = new EmailGraspingRepeat { id = "9", isNew = true, rowData = new e_email_resume { submitData = "{\"name\":\"张三\"}" } };
                    form.GetType().GetProperty("ListSource").SetValue(form, new List<EmailGraspingRepeat> { mail, new EmailGraspingRepeat { id = "1" } });
                    form.Show();
                    string shown = null;
                    timer.Tick += (s, e) => Application.OpenForms.OfType<EVLAVAN.HR.Main.Forms.Resume.frmResumView>().ToList().ForEach(v => { shown = v.SubmitData; v.Close(); });
                    timer.Start();
                    // The link of the mail's row opens its resume in the preview.
                    PageScript.Run(PageScript.Field<DSkin.Controls.DSkinListBox>(form, "listBox_Data").Items[0], "dui_btn_select_MouseClick");
                    Assert.Equal(mail.rowData.submitData, shown);
                }
        }
    }
}
