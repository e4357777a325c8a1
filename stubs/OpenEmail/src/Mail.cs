// Stand-in for the OpenEmail mail library (not served): the message types of OpenEmail.Net.Mail.
// A Mail_Message is a MimeKit MimeMessage underneath; MimeKit parses and writes it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MimeKit.Utils;
using OpenEmail.Net.MIME;

namespace OpenEmail.Net.Mail
{
    public class Mail_t_Mailbox
    {
        public Mail_t_Mailbox(string displayName, string address)
        {
            DisplayName = displayName;
            Address = address;
        }

        public string DisplayName { get; private set; }
        public string Address { get; private set; }

        public static Mail_t_Mailbox Parse(string value)
        {
            MailboxAddress mailbox = MailboxAddress.Parse(value);
            return new Mail_t_Mailbox(mailbox.Name, mailbox.Address);
        }

        internal MailboxAddress ToMimeKit()
        {
            return new MailboxAddress(DisplayName, Address);
        }

        internal static Mail_t_Mailbox From(MailboxAddress mailbox)
        {
            return new Mail_t_Mailbox(string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name, mailbox.Address);
        }
    }

    public class Mail_t_MailboxList : IEnumerable<Mail_t_Mailbox>
    {
        internal readonly List<Mail_t_Mailbox> Items = new List<Mail_t_Mailbox>();

        public void Add(Mail_t_Mailbox mailbox)
        {
            Items.Add(mailbox);
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public Mail_t_Mailbox this[int index]
        {
            get { return Items[index]; }
        }

        public Mail_t_Mailbox[] ToArray()
        {
            return Items.ToArray();
        }

        public IEnumerator<Mail_t_Mailbox> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>An address list (To, Cc, Bcc); groups are given as their mailboxes.</summary>
    public class Mail_t_AddressList : Mail_t_MailboxList
    {
        public Mail_t_Mailbox[] Mailboxes
        {
            get { return ToArray(); }
        }
    }

    /// <summary>A Received header.</summary>
    public class Mail_h_Received
    {
        public Mail_h_Received(DateTime time)
        {
            Time = time;
        }

        public DateTime Time { get; private set; }
    }

    public class Mail_Message : MIME_Message, IDisposable
    {
        private readonly MimeMessage message;
        private readonly Encoding defaultCharset;
        private MIME_b body;
        private Mail_t_MailboxList from;
        private Mail_t_AddressList to, cc, bcc;
        private Mail_t_Mailbox sender;
        private bool senderSet;

        public Mail_Message() : this(new MimeMessage(), null)
        {
        }

        private Mail_Message(MimeMessage message, Encoding defaultCharset)
        {
            this.message = message;
            this.defaultCharset = defaultCharset;
        }

        public static Mail_Message ParseFromStream(Stream stream)
        {
            return new Mail_Message(MimeMessage.Load(stream), null);
        }

        public static Mail_Message ParseFromByte(byte[] data)
        {
            return ParseFromStream(new MemoryStream(data));
        }

        public static Mail_Message ParseFromFile(string file, Encoding headerEncoding)
        {
            return ParseOtherFromByte(File.ReadAllBytes(file), headerEncoding);
        }

        /// <summary>Parses a message whose 8-bit text without a charset label is in the given encoding.</summary>
        public static Mail_Message ParseOtherFromByte(byte[] data, Encoding encoding)
        {
            ParserOptions options = new ParserOptions();
            if (encoding != null)
            {
                options.CharsetEncoding = encoding;
            }
            return new Mail_Message(MimeMessage.Load(options, new MemoryStream(data)), encoding);
        }

        public DateTime Date
        {
            get { return message.Date == DateTimeOffset.MinValue ? DateTime.MinValue : message.Date.LocalDateTime; }
            set { message.Date = value; }
        }

        public string Subject
        {
            get { return message.Subject; }
            set { message.Subject = value; }
        }

        public string MimeVersion
        {
            get { return message.MimeVersion == null ? null : message.MimeVersion.ToString(); }
            set { message.MimeVersion = new Version(value); }
        }

        public string MessageID
        {
            get { return message.MessageId == null ? null : "<" + message.MessageId + ">"; }
            set { message.MessageId = value.Trim('<', '>'); }
        }

        public Mail_t_Mailbox Sender
        {
            get { return senderSet ? sender : message.Sender == null ? null : Mail_t_Mailbox.From(message.Sender); }
            set { sender = value; senderSet = true; }
        }

        /// <summary>Null when the message has no From header.</summary>
        public Mail_t_MailboxList From
        {
            get { return from ?? (from = Read<Mail_t_MailboxList>(message.From)); }
            set { from = value; }
        }

        public Mail_t_AddressList To
        {
            get { return to ?? (to = Read<Mail_t_AddressList>(message.To)); }
            set { to = value; }
        }

        public Mail_t_AddressList Cc
        {
            get { return cc ?? (cc = Read<Mail_t_AddressList>(message.Cc)); }
            set { cc = value; }
        }

        public Mail_t_AddressList Bcc
        {
            get { return bcc ?? (bcc = Read<Mail_t_AddressList>(message.Bcc)); }
            set { bcc = value; }
        }

        /// <summary>The times of the Received headers, newest first; null when there are none.</summary>
        public Mail_h_Received[] Received
        {
            get
            {
                List<Mail_h_Received> list = new List<Mail_h_Received>();
                foreach (Header header in message.Headers.Where(h => h.Id == HeaderId.Received))
                {
                    int semicolon = header.Value.LastIndexOf(';');
                    if (semicolon >= 0 && DateUtils.TryParse(header.Value.Substring(semicolon + 1).Trim(), out DateTimeOffset time))
                    {
                        list.Add(new Mail_h_Received(time.LocalDateTime));
                    }
                }
                return list.Count == 0 ? null : list.ToArray();
            }
        }

        public string BodyText
        {
            get { return GetText(TextBodyPart(false)); }
        }

        public string BodyHtmlText
        {
            get { return GetText(TextBodyPart(true)); }
        }

        /// <summary>The charset of the message's text body; null when it names none.</summary>
        public Encoding BodyTextEncoding
        {
            get
            {
                TextPart part = TextBodyPart(true) ?? TextBodyPart(false);
                return part == null ? null : part.ContentType.CharsetEncoding ?? defaultCharset;
            }
        }

        public MIME_Entity[] Attachments
        {
            get { return message.Attachments.Select(a => new MIME_Entity(a)).ToArray(); }
        }

        public MIME_b Body
        {
            get { return body ?? (message.Body == null ? null : body = MIME_b.From(message.Body)); }
            set { body = value; }
        }

        /// <summary>Writes the message; header words that need it are encoded as RFC 2047 words.</summary>
        public void ToStream(Stream stream, MIME_Encoding_EncodedWord headerWordEncoder, Encoding headerParmetersCharset)
        {
            Write(message.From, from);
            Write(message.To, to);
            Write(message.Cc, cc);
            Write(message.Bcc, bcc);
            if (senderSet)
            {
                message.Sender = sender == null ? null : sender.ToMimeKit();
            }
            if (body != null)
            {
                message.Body = body.ToMimeKit();
            }
            FormatOptions options = FormatOptions.Default.Clone();
            options.International = false;
            message.WriteTo(options, stream);
        }

        public void Dispose()
        {
            message.Dispose();
        }

        private static T Read<T>(InternetAddressList list) where T : Mail_t_MailboxList, new()
        {
            if (list.Count == 0)
            {
                return null;
            }
            T result = new T();
            foreach (MailboxAddress mailbox in list.Mailboxes)
            {
                result.Add(Mail_t_Mailbox.From(mailbox));
            }
            return result;
        }

        private static void Write(InternetAddressList target, Mail_t_MailboxList list)
        {
            if (list != null)
            {
                target.Clear();
                target.AddRange(list.Select(m => m.ToMimeKit()));
            }
        }

        private TextPart TextBodyPart(bool html)
        {
            return message.BodyParts.OfType<TextPart>().FirstOrDefault(p => !p.IsAttachment && (html ? p.IsHtml : p.IsPlain));
        }

        private string GetText(TextPart part)
        {
            if (part == null)
            {
                return null;
            }
            return part.ContentType.Charset == null && defaultCharset != null ? part.GetText(defaultCharset) : part.Text;
        }
    }
}
