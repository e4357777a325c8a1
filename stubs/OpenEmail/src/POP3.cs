// Stand-in for the OpenEmail mail library (not served): its POP3 client. The protocol work is
// handed to MailKit's Pop3Client; message numbers here are POP3's 1-based sequence numbers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailKit.Net.Pop3;
using MailKit.Security;
using OpenEmail.Net.Log;

namespace OpenEmail.POP3
{
    /// <summary>A message could not be fetched from the POP3 server.</summary>
    public class EmailMsgException : Exception
    {
        internal EmailMsgException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

namespace OpenEmail.Net.POP3.Client
{
    public class POP3_Client : IDisposable
    {
        private Pop3Client client;
        private POP3_ClientMessageCollection messages;

        public Logger Logger { get; set; }

        /// <summary>Lines of the last CAPA, STAT or UIDL answer.</summary>
        public string[] ExtendedCapabilities { get; private set; } = new string[0];

        public bool IsConnected
        {
            get { return client != null && client.IsConnected; }
        }

        public bool IsAuthenticated
        {
            get { return client != null && client.IsAuthenticated; }
        }

        public bool IsDisposed { get; private set; }

        internal Pop3Client Client
        {
            get { return client; }
        }

        public void Connect(string host, int port, bool ssl)
        {
            client?.Dispose();
            client = new Pop3Client(new ProtocolLog(() => Logger));
            client.ServerCertificateValidationCallback = (s, c, h, e) => true;
            Logger.Run(Logger, () => client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None));
        }

        public void Capa()
        {
            ExtendedCapabilities = client.Capabilities.ToString().Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries)
                .Concat(client.AuthenticationMechanisms.Select(m => "SASL " + m)).ToArray();
        }

        /// <summary>Logs in and reads the message list (UIDL and LIST).</summary>
        public void Login(string user, string password)
        {
            LoginOnly(user, password);
            Logger.Run(Logger, () =>
            {
                IList<string> uids = client.GetMessageUids();
                IList<int> sizes = client.GetMessageSizes();
                messages = new POP3_ClientMessageCollection(uids.Select((uid, i) => new POP3_ClientMessage(this, i + 1, sizes[i], uid)).ToList());
            });
        }

        /// <summary>Logs in without reading the message list.</summary>
        public void LoginOnly(string user, string password)
        {
            Logger.Run(Logger, () => client.Authenticate(user, password));
        }

        public POP3_ClientMessageCollection Messages
        {
            get { return messages; }
        }

        /// <summary>STAT: ExtendedCapabilities becomes the line "count size".</summary>
        public void Stat()
        {
            Logger.Run(Logger, () =>
            {
                int count = client.GetMessageCount();
                ExtendedCapabilities = new[] { count + " " + client.Size };
            });
        }

        /// <summary>UIDL of one message; the server's error text when it refuses.</summary>
        public string GetUid(int seq)
        {
            try
            {
                return Logger.Run(Logger, () => client.GetMessageUid(seq - 1));
            }
            catch (Pop3CommandException x)
            {
                return "-ERR " + x.StatusText;
            }
        }

        /// <summary>UIDL: ExtendedCapabilities becomes the lines "seq uid", of all messages for 0.</summary>
        public void Uidl(int seq)
        {
            Logger.Run(Logger, () =>
            {
                ExtendedCapabilities = seq > 0
                    ? new[] { seq + " " + client.GetMessageUid(seq - 1) }
                    : client.GetMessageUids().Select((uid, i) => (i + 1) + " " + uid).ToArray();
            });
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
                if (IsConnected)
                {
                    client.Disconnect(true);
                }
            }
            catch (Exception x)
            {
                Logger?.AddException(x);
            }
            client?.Dispose();
        }
    }

    public class POP3_ClientMessage
    {
        private readonly POP3_Client owner;
        private readonly int seqNumber;
        private string uid;

        /// <summary>Message number seqNumber of the mailbox; size is its size in bytes.</summary>
        public POP3_ClientMessage(POP3_Client pop3, int seqNumber, int size)
        {
            owner = pop3;
            this.seqNumber = seqNumber;
        }

        internal POP3_ClientMessage(POP3_Client pop3, int seqNumber, int size, string uid) : this(pop3, seqNumber, size)
        {
            this.uid = uid;
        }

        public string UID
        {
            get { return uid ?? (uid = owner.Client.GetMessageUid(seqNumber - 1)); }
        }

        public bool IsDisposed
        {
            get { return owner.IsDisposed; }
        }

        /// <summary>DELE: the server removes the message when the session ends.</summary>
        public void MarkForDeletion()
        {
            Logger.Run(owner.Logger, () => owner.Client.DeleteMessage(seqNumber - 1));
        }

        /// <summary>TOP n 0: the message header.</summary>
        public byte[] HeaderToByte()
        {
            return Fetch(true);
        }

        /// <summary>RETR: the whole message.</summary>
        public byte[] MessageToByte()
        {
            return Fetch(false);
        }

        private byte[] Fetch(bool headersOnly)
        {
            try
            {
                return Logger.Run(owner.Logger, () =>
                {
                    using (Stream stream = owner.Client.GetStream(seqNumber - 1, headersOnly))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        stream.CopyTo(ms);
                        return ms.ToArray();
                    }
                });
            }
            catch (Pop3CommandException x)
            {
                throw new OpenEmail.POP3.EmailMsgException(x.Message, x);
            }
        }
    }

    public class POP3_ClientMessageCollection : IEnumerable<POP3_ClientMessage>
    {
        private readonly List<POP3_ClientMessage> items;

        internal POP3_ClientMessageCollection(List<POP3_ClientMessage> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator<POP3_ClientMessage> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
