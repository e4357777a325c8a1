using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.IMAP;
using OpenEmail.Net.IMAP;
using OpenEmail.Net.Mail;
using Xunit;

namespace Program.Tests.Email
{
    [Collection("mail")]
    public class ImapTests
    {
        private readonly MailServer server;

        public ImapTests(MailServer server)
        {
            this.server = server;
        }

        [Fact]
        public void ImapListsFoldersFetchesNewMailAndMarksItReadAndMovesIt()
        {
            server.Deliver("u3", MailServer.Message("First", "<p>one</p>"));
            server.Deliver("u3", MailServer.Message("Second", "<p>two</p>"));
            MailAccount account = server.Account("u3");
            account.PopPort = server.ImapPort;
            using (IMAPClient imap = new IMAPClient(account))
            {
                Assert.True(imap.ReceiveMailReady(), imap.ErrMsgRaw);
                Assert.Equal(new[] { "Archive", "INBOX" }, imap.MsgReceiveFolders.Select(f => f.FolderName).OrderBy(n => n));

                Dictionary<string, string> fetched = new Dictionary<string, string>();
                ReceiveCondition known = new ReceiveCondition { ReceivedUids = new List<string> { "1" } };
                Assert.True(imap.ReceiveMail("INBOX", known, (uid, mail, isRead) => { fetched[uid] = ((Mail_Message)mail).Subject; return true; }, null));
                Assert.Equal(new Dictionary<string, string> { { "2", "Second" } }, fetched);

                Assert.True(imap.StoreMessageFlags(IMAP_MessageFlags.Seen, IMAP_Flags_SetType.Add, "2", "INBOX"));
                Assert.True(imap.MoveMessages("2", "INBOX", "Archive"));
                bool read = false;
                fetched.Clear();
                Assert.True(imap.ReceiveMail("Archive", new ReceiveCondition(), (uid, mail, isRead) => { fetched[uid] = ((Mail_Message)mail).Subject; read = isRead; return true; }, null));
                Assert.Equal(new[] { "Second" }, fetched.Values);
                Assert.True(read);
            }
            Assert.Single(server.Messages("u3"));
        }
    }
}
