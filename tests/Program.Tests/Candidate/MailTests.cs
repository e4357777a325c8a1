using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Email;
using Xunit;

namespace Program.Tests.Candidate
{
    /// <summary>Jobs 51-54: invitations, offers, template mail and forwarding, sent from a mailbox bound as FrmBindEmail_new binds it.</summary>
    [Collection("candidate")]
    public class MailTests
    {
        private readonly CandidateFixture server;

        public MailTests(CandidateFixture server)
        {
            this.server = server;
        }

        /// <summary>u1 of the test mail server as the sender: kept by the stand-in (EditOutbox) and in the local store under the id it gave.</summary>
        private int Outbox()
        {
            if (server.Outbox > 0)
            {
                return server.Outbox;
            }
            MailServer mail = server.Mail;
            string password = UtilityHelper.DESEncrypt("secret", "");
            var saved = CandidateFixture.Api("EditOutbox", 0, "u1", "u1@test.local", password, "127.0.0.1", "0", mail.SmtpPort.ToString(), "127.0.0.1", "0", mail.Pop3Port.ToString(), "0", "0", "0", "0");
            var mailbox = new MUserEmail { id = saved["data"].Value<int>(), uid = EVLAVAN.HR.Common.Modl.UserToken.UserId, DisplayName = "u1", MailAddress = "u1@test.local", MailUserName = "u1@test.local",
                Password = password, SmtpUrl = "127.0.0.1", SmtpPort = mail.SmtpPort, PopUrl = "127.0.0.1", PopPort = mail.Pop3Port, is_active = true };
            BUserEmail.GetInstance().Delete(mailbox.id);   // a mailbox another test left under the same id
            BUserEmail.GetInstance().Add(mailbox);
            new EmailBLL().CreateEmailDataBase(mailbox);
            return server.Outbox = mailbox.id;
        }

        private static InterviewInfoModel Candidate(int id, string name, string email) => new InterviewInfoModel { id = id, name = name, email = email, dateline = "2030-01-02 10:00" };

        private string Received(string user, string subject)
        {
            MailServer.WaitFor(() => server.Mail.Messages(user).Any(m => m.Contains(subject)));
            return server.Mail.Messages(user).First(m => m.Contains(subject));
        }

        /// <summary>The form's list takes its cells' clicks: a press picks the row, the phone cell's click opens the editor on the row's
        /// phone and keeps the phone saved in it, the delete cell's button removes the row.</summary>
        private static void CellsEditAndDelete(Form form, string mobile, int delete)
        {
            form.Show();
            var grid = (DSkinGridList)Field(form, "gridList_resume");
            CandidateFixture.Pump(() => grid.Rows.Count == 1);
            Click(grid.Rows[0].RowControl.Controls[1]);
            var editor = Field(form, "ucEditInfo_my");
            Assert.Equal(mobile, editor.GetType().GetProperty("Content").GetValue(editor));
            editor.GetType().GetProperty("Content").SetValue(editor, "13900001111");
            editor.GetType().GetMethod("btn_sure_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, null });
            Assert.Equal("13900001111", grid.Rows[0].Cells[1].Value);
            Click(grid.Rows[0].RowControl.Controls[delete].Controls[0]);
            Assert.Empty(grid.Rows);
            form.Dispose();
        }

        private static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static void Click(Control cell)
        {
            foreach (string name in new[] { "OnMouseDown", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null).Invoke(cell, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        /// <summary>51: the interview form's data lists the team's company, interview template and outbox; the invitation is kept, the
        /// candidate moves to the interview stage and the mail reaches the candidate's mailbox.</summary>
        [Fact]
        public void InterviewInvitationIsKeptAndMailedToTheCandidate()
        {
            int outbox = Outbox();
            Assert.True(CandidateFixture.Api("SetEmailCompany", new EmailCompany { id = -1, tpl_name = "c", name = "甲公司", contacts = "Ann", tel = "1", addr = "上海", introduce = "", province = -1, city = -1, area = -1 })["Success"].Value<bool>());
            Assert.True(CandidateFixture.Api("SetEmailTpl", new EmaiTplModel { name = "面试", title = "Interview-51", content = "<p>请来面试</p>", type = 1 })["status"].Value<bool>());
            var info = CandidateFixture.Api("GetInterview", "1")["info"];
            Assert.Contains(info["company_list"], c => (string)c["name"] == "甲公司");
            Assert.Contains(info["email_tpl"], t => (string)t["title"] == "Interview-51");
            Assert.Contains(info["email_list"], o => (string)o["Id"] == outbox.ToString());

            var candidate = Candidate(1, "张三", "u2@test.local");
            string data = Config.JSONtoString(new List<InterviewInfoModel> { candidate });
            Assert.True(CandidateFixture.Api("SetInterview", data, "", "<p>请来面试</p>", outbox.ToString(), "Interview-51", "1", "0", "1", "-1", 1)["success"].Value<bool>());
            Assert.Equal(9, (int)server.Stored("resumes", 1)["procedure_status"]);
            var tpl = new EmaiTplModel { outbox_id = outbox.ToString(), title = "Interview-51", content = "<p>请来面试</p>", type = 1 };
            new ResumeSendEmail { EnumZpProcessState = EnumZpProcessState.未下载简历 }.SendEmail(null, new BindingList<InterviewInfoModel> { candidate }, tpl, "", null, true);
            Assert.Contains("u2@test.local", Received("u2", "Interview-51"));
            CellsEditAndDelete(new FrmInterview("1"), "13800000001", 7);

            // The template list's add entry opens 编辑模板 on the interview type, one of the stand-in's shipped types.
            var interview = new FrmInterview("1") { Type = 1 };
            interview.Show();
            var templates = Field(interview, "ucCustomEmailTemplate_my");
            string chosen = null;
            // The editor is modal: the timer reads its type once the type list has loaded, and closes it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (FrmAddOrEditTempl_new editor in Application.OpenForms.OfType<FrmAddOrEditTempl_new>().ToList())
                    {
                        var types = (EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList)Field(editor, "ucSelect_type");
                        if (types.DataSource == null)
                            continue;
                        chosen = (types.SelectObj as EmaiTplType)?.name;
                        editor.Close();
                    }
                };
                timer.Start();
                templates.GetType().GetMethod("ucMailTemplateDropDown_My_AddTemplClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(templates, null);
            }

            // 预览 shows the mail with the time written out, and leaves the candidate's time as it was typed.
            CandidateFixture.Pump(() => ((DSkinGridList)Field(interview, "gridList_resume")).Rows.Count == 1);
            var source = (IList<InterviewInfoModel>)Field(interview, "list_Source");
            source[0].dateline = "2030-01-02 10:00";
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                timer.Start();
                interview.GetType().GetMethod("btn_preview_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(interview, new object[] { null, null });
            }
            interview.Dispose();
            Assert.Equal("面试邀请", chosen);
            Assert.Equal("2030-01-02 10:00", source[0].dateline);
        }

        /// <summary>51: the form's interviewer menu ticks the candidate's interviewers by whole id, so "12,30" ticks neither 1, 2 nor 3.</summary>
        [Fact]
        public void InterviewerMenuTicksTheCandidatesInterviewers()
        {
            var people = new[] { 1, 2, 3, 12, 30 }.Select(i => new CollaboratorModel { id = i, name = "P" + i }).ToList();
            using (var menu = new EVLAVAN.HR.Main.usContrl.Common.ucInterviewContextMenuStrip())
            {
                menu.BindData(people);
                menu.SetSelectedStatus("12,30");
                Assert.Equal(new[] { 12, 30 }, people.Where(p => p.IsCheck).Select(p => p.id));
            }
        }

        /// <summary>51: reloading the accounts (as after 添加考官) keeps checked only the interviewer whose tag is shown.</summary>
        [Fact]
        public void AccountReloadChecksOnlyTheTaggedInterviewer()
        {
            foreach (string name in new[] { "甲", "乙" })
                CandidateFixture.Api("SetCollaborator", new CollaboratorModel { name = name, mail = name + "@test.local" });
            typeof(CollaboratorManage).GetMethod("ReSynchronData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(CollaboratorManage.GetInstance(), null);
            var interview = new FrmInterview("1");
            interview.Show();
            var interviewers = (EVLAVAN.HR.Main.usContrl.ucInterviewerDropDown)Field(interview, "ucInterviewerDropDown_my");
            CandidateFixture.Pump(() => interviewers.List_DataSource != null);
            interviewers.AddItem(CollaboratorManage.GetInstance().Query("甲"));
            interview.GetType().GetMethod("LoadInitInterview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(interview, null);
            interview.Dispose();
            Assert.Equal(new[] { "甲" }, interviewers.List_DataSource.Where(c => c.IsCheck).Select(c => c.name));
        }

        /// <summary>52: the offer is kept, the candidate moves to the offer stage, the offer mail arrives.</summary>
        [Fact]
        public void OfferIsKeptAndMailed()
        {
            int outbox = Outbox();
            var offerInfo = CandidateFixture.Api("GetOfferInfo", "2")["result"];
            Assert.Equal("李四", (string)offerInfo["list_InterviewInfo"].Single()["name"]);
            var candidate = Candidate(2, "李四", "u3@test.local");
            Assert.True(CandidateFixture.Api("SetOffer", Config.JSONtoString(new List<InterviewInfoModel> { candidate }), "", "<p>offer</p>", outbox.ToString(), "Offer-52", "1", "0", "0", "seaboat")["status"].Value<bool>());
            Assert.Equal(15, (int)server.Stored("resumes", 2)["procedure_status"]);
            var tpl = new EmaiTplModel { outbox_id = outbox.ToString(), title = "Offer-52", content = "<p>offer</p>", type = 2 };
            new ResumeSendEmail { EnumZpProcessState = EnumZpProcessState.未下载简历 }.SendEmail(null, new BindingList<InterviewInfoModel> { candidate }, tpl, "", null, true);
            Received("u3", "Offer-52");
            Assert.False(CandidateFixture.Api("SetOffer", "[]", "", "", outbox.ToString(), "x", "1", "0", "0", "seaboat")["status"].Value<bool>());
            CellsEditAndDelete(new FrmOffer_new("2"), "13800000002", 6);
        }

        /// <summary>53: the template mail form's data for two candidates (one without mailbox is left out), both get the mail.</summary>
        [Fact]
        public void TemplateMailReachesTwoCandidates()
        {
            int outbox = Outbox();
            var temp = CandidateFixture.Api("GetMailTemp", "1,2,3");
            Assert.True(temp["err"].Value<bool>());
            var candidates = Config.JSONStringToList<InterviewInfoModel>(temp["data"]["product"].ToString()).Where(c => !string.IsNullOrEmpty(c.email)).ToList();
            Assert.Equal(new[] { "张三", "李四" }, candidates.Select(c => c.name));
            var tpl = new EmaiTplModel { outbox_id = outbox.ToString(), title = "Notice-53", content = "<p>通知</p>", type = (int)EnumZpProcessState.being };
            new ResumeSendEmail { EnumZpProcessState = EnumZpProcessState.being }.SendInterviewOutEmail(candidates, tpl, null);
            Received("u2", "Notice-53");
            Received("u3", "Notice-53");
            Assert.True(CandidateFixture.Api("SetResumeOperateLog", "1,2", 1, "通知")["err"].Value<bool>());
        }

        /// <summary>54: a forward mailed from an outbox whose server refuses it says so and gives the send button back.</summary>
        [Fact]
        public void FailedForwardMailLetsTheUserSendAgain()
        {
            var refused = new MUserEmail { id = 9201, uid = EVLAVAN.HR.Common.Modl.UserToken.UserId, DisplayName = "r", MailAddress = "r@test.local", MailUserName = "r@test.local",
                Password = UtilityHelper.DESEncrypt("secret", ""), SmtpUrl = "127.0.0.1", SmtpPort = 1, is_active = true };
            BUserEmail.GetInstance().Add(refused);
            var form = new EVLAVAN.HR.Main.Forms.Resume.ForwardResumeForm1(new ShareResumeModel { obj_id = "1", type = 2 });
            _ = form.Handle;
            var outboxes = (EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList)Field(form, "ddl_SendEmail");
            outboxes.DataMember = "display_name";
            outboxes.DataSource = new List<MUserOutbox> { new MUserOutbox { id = "9201", display_name = "r" } };
            outboxes.SetSelectItemByField<MUserOutbox>("id", "9201", true);
            var recipients = (EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable)Field(form, "txt_EmailAddress");
            recipients.GetType().GetMethod("ucTextBoxLable_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recipients, new object[] { null, null });
            recipients.SetValue("u2@test.local");
            var send = (Control)Field(form, "btn_EamilOK");
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                timer.Start();
                form.GetType().GetMethod("SendEmailForClient", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                CandidateFixture.Pump(() => send.Enabled, 20);
            }
            form.Dispose();
            BUserEmail.GetInstance().Delete(refused.id);
        }

        /// <summary>54: a forward gets a QR picture of its link; the link's page lists the resume while the forward stands, with its rights kept.</summary>
        [Fact]
        public void ForwardGivesALinkAndAQrPictureWithItsRights()
        {
            var post = new ForwardResumePost { code = "code54", obj_id = "1", type = "2", share_name = "张三", permission = "1,2", password = "pw54" };
            var args = new object[] { Config.JSONTToString(post), 100, 100, null };
            var image = (byte[])CandidateFixture.WebApi("GetForwardResumeQrCode", args);
            Assert.Equal("code54", args[3]);
            using (var picture = System.Drawing.Image.FromStream(new System.IO.MemoryStream(image)))
            {
                Assert.True(picture.Width > 20);
            }
            var share = CandidateFixture.Api("GetShare", 2, "1")["id"];
            Assert.Equal("pw54", (string)share["password"]);
            Assert.Equal("1,2", (string)share["permission"]);
            // The open form asks again with the same page code every two seconds (WxForwardRequest): the same forward answers.
            Assert.Equal((string)share["id"], (string)JObject.Parse((string)CandidateFixture.WebApi("ForwardResumeWXqrCode", Config.JSONTToString(post)))["data"]);
            var template = CandidateFixture.Api("ForwardResumeMsgTemplate", new ShareResumeModel { obj_id = "1", type = 2 });
            string link = (string)template["Data"]["url"] + "code54";
            string page = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(link);
            Assert.Contains("<p>张三</p>", page);
        }
    }
}
