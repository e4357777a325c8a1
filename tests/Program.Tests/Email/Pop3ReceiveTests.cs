using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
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
        private static readonly string bin = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
        private readonly MailServer server;

        public Pop3ReceiveTests(MailServer server)
        {
            this.server = server;
        }

        private readonly int id = new Random().Next(100000, 999999);
        private readonly AutoResetEvent synced = new AutoResetEvent(false);
        private readonly ManualResetEvent asked = new ManualResetEvent(false);

        [Fact]
        public void HelperReceivesNewMailsWithAttachmentAndInlineImageAndLaterOnlyTheNewOne()
        {
            WithHelper(Receive);
        }

        [Fact]
        public void NewMailReminderNamesTheStoredMailWhenAnotherFailsToDownload()
        {
            WithHelper(ReceiveWithOneDownloadFailing);
        }

        private void WithHelper(Action receive)
        {
            StopHelper();
            EventHandler<SyncReceiveEmailEventArgs> onSynced = (s, e) => { if (e.email_id == id) synced.Set(); };
            EventHandler onAsked = (s, e) => asked.Set();
            RemoteEmailClient.SyncReceiveEmail += onSynced;
            RemoteEmailClient.GetUserEmail += onAsked;
            try
            {
                receive();
            }
            finally
            {
                RemoteEmailClient.SyncReceiveEmail -= onSynced;
                RemoteEmailClient.GetUserEmail -= onAsked;
                StopHelper();
            }
        }

        /// <summary>Hands the helper a mailbox of the user's on the test server; returns the program's API to it.</summary>
        private EmailServerAPI Mailbox(string user)
        {
            RemotingUtil.CreateRemoteEmailClient();
            EmailServerAPI api = new EmailServerAPI();
            // The helper asks the program for its mailboxes once, as it starts. The program's mail manager, made by an
            // earlier test, answers with the program's own list, which replaces the helper's: this test's mailbox is
            // handed over after that answer (handed over before it, it was dropped and never received).
            Assert.True(asked.WaitOne(60000));
            MUserEmail account = new MUserEmail
            {
                id = id, uid = 7, MailAddress = user + "@test.local", MailUserName = user + "@test.local", Password = UtilityHelper.DESEncrypt("secret"),
                PopUrl = "127.0.0.1", PopPort = server.Pop3Port, server_type = EnumEmail.ServerType.OtherPop3,
                is_Timeing_Receive = true, Interval_Time = 600, ReceiveTime = DateTime.Now, is_active = true
            };
            api.InitDataBase(new List<MUserEmail> { account });
            api.CreateEmailDataBase(id);
            return api;
        }

        private void ReceiveWithOneDownloadFailing()
        {
            EmailServerAPI api = Mailbox("u5");
            server.Deliver("u5", MailServer.Message("Blocked", "<p>one</p>"));
            // The server cannot read this message's file, so it answers its RETR with -ERR.
            Process.Start("chmod", "000 \"" + Directory.GetFiles(Path.Combine(server.Dir, "mail", "u5@test.local", "new")).Single() + "\"").WaitForExit();
            server.Deliver("u5", MailServer.Message("Arrived", "<p>two</p>"));
            string reminded = null;
            ManualResetEvent remind = new ManualResetEvent(false);
            EventHandler<EmailReceiveRemidEventArgs> onRemind = (s, e) => { if (e.last_email.email_id == id) { reminded = e.last_email.server_id; remind.Set(); } };
            RemoteEmailClient.EmailReceiveRemid += onRemind;
            try
            {
                api.ReceiveMail(id);
                Assert.True(remind.WaitOne(60000));
            }
            finally
            {
                RemoteEmailClient.EmailReceiveRemid -= onRemind;
            }
            // The new-mail reminder names the message that was stored, not the one that failed.
            Assert.Equal("Arrived", Query($"select subject from email{id}_data where server_id=@server_id", new SQLiteParameter("@server_id", reminded)).Single()[0]);
        }

        private void Receive()
        {
            EmailServerAPI api = Mailbox("u2");
            server.Deliver("u2", MailServer.Message("Offer", "<p>Hello <img src=\"cid:logo@x\"></p>",
                "--b1\r\nContent-Type: image/png; name=\"logo.png\"\r\nContent-ID: <logo@x>\r\nContent-Transfer-Encoding: base64\r\n\r\niVBORw0KGgo=\r\n"
                + "--b1\r\nContent-Type: text/plain; name=\"cv.txt\"\r\nContent-Disposition: attachment; filename=\"cv.txt\"\r\n\r\ncurriculum vitae\r\n"));
            server.Deliver("u2", MailServer.Message("Second", "<p>two</p>"));
            api.ReceiveMail(id);
            Assert.True(synced.WaitOne(60000));
            Assert.Equal(new[] { "Offer", "Second" }, Query($"select subject from email{id}_data where subject is not null order by subject").Select(r => r[0]));

            DataRow offer = Query($"select * from email{id}_data where subject='Offer'").Single();
            Assert.Equal("sender@example.org", offer["from_email"]);
            Assert.Equal("Sender", offer["display_name"]);
            string image = ((string)offer["content"]).Split('"')[1];
            Assert.StartsWith("file://" + Path.Combine(bin, "attach", "email", "7"), image);
            Assert.Equal(Convert.FromBase64String("iVBORw0KGgo="), File.ReadAllBytes(image.Substring(7)));
            DataRow attachment = Query($"select remark from email{id}_data where subject is null and attach_id=@attach_id", new SQLiteParameter("@attach_id", offer["attach_id"])).Single();
            Assert.Equal("curriculum vitae", File.ReadAllText(Path.Combine(bin, "attach", "email", "7", (string)attachment["remark"])).Trim());

            server.Deliver("u2", MailServer.Message("Third", "<p>three</p>"));
            api.ReceiveMail(id);
            Assert.True(synced.WaitOne(60000));
            Assert.Equal(new[] { "Offer", "Second", "Third" }, Query($"select subject from email{id}_data where subject is not null order by subject").Select(r => r[0]));
        }

        /// <summary>Ends the EASHelper processes started from this test folder.</summary>
        internal static void StopHelper()
        {
            string helper = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EASHelper.exe");
            foreach (Process process in Process.GetProcesses())
            {
                string cmdline = "/proc/" + process.Id + "/cmdline";
                try
                {
                    if (File.ReadAllText(cmdline).Split('\0').Contains(helper))
                    {
                        process.Kill();
                        process.WaitForExit();
                    }
                }
                catch (Exception e) when (e is IOException || e is InvalidOperationException)
                {
                    // the process ended meanwhile
                }
            }
        }

        /// <summary>Rows of the helper's mail store (data/Cache/EmailReceive.db beside the program folder).</summary>
        private static DataRow[] Query(string sql, params SQLiteParameter[] pars)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(bin, "data", "Cache", "EmailReceive.db")))
            {
                DataTable table = new DataTable();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, connection);
                adapter.SelectCommand.Parameters.AddRange(pars);
                adapter.Fill(table);
                return table.Rows.Cast<DataRow>().ToArray();
            }
        }
    }
}
