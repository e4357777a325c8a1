// Stand-in for the OpenEmail mail library (not served): its SMTP clients. The protocol work is
// handed to MailKit's SmtpClient; server refusals come back as SMTP_ClientException with the
// server's reply code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using OpenEmail.Net.Log;

namespace OpenEmail.Net.SMTP.Client
{
    public class SMTP_t_ReplyLine
    {
        internal SMTP_t_ReplyLine(int replyCode)
        {
            ReplyCode = replyCode;
        }

        public int ReplyCode { get; private set; }
    }

    /// <summary>The SMTP server answered with an error reply.</summary>
    public class SMTP_ClientException : Exception
    {
        internal SMTP_ClientException(int replyCode, string text, Exception inner) : base(replyCode + " " + text, inner)
        {
            ReplyLines = new[] { new SMTP_t_ReplyLine(replyCode) };
        }

        public SMTP_t_ReplyLine[] ReplyLines { get; private set; }
    }

    public class SMTP_Client : IDisposable
    {
        private SmtpClient client;
        private string host;
        private int port;
        private SecureSocketOptions options;
        private string localDomain;
        private string from;
        private readonly List<MailboxAddress> recipients = new List<MailboxAddress>();

        public Logger Logger { get; set; }
        public bool IsDisposed { get; private set; }

        public bool IsConnected
        {
            get { return client != null && client.IsConnected; }
        }

        public bool IsAuthenticated
        {
            get { return client != null && client.IsAuthenticated; }
        }

        public void Connect(string host, int port, bool ssl)
        {
            this.host = host;
            this.port = port;
            Open(ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
        }

        /// <summary>Opens the session; MailKit reads the greeting and sends EHLO (and STARTTLS when asked).</summary>
        private void Open(SecureSocketOptions options)
        {
            this.options = options;
            client?.Dispose();
            client = new SmtpClient(new ProtocolLog(() => Logger));
            client.ServerCertificateValidationCallback = (s, c, h, e) => true;
            if (localDomain != null)
            {
                client.LocalDomain = localDomain;
            }
            Run(() => client.Connect(host, port, options));
        }

        /// <summary>EHLO with the given host name: a session greeted under another name is opened again.</summary>
        public void EhloHelo(string hostName)
        {
            if (hostName != localDomain)
            {
                localDomain = hostName;
                Open(options);
            }
        }

        /// <summary>STARTTLS: the session is opened again and switched to TLS.</summary>
        public void StartTLS()
        {
            Open(SecureSocketOptions.StartTls);
        }

        /// <summary>The strongest SASL method that the server offers, for the given account.</summary>
        public SaslMechanism AuthGetStrongestMethod(string userName, string password)
        {
            NetworkCredential credential = new NetworkCredential(userName, password);
            foreach (string name in new[] { "SCRAM-SHA-256", "SCRAM-SHA-1", "CRAM-MD5", "PLAIN", "LOGIN" })
            {
                if (client.AuthenticationMechanisms.Contains(name))
                {
                    return SaslMechanism.Create(name, credential);
                }
            }
            throw new NotSupportedException("The SMTP server does not support any authentication method that the client knows.");
        }

        public void Auth(SaslMechanism sasl)
        {
            try
            {
                Run(() => client.Authenticate(sasl));
            }
            catch (AuthenticationException x)
            {
                SmtpCommandException reply = x.InnerException as SmtpCommandException;
                throw new SMTP_ClientException(reply != null ? (int)reply.StatusCode : 535, x.Message, x);
            }
        }

        /// <summary>MAIL FROM of the next message; the transaction is sent with SendMessage.</summary>
        public void MailFrom(string from, long messageSize)
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("You must connect first.");
            }
            this.from = from;
            recipients.Clear();
        }

        public void RcptTo(string to)
        {
            recipients.Add(MailboxAddress.Parse(to));
        }

        /// <summary>Sends MAIL FROM, the RCPT TOs and DATA with the message read from stream.</summary>
        public void SendMessage(Stream stream)
        {
            MimeMessage message = MimeMessage.Load(stream);
            Run(() => client.Send(message, MailboxAddress.Parse(from), recipients.ToList()));
            recipients.Clear();
        }

        /// <summary>RSET: drops the open transaction's sender and recipients.</summary>
        public void Reset()
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("You must connect first.");
            }
            from = null;
            recipients.Clear();
        }

        /// <summary>QUIT and close the connection.</summary>
        public void Disconnect()
        {
            if (IsConnected)
            {
                Run(() => client.Disconnect(true));
            }
        }

        private void Run(Action step)
        {
            try
            {
                Logger.Run(Logger, step);
            }
            catch (SmtpCommandException x)
            {
                throw new SMTP_ClientException((int)x.StatusCode, x.Message, x);
            }
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            try
            {
                Disconnect();
            }
            catch (Exception x)
            {
                Logger?.AddException(x);
            }
            client?.Dispose();
        }
    }
}

namespace OpenEmail.SMTP.Client
{
    /// <summary>Sends a System.Net.Mail message in one logged-in session (Outlook and Hotmail accounts).</summary>
    public class SMTP_OUTLOOK : IDisposable
    {
        private readonly string host;
        private readonly int port;
        private readonly bool ssl;

        public SMTP_OUTLOOK(string host, int port, bool ssl)
        {
            this.host = host;
            this.port = port;
            this.ssl = ssl;
        }

        public string MailAddress { get; set; }
        public string Password { get; set; }
        public Logger Logger { get; set; }
        public System.Net.Mail.MailMessage MailMessage { get; set; }

        public bool SendEmail()
        {
            Logger.Run(Logger, () =>
            {
                using (SmtpClient client = new SmtpClient(new ProtocolLog(() => Logger)))
                {
                    client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTlsWhenAvailable);
                    client.Authenticate(MailAddress, Password);
                    client.Send((MimeMessage)MailMessage);
                    client.Disconnect(true);
                }
            });
            return true;
        }

        public void Dispose()
        {
        }
    }
}
