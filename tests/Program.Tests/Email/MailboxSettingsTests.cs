using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.POP3;
using Xunit;

namespace Program.Tests.Email
{
    [Collection("mail")]
    public class MailboxSettingsTests
    {
        private readonly MailServer server;

        public MailboxSettingsTests(MailServer server)
        {
            this.server = server;
        }

        [Fact]
        public void ReceiveTest_AcceptsTheRightPasswordAndStopsAtLoginOnAWrongOne()
        {
            using (POP3Client right = new POP3Client(server.Account("u1")))
            {
                Assert.True(right.ReceiveTest(), right.ErrMsgRaw);
                Assert.Equal(ReceiveStep.Finished, right.CurrentReceiveStep);
            }
            using (POP3Client wrong = new POP3Client(server.Account("u1", "wrong")))
            {
                Assert.False(wrong.ReceiveTest());
                Assert.Equal(ReceiveStep.Login, wrong.CurrentReceiveStep);
                Assert.Contains("Authentication failed", wrong.ErrMsgRaw);
            }
        }
    }
}
