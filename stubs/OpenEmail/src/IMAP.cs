// Stand-in for the OpenEmail mail library (not served): its IMAP client and the IMAP types its
// callers name. The protocol work is handed to MailKit's ImapClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using OpenEmail.Net.Log;

namespace OpenEmail.Net.IMAP
{
    /// <summary>IMAP system flags; the values are those of MailKit's MessageFlags.</summary>
    [Flags]
    public enum IMAP_MessageFlags
    {
        None = 0,
        Seen = 1,
        Deleted = 8
    }

    /// <summary>How STORE changes the flags.</summary>
    public enum IMAP_Flags_SetType
    {
        Add
    }

    /// <summary>An IMAP sequence set such as "1,3:5,7:*".</summary>
    public class IMAP_t_SeqSet
    {
        internal List<Tuple<uint, uint>> Ranges = new List<Tuple<uint, uint>>();

        public static IMAP_t_SeqSet Parse(string value)
        {
            IMAP_t_SeqSet set = new IMAP_t_SeqSet();
            foreach (string item in value.Split(','))
            {
                string[] ends = item.Trim().Split(':');
                uint start = ParseNumber(ends[0]);
                uint end = ends.Length > 1 ? ParseNumber(ends[1]) : start;
                set.Ranges.Add(Tuple.Create(Math.Min(start, end), Math.Max(start, end)));
            }
            return set;
        }

        private static uint ParseNumber(string value)
        {
            return value == "*" ? uint.MaxValue : uint.Parse(value);
        }

        internal bool Contains(uint value)
        {
            return Ranges.Any(r => value >= r.Item1 && value <= r.Item2);
        }
    }

    /// <summary>The older form of a sequence set, filled by Parse.</summary>
    public class IMAP_SequenceSet
    {
        internal IMAP_t_SeqSet Set = new IMAP_t_SeqSet();

        public void Parse(string sequenceSetText)
        {
            Set = IMAP_t_SeqSet.Parse(sequenceSetText);
        }
    }

    /// <summary>A FETCH data item.</summary>
    public abstract class IMAP_t_Fetch_i
    {
    }

    public class IMAP_t_Fetch_i_Envelope : IMAP_t_Fetch_i
    {
    }

    public class IMAP_t_Fetch_i_Uid : IMAP_t_Fetch_i
    {
    }

    public class IMAP_t_Fetch_i_Flags : IMAP_t_Fetch_i
    {
    }

    public class IMAP_t_Fetch_i_InternalDate : IMAP_t_Fetch_i
    {
    }

    public class IMAP_t_Fetch_i_Rfc822 : IMAP_t_Fetch_i
    {
    }

    public class IMAP_t_Fetch_i_Rfc822Header : IMAP_t_Fetch_i
    {
    }

    /// <summary>An untagged server response.</summary>
    public abstract class IMAP_r_u
    {
    }

    /// <summary>One mailbox of a LIST answer.</summary>
    public class IMAP_r_u_List : IMAP_r_u
    {
        internal IMAP_r_u_List(string folderName)
        {
            FolderName = folderName;
        }

        public string FolderName { get; private set; }
    }

    /// <summary>A SEARCH answer.</summary>
    public class IMAP_r_u_Search : IMAP_r_u
    {
        internal IMAP_r_u_Search(int[] values)
        {
            Values = values;
        }

        public int[] Values { get; private set; }
    }

    /// <summary>A FETCH answer for one message.</summary>
    public class IMAP_r_u_Fetch : IMAP_r_u
    {
        public FetchFlags Flags { get; internal set; }
        public FetchRfc822 Rfc822 { get; internal set; }

        public class FetchFlags
        {
            /// <summary>System flags as IMAP writes them, e.g. "\Seen".</summary>
            public string[] Flags { get; internal set; }
        }

        public class FetchRfc822
        {
            public Stream Stream { get; internal set; }
        }
    }
}

namespace OpenEmail.Net.IMAP.Client
{
    public class IMAP_Client : IDisposable
    {
        private ImapClient client;
        private IMailFolder selected;

        /// <summary>Client for the given server host; Connect names the host again.</summary>
        public IMAP_Client(string host)
        {
        }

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
            client?.Dispose();
            client = new ImapClient(new ProtocolLog(() => Logger));
            client.ServerCertificateValidationCallback = (s, c, h, e) => true;
            Logger.Run(Logger, () => client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None));
        }

        public void Login(string user, string password)
        {
            Logger.Run(Logger, () => client.Authenticate(user, password));
        }

        /// <summary>LIST: every folder for a null filter, else the folder of that name.</summary>
        public IMAP_r_u_List[] GetFolders(string filter)
        {
            return Logger.Run(Logger, () =>
            {
                var folders = client.GetFolders(client.PersonalNamespaces[0]).ToList();
                if (!folders.Any(f => f.FullName.Equals("INBOX", StringComparison.OrdinalIgnoreCase)))
                {
                    folders.Insert(0, client.Inbox);
                }
                return folders.Where(f => filter == null || f.FullName == filter)
                    .Select(f => new IMAP_r_u_List(f.FullName)).ToArray();
            });
        }

        /// <summary>SELECT: opens the folder for reading and writing.</summary>
        public void SelectFolder(string folder)
        {
            Logger.Run(Logger, () =>
            {
                selected = client.GetFolder(folder);
                selected.Open(FolderAccess.ReadWrite);
            });
        }

        /// <summary>UID SEARCH ALL in the selected folder.</summary>
        public IMAP_r_u_Search[] GetEmailUID()
        {
            return Logger.Run(Logger, () => new[] { new IMAP_r_u_Search(selected.Search(SearchQuery.All).Select(u => (int)u.Id).ToArray()) });
        }

        /// <summary>FETCH of the given items; each message's answer is passed to callback.</summary>
        public void Fetch(bool uid, IMAP_t_SeqSet seqSet, IMAP_t_Fetch_i[] items, EventHandler<EventArgs<IMAP_r_u>> callback)
        {
            Logger.Run(Logger, () =>
            {
                IList<UniqueId> uids = Resolve(uid, seqSet);
                if (uids.Count == 0)
                {
                    return;
                }
                foreach (IMessageSummary summary in selected.Fetch(uids, MessageSummaryItems.UniqueId | MessageSummaryItems.Flags))
                {
                    IMAP_r_u_Fetch answer = new IMAP_r_u_Fetch
                    {
                        Flags = new IMAP_r_u_Fetch.FetchFlags { Flags = FlagNames(summary.Flags ?? MessageFlags.None) }
                    };
                    if (items.Any(i => i is IMAP_t_Fetch_i_Rfc822))
                    {
                        MemoryStream ms = new MemoryStream();
                        using (Stream stream = selected.GetStream(summary.UniqueId))
                        {
                            stream.CopyTo(ms);
                        }
                        answer.Rfc822 = new IMAP_r_u_Fetch.FetchRfc822 { Stream = ms };
                    }
                    callback?.Invoke(this, new EventArgs<IMAP_r_u>(answer));
                }
            });
        }

        /// <summary>STORE of message flags in the selected folder.</summary>
        public void StoreMessageFlags(bool uid, IMAP_SequenceSet seqSet, IMAP_Flags_SetType setType, IMAP_MessageFlags flags)
        {
            Logger.Run(Logger, () =>
            {
                IList<UniqueId> uids = Resolve(uid, seqSet.Set);
                selected.Store(uids, new StoreFlagsRequest(StoreAction.Add, (MessageFlags)(int)flags) { Silent = true });
            });
        }

        /// <summary>EXPUNGE of the selected folder.</summary>
        public void Expunge()
        {
            Logger.Run(Logger, () => selected.Expunge());
        }

        /// <summary>Moves messages of the selected folder to targetFolder.</summary>
        public void MoveMessages(bool uid, IMAP_SequenceSet seqSet, string targetFolder, bool expunge)
        {
            Logger.Run(Logger, () =>
            {
                IList<UniqueId> uids = Resolve(uid, seqSet.Set);
                // Without the MOVE extension MailKit copies, flags \Deleted and expunges.
                selected.MoveTo(uids, client.GetFolder(targetFolder));
            });
        }

        /// <summary>APPEND of a message to folder.</summary>
        public void StoreMessage(string folder, IMAP_MessageFlags flags, DateTime internalDate, Stream message, int count)
        {
            Logger.Run(Logger, () =>
            {
                byte[] data = new byte[count];
                int read = 0;
                while (read < count)
                {
                    int n = message.Read(data, read, count - read);
                    if (n <= 0)
                    {
                        break;
                    }
                    read += n;
                }
                MimeKit.MimeMessage mime = MimeKit.MimeMessage.Load(new MemoryStream(data, 0, read));
                client.GetFolder(folder).Append(new AppendRequest(mime, (MessageFlags)(int)flags, internalDate));
            });
        }

        private IList<UniqueId> Resolve(bool uid, IMAP_t_SeqSet seqSet)
        {
            IList<UniqueId> all = selected.Search(SearchQuery.All);
            return all.Where((u, i) => seqSet.Contains(uid ? u.Id : (uint)(i + 1))).ToList();
        }

        private static string[] FlagNames(MessageFlags flags)
        {
            return Enum.GetValues(typeof(MessageFlags)).Cast<MessageFlags>()
                .Where(f => f != MessageFlags.None && f != MessageFlags.UserDefined && flags.HasFlag(f))
                .Select(f => "\\" + f).ToArray();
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
}
