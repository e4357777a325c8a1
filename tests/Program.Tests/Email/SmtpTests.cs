using System.Collections.Generic;
using System.IO;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.SMTP;
using Xunit;

namespace Program.Tests.Email
{
    [Collection("mail")]
    public class SmtpTests
    {
        private readonly MailServer server;

        public SmtpTests(MailServer server)
        {
            this.server = server;
        }

        [Fact]
        public void SendMailDeliversWithAttachmentAndReportsARefusedRecipientWithItsCode()
        {
            string file = Path.Combine(server.Dir, "cv.txt");
            File.WriteAllText(file, "curriculum vitae");
            SendMailMessage message = new SendMailMessage
            {
                Subject = "Interview",
                Content = "<p>Please come on Monday</p>",
                Tos = new List<Mailbox> { new Mailbox("U4", "u4@test.local"), new Mailbox("Nobody", "nobody@test.local"), new Mailbox("U1", "u1@test.local") },
                AttachPaths = new List<AttachFile> { new AttachFile("cv.txt", file) }
            };
            using (SMTPClient smtp = new SMTPClient(server.Account("u1"), message))
            {
                Assert.True(smtp.SendMail(), smtp.ErrMsgRaw);
                Assert.True(smtp.MailResults[0].Result, smtp.MailResults[0].ErrMsg);
                Assert.False(smtp.MailResults[1].Result);
                Assert.StartsWith("550 ", smtp.MailResults[1].ErrMsg);
                // A refused recipient leaves the session usable for the ones after it.
                Assert.True(smtp.MailResults[2].Result, smtp.MailResults[2].ErrMsg);
            }
            MailServer.WaitFor(() => server.Messages("u4").Length == 1);
            string mail = server.Messages("u4")[0];
            Assert.Contains("Subject: Interview", mail);
            Assert.Contains("filename=cv.txt", mail);
            Assert.Contains("Y3VycmljdWx1bSB2aXRhZQ==", mail);
        }
    }
}
