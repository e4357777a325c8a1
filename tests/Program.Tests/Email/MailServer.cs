using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EVLAVAN.HR.Email;
using Xunit;

namespace Program.Tests.Email
{
    /// <summary>
    /// Mail server for the tests, from Debian's packages: dovecot (POP3, IMAP, LMTP) and OpenSMTPD
    /// (SMTP, delivering to dovecot over LMTP), on free ports of 127.0.0.1 with a config in a temp
    /// folder. Mailboxes u1..u5@test.local, password "secret". OpenSMTPD offers SMTP AUTH only over
    /// TLS, so dovecot's submission service (SubmissionPort) takes the logged-in sending, as a
    /// mailbox provider's SMTP server does, and relays it to OpenSMTPD.
    /// </summary>
    public sealed class MailServer : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mailtest-" + Guid.NewGuid().ToString("N"));
        public readonly int Pop3Port = FreePort(), ImapPort = FreePort(), SmtpPort = FreePort(), SubmissionPort = FreePort();
        private readonly Process smtpd;

        public MailServer()
        {
            Directory.CreateDirectory(Dir + "/mail");
            Run("chmod", "777 " + Dir + "/mail");
            string[] users = { "u1", "u2", "u3", "u4", "u5" };
            File.WriteAllLines(Dir + "/users", users.Select(u => u + "@test.local:{PLAIN}secret"));
            File.WriteAllLines(Dir + "/userbase", users.Select(u => u + " 65534:65534:" + Dir));
            File.WriteAllText(Dir + "/dovecot.conf", $@"base_dir = {Dir}/run
state_dir = {Dir}/state
log_path = {Dir}/dovecot.log
protocols = pop3 imap lmtp submission
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
auth_failure_delay = 0
login_trusted_networks = 127.0.0.0/8
default_login_user = dovenull
default_internal_user = dovecot
mail_location = maildir:{Dir}/mail/%u
passdb {{
  driver = passwd-file
  args = scheme=PLAIN {Dir}/users
}}
userdb {{
  driver = static
  args = uid=65534 gid=65534 home={Dir}/mail/%u
}}
namespace inbox {{
  inbox = yes
  mailbox Archive {{
    auto = create
  }}
}}
service pop3-login {{
  inet_listener pop3 {{
    port = {Pop3Port}
  }}
}}
service imap-login {{
  inet_listener imap {{
    port = {ImapPort}
  }}
  inet_listener imaps {{
    port = 0
  }}
}}
service lmtp {{
  unix_listener lmtp {{
    mode = 0666
  }}
}}
service submission-login {{
  inet_listener submission {{
    port = {SubmissionPort}
  }}
}}
hostname = test.local
submission_relay_host = 127.0.0.1
submission_relay_port = {SmtpPort}
protocol lmtp {{
  postmaster_address = postmaster@test.local
}}
");
            File.WriteAllText(Dir + "/smtpd.conf", $@"table ub file:{Dir}/userbase
listen on 127.0.0.1 port {SmtpPort} hostname test.local
action ""d"" lmtp ""{Dir}/run/lmtp"" rcpt-to userbase <ub>
match from any for domain ""test.local"" action ""d""
");
            Run("dovecot", "-c " + Dir + "/dovecot.conf");
            smtpd = Process.Start(new ProcessStartInfo("sh", $"-c 'exec smtpd -d -f {Dir}/smtpd.conf > {Dir}/smtpd.log 2>&1'") { UseShellExecute = false });
            foreach (int port in new[] { Pop3Port, ImapPort, SmtpPort, SubmissionPort })
            {
                WaitFor(() => { try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; } });
            }
        }

        /// <summary>Puts a message straight into a mailbox (dovecot's LDA).</summary>
        public void Deliver(string user, string message)
        {
            Process p = Process.Start(new ProcessStartInfo("/usr/lib/dovecot/dovecot-lda", $"-c {Dir}/dovecot.conf -d {user}@test.local")
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            });
            p.StandardInput.Write(message.Replace("\r\n", "\n"));
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>The raw messages in a mailbox folder ("" for INBOX).</summary>
        public string[] Messages(string user, string folder = "")
        {
            string dir = Path.Combine(Dir, "mail", user + "@test.local", folder == "" ? "" : "." + folder);
            return new[] { "new", "cur" }.Select(d => Path.Combine(dir, d)).Where(Directory.Exists)
                .SelectMany(Directory.GetFiles).Select(File.ReadAllText).ToArray();
        }

        public MailAccount Account(string user, string password = "secret")
        {
            return new MailAccount
            {
                MailAddress = user + "@test.local",
                MailUserName = user + "@test.local",
                Password = password,
                DisplayName = user,
                PopUrl = "127.0.0.1",
                PopPort = Pop3Port,
                SmtpUrl = "127.0.0.1",
                SmtpPort = SmtpPort
            };
        }

        public static string Message(string subject, string body, string extraParts = "")
        {
            return "From: Sender <sender@example.org>\r\nTo: u@test.local\r\nSubject: " + subject + "\r\nDate: Mon, 2 Mar 2020 10:00:00 +0800\r\n"
                + "MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n--b1\r\nContent-Type: text/html; charset=utf-8\r\n\r\n"
                + body + "\r\n" + extraParts + "--b1--\r\n";
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            for (int i = 0; i < seconds * 10 && !done(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(done(), "timed out");
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static void Run(string file, string args)
        {
            Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }).WaitForExit();
        }

        public void Dispose()
        {
            Run("dovecot", $"-c {Dir}/dovecot.conf stop");
            Run("kill", smtpd.Id.ToString());
            smtpd.WaitForExit();
            WaitFor(() => !File.Exists(Dir + "/run/master.pid"));
            Directory.Delete(Dir, true);
        }
    }

    [CollectionDefinition("mail")]
    public class MailCollection : ICollectionFixture<MailServer>
    {
    }
}
