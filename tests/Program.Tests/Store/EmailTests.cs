using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class EmailTests
    {
        private readonly StoreFixture store;

        public EmailTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void BoundMailboxKeepsItsSettingsAndStoredMail()
        {
            store.Run(MailboxAndStoredMail);
        }

        [Fact]
        public void ReceivedMailAndTheReceiveRecordAreKept()
        {
            store.Run(ReceivedMail);
        }

        [Fact]
        public void PulledMailFileIsSyncedIntoTheMailboxTables()
        {
            store.Run(SyncedMail);
        }

        private static void MailboxAndStoredMail()
        {
            BUserEmail mailboxes = BUserEmail.GetInstance();
            MUserEmail mailbox = new MUserEmail { id = 61, uid = 81, MailAddress = "hr@127.0.0.1", PopUrl = "127.0.0.1", PopPort = 110 };
            Assert.True(mailboxes.Add(mailbox));
            mailbox.PopPort = 995;
            Assert.True(mailboxes.Update(mailbox));
            Assert.Equal(995, mailboxes.Query(61).PopPort);

            EmailBLL mail = new EmailBLL();
            Assert.True(mail.CreateEmailDataBase(mailbox));
            Assert.Equal(1, mail.AddEmailData(new e_email_data { uid = 81, server_id = "s-1", from_email = "wang@127.0.0.1", subject = "应聘Java", content = "简历见附件", attach_id = "a-1", date = 1700000000 }, 61));
            e_email_data stored = mail.QueryEmailDataLastOne(81, 61, "s-1");
            Assert.Equal(1, mail.SetEmailDataIsRead(81, new List<long> { stored.id }, 61, 1));
            e_email_data read = mail.QueryEmailData(81, 61, stored.id);
            Assert.Equal("应聘Java", read.subject);
            Assert.Equal(1, read.is_read);

            Assert.True(mail.ReplaceEmailAttchs(new List<e_email_attch> { new e_email_attch { file_name = "王五.pdf", file_path = "/tmp/王五.pdf" } }, 61, 81, "a-1"));
            Assert.Equal("王五.pdf", Assert.Single(mail.QueryEmailAttchs(81, 61, "a-1")).file_name);

            mail.AddRecentContacts(new e_recent_contacts { uid = 81, email = "wang@127.0.0.1", name = "王", add_time = 1 });
            mail.AddRecentContacts(new e_recent_contacts { uid = 81, email = "wang@127.0.0.1", name = "王五", add_time = 2 });
            Assert.Equal("王五", Assert.Single(mail.QueryRecentContacts(81)).name);
        }

        private static void SyncedMail()
        {
            EmailBLL mail = new EmailBLL();
            mail.CreateEmailDataBase(new MUserEmail { id = 63, uid = 83 });
            string dir = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "app_email_receive_path", "app_email_receive_path_dir");
            Directory.CreateDirectory(dir);
            try
            {
                using (SQLiteConnection pulled = new SQLiteConnection("Data Source=" + Path.Combine(dir, "email_63.db")))
                {
                    pulled.Open();
                    new SQLiteCommand("CREATE TABLE t_email_data (id, uid, email_id, to_email, display_name, server_id, inbox_id, from_email, cc, bcc, subject, date, attach_id, content, encode, client_inbox, agreement, create_time, is_read, remark, send_flag, client_label, send_error, server_flag);"
                        + "CREATE TABLE t_email_attch (uid, id, attach_id, file_name, file_path);"
                        + "INSERT INTO t_email_data (id, uid, email_id, server_id, subject, attach_id) VALUES (1, 83, 63, 's-9', '应聘测试', 'a-9');"
                        + "INSERT INTO t_email_attch VALUES (83, 'f-9', 'a-9', '赵六.pdf', '/tmp/赵六.pdf');", pulled).ExecuteNonQuery();
                }
                Assert.True(mail.SyncReceiveEmailData(63));
                Assert.Equal("应聘测试", mail.QueryEmailDataLastOne(83, 63, "s-9")?.subject);
                Assert.Equal("赵六.pdf", Assert.Single(mail.QueryEmailAttchs(83, 63, "a-9")).file_name);
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                Directory.Delete(Path.GetDirectoryName(dir), true);
            }
        }

        private static void ReceivedMail()
        {
            EmailReceiveBLL receive = new EmailReceiveBLL();
            Assert.True(receive.CreateEmailDataBase(62));
            Assert.True(receive.AddPopData(new e_email_data { uid = 82, server_id = "uidl-7", subject = "简历" }, null, 62));
            Assert.True(receive.IsExistReceive(62, "uidl-7"));
            Assert.Equal(new[] { "uidl-7" }, receive.GetAllServerId(62));

            receive.AddEmailReceiveRecord(62, "{\"TotalCount\":1,\"LastUID\":\"uidl-6\"}");
            receive.AddEmailReceiveRecord(62, "{\"TotalCount\":2,\"LastUID\":\"uidl-7\"}");
            EmailRecord record = receive.GetEmailReceiveRecord(62);
            Assert.Equal(2, record.TotalCount);
            Assert.Equal("uidl-7", record.LastUID);
        }
    }
}
