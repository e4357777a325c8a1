using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.IPC;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Email
{
    /// <summary>
    /// The program's receive path: EmailServerAPI starts the EASHelper process, which receives by
    /// POP3 into the local mail store and calls the program back.
    /// </summary>
    [Collection("mail")]
    public class Pop3ReceiveTests
    {
        private readonly MailServer server;

        public Pop3ReceiveTests(MailServer server)
        {
            this.server = server;
        }

        [Fact]
        public void HelperReceivesNewMailsWithAttachmentAndInlineImageAndLaterOnlyTheNewOne()
        {
            int id = new Random().Next(100000, 999999);
            AutoResetEvent synced = new AutoResetEvent(false);
            RemoteEmailClient.SyncReceiveEmail += (s, e) => { if (e.email_id == id) synced.Set(); };
            RemotingUtil.CreateRemoteEmailClient();
            EmailServerAPI api = new EmailServerAPI();
            MUserEmail account = new MUserEmail
            {
                id = id, uid = 7, MailAddress = "u2@test.local", MailUserName = "u2@test.local", Password = UtilityHelper.DESEncrypt("secret"),
                PopUrl = "127.0.0.1", PopPort = server.Pop3Port, server_type = EnumEmail.ServerType.OtherPop3,
                is_Timeing_Receive = true, Interval_Time = 600, ReceiveTime = DateTime.Now, is_active = true
            };
            api.InitDataBase(new List<MUserEmail> { account });
            Assert.True(api.CreateEmailDataBase(id));

            server.Deliver("u2", MailServer.Message("Offer", "<p>Hello <img src=\"cid:logo@x\"></p>",
                "--b1\r\nContent-Type: image/png; name=\"logo.png\"\r\nContent-ID: <logo@x>\r\nContent-Transfer-Encoding: base64\r\n\r\niVBORw0KGgo=\r\n"
                + "--b1\r\nContent-Type: text/plain; name=\"cv.txt\"\r\nContent-Disposition: attachment; filename=\"cv.txt\"\r\n\r\ncurriculum vitae\r\n"));
            server.Deliver("u2", MailServer.Message("Second", "<p>two</p>"));
            api.ReceiveMail(id);
            Assert.True(synced.WaitOne(60000));
            DataRow[] mails = Stored(id);
            Assert.Equal(new[] { "Offer", "Second" }, mails.Select(r => (string)r["subject"]).OrderBy(s => s));

            DataRow offer = mails.Single(r => (string)r["subject"] == "Offer");
            Assert.Equal("sender@example.org", offer["from_email"]);
            Assert.Equal("Sender", offer["display_name"]);
            string bin = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
            string image = ((string)offer["content"]).Split('"')[1];
            Assert.StartsWith("file://" + Path.Combine(bin, "attach", "email", "7"), image);
            Assert.Equal(Convert.FromBase64String("iVBORw0KGgo="), File.ReadAllBytes(image.Substring(7)));
            DataRow attachment = DatabaseEngineEmailReceive.GetInstance().Query($"select remark from email{id}_data where subject is null and attach_id='{offer["attach_id"]}'").Tables[0].Rows[0];
            Assert.Equal("curriculum vitae", File.ReadAllText(Path.Combine(bin, "attach", "email", "7", (string)attachment["remark"])).Trim());

            server.Deliver("u2", MailServer.Message("Third", "<p>three</p>"));
            api.ReceiveMail(id);
            Assert.True(synced.WaitOne(60000));
            Assert.Equal(new[] { "Offer", "Second", "Third" }, Stored(id).Select(r => (string)r["subject"]).OrderBy(s => s));
        }

        private static DataRow[] Stored(int id)
        {
            return DatabaseEngineEmailReceive.GetInstance().Query($"select * from email{id}_data where subject is not null").Tables[0].Rows.Cast<DataRow>().ToArray();
        }
    }
}
