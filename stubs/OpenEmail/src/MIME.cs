// Stand-in for the OpenEmail mail library (not served): the MIME entity and body types of
// OpenEmail.Net.MIME and the older OpenEmail.Net.Mime reader that the 014 callers use. Parsing
// and writing MIME is handed to MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MimeKit.Utils;

namespace OpenEmail.Net.MIME
{
    public static class MIME_MediaTypes
    {
        public static class Multipart
        {
            public const string mixed = "multipart/mixed";
            public const string alternative = "multipart/alternative";
        }

        public static class Text
        {
            public const string plain = "text/plain";
            public const string html = "text/html";
        }
    }

    public static class MIME_TransferEncodings
    {
        public const string QuotedPrintable = "quoted-printable";
    }

    public enum MIME_EncodedWordEncoding
    {
        Q
    }

    /// <summary>RFC 2047 encoded-words ("=?charset?Q?...?="); MimeKit chooses the form of the words it writes.</summary>
    public class MIME_Encoding_EncodedWord
    {
        public MIME_Encoding_EncodedWord(MIME_EncodedWordEncoding encoding, Encoding charset)
        {
        }

        /// <summary>Decodes the encoded-words in text; other text is kept.</summary>
        public static string DecodeTextS(string text)
        {
            return text == null ? null : Rfc2047.DecodeText(System.Text.Encoding.UTF8.GetBytes(text));
        }
    }

    public static class MIME_Utils
    {
        public static string CreateMessageID()
        {
            return "<" + MimeUtils.GenerateMessageId() + ">";
        }
    }

    public class MIME_h_ContentType
    {
        public MIME_h_ContentType(string mediaType)
        {
            TypeWithSubtype = mediaType;
        }

        internal string TypeWithSubtype { get; private set; }
        public string Param_Boundary { get; set; }
    }

    public class MIME_h_ContentDisposition
    {
        internal MIME_h_ContentDisposition(string dispositionType)
        {
            DispositionType = dispositionType;
        }

        public string DispositionType { get; private set; }
    }

    /// <summary>A MIME part: its body and header.</summary>
    public class MIME_Entity
    {
        private readonly MimeEntity source;
        private MIME_b body;

        public MIME_Entity()
        {
        }

        internal MIME_Entity(MimeEntity source)
        {
            this.source = source;
        }

        public MIME_b Body
        {
            get { return body ?? (source == null ? null : body = MIME_b.From(source)); }
            set { body = value; }
        }

        public MIME_h_ContentDisposition ContentDisposition
        {
            get { return source == null || source.ContentDisposition == null ? null : new MIME_h_ContentDisposition(source.ContentDisposition.Disposition); }
        }

        internal MimeEntity ToMimeKit()
        {
            return body != null ? body.ToMimeKit() : source;
        }
    }

    /// <summary>A MIME body.</summary>
    public abstract class MIME_b
    {
        internal MimeEntity Source;

        internal virtual MimeEntity ToMimeKit()
        {
            return Source;
        }

        internal static MIME_b From(MimeEntity entity)
        {
            MIME_b body;
            if (entity is Multipart multipart)
            {
                body = new MIME_b_Multipart(multipart.ContentType.MimeType, multipart.Boundary, multipart.Select(e => new MIME_Entity(e)));
            }
            else if (entity is TextPart text)
            {
                body = new MIME_b_Text(text.ContentType.MimeType);
            }
            else
            {
                body = new MIME_b_SinglepartBase();
            }
            body.Source = entity;
            return body;
        }
    }

    public class MIME_b_Multipart : MIME_b
    {
        private readonly string mediaType;
        private readonly string boundary;

        internal MIME_b_Multipart(string mediaType, string boundary, IEnumerable<MIME_Entity> parts)
        {
            this.mediaType = mediaType;
            this.boundary = boundary;
            BodyParts = new List<MIME_Entity>(parts);
        }

        public List<MIME_Entity> BodyParts { get; private set; }

        internal override MimeEntity ToMimeKit()
        {
            Multipart multipart = new Multipart(mediaType.Substring(mediaType.IndexOf('/') + 1));
            if (!string.IsNullOrEmpty(boundary))
            {
                multipart.Boundary = boundary;
            }
            foreach (MIME_Entity part in BodyParts)
            {
                multipart.Add(part.ToMimeKit());
            }
            return multipart;
        }
    }

    public class MIME_b_MultipartMixed : MIME_b_Multipart
    {
        public MIME_b_MultipartMixed(MIME_h_ContentType contentType)
            : base(contentType.TypeWithSubtype, contentType.Param_Boundary, new MIME_Entity[0])
        {
        }
    }

    public class MIME_b_MultipartAlternative : MIME_b_Multipart
    {
        public MIME_b_MultipartAlternative(MIME_h_ContentType contentType)
            : base(contentType.TypeWithSubtype, contentType.Param_Boundary, new MIME_Entity[0])
        {
        }
    }

    /// <summary>A body of one part; Data is its decoded content.</summary>
    public class MIME_b_SinglepartBase : MIME_b
    {
        internal MIME_b_SinglepartBase()
        {
        }

        public virtual byte[] Data
        {
            get
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    if (Source is MimePart part && part.Content != null)
                    {
                        part.Content.DecodeTo(ms);
                    }
                    else if (Source is MessagePart message)
                    {
                        message.Message.WriteTo(ms);
                    }
                    return ms.ToArray();
                }
            }
        }
    }

    public class MIME_b_Text : MIME_b_SinglepartBase
    {
        private readonly string mediaType;
        private string transferEncoding;
        private Encoding charset;
        private string text;

        public MIME_b_Text(string mediaType)
        {
            this.mediaType = mediaType;
        }

        public void SetText(string transferEncoding, Encoding charset, string text)
        {
            this.transferEncoding = transferEncoding;
            this.charset = charset;
            this.text = text ?? string.Empty;
        }

        public override byte[] Data
        {
            get { return text != null ? charset.GetBytes(text) : base.Data; }
        }

        internal override MimeEntity ToMimeKit()
        {
            if (text == null)
            {
                return Source;
            }
            TextPart part = new TextPart(mediaType.Substring(mediaType.IndexOf('/') + 1));
            part.SetText(charset, text);
            part.ContentTransferEncoding = transferEncoding == MIME_TransferEncodings.QuotedPrintable ? ContentEncoding.QuotedPrintable : ContentEncoding.Base64;
            return part;
        }
    }

    /// <summary>Base of a whole message.</summary>
    public class MIME_Message
    {
        /// <summary>An attachment part holding the file at path, named fileName.</summary>
        public static MIME_Entity CreateAttachment(string path, string fileName)
        {
            MimePart part = new MimePart(MimeTypes.GetMimeType(fileName))
            {
                Content = new MimeContent(new MemoryStream(File.ReadAllBytes(path))),
                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                ContentTransferEncoding = ContentEncoding.Base64,
                FileName = fileName
            };
            return new MIME_Entity(part);
        }
    }

    /// <summary>Reads MIME header values token by token.</summary>
    public class MIME_Reader
    {
        private readonly string source;
        private int pos;

        public MIME_Reader(string value)
        {
            source = value;
        }

        /// <summary>The next RFC 2822 atom after white space; null when none follows.</summary>
        public string Atom()
        {
            SkipSpace();
            int start = pos;
            while (pos < source.Length && (char.IsLetterOrDigit(source[pos]) || "!#$%&'*+-/=?^_`{|}~".IndexOf(source[pos]) >= 0))
            {
                pos++;
            }
            return pos == start ? null : source.Substring(start, pos - start);
        }

        /// <summary>Reads one char, after white space if readToFirstChar; -1 at the end.</summary>
        public int Char(bool readToFirstChar)
        {
            int c = Peek(readToFirstChar);
            if (c != -1)
            {
                pos++;
            }
            return c;
        }

        /// <summary>The next char, after white space if readToFirstChar, without reading it; -1 at the end.</summary>
        public int Peek(bool readToFirstChar)
        {
            if (readToFirstChar)
            {
                SkipSpace();
            }
            return pos < source.Length ? source[pos] : -1;
        }

        private void SkipSpace()
        {
            while (pos < source.Length && char.IsWhiteSpace(source[pos]))
            {
                pos++;
            }
        }
    }
}

namespace OpenEmail.Net.Mime
{
    public enum MediaType_enum
    {
        Unknown,
        Image,
        Image_gif,
        Image_jpeg,
        Image_tiff
    }

    /// <summary>A message read for its attachments.</summary>
    public class Mime
    {
        public static Mime Parse(byte[] data)
        {
            MimeMessage message = MimeMessage.Load(new MemoryStream(data));
            return new Mime
            {
                // Every part but the text body: attachments, named parts and inline parts with a Content-ID.
                Attachments = message.BodyParts
                    .Where(p => p.IsAttachment || p.ContentId != null || p.ContentType.Name != null || !(p is TextPart))
                    .Select(p => new MimeEntity(p)).ToArray()
            };
        }

        public MimeEntity[] Attachments { get; private set; }
    }

    /// <summary>One part of a message.</summary>
    public class MimeEntity
    {
        private readonly MimeKit.MimeEntity source;

        public MimeEntity()
        {
        }

        internal MimeEntity(MimeKit.MimeEntity source)
        {
            this.source = source;
        }

        /// <summary>File name of the Content-Disposition header.</summary>
        public string ContentDisposition_FileName
        {
            get { return source?.ContentDisposition?.FileName; }
        }

        /// <summary>The name parameter of the Content-Type header.</summary>
        public string ContentContentType_FileName
        {
            get { return source?.ContentType.Name; }
        }

        public MediaType_enum ContentType
        {
            get
            {
                if (source == null || !source.ContentType.MediaType.Equals("image", StringComparison.OrdinalIgnoreCase))
                {
                    return MediaType_enum.Unknown;
                }
                switch (source.ContentType.MediaSubtype.ToLowerInvariant())
                {
                    case "gif":
                        return MediaType_enum.Image_gif;
                    case "jpeg":
                        return MediaType_enum.Image_jpeg;
                    case "tiff":
                        return MediaType_enum.Image_tiff;
                    default:
                        return MediaType_enum.Image;
                }
            }
        }

        /// <summary>The Content-ID header, with its angle brackets.</summary>
        public string ContentID
        {
            get { return source?.ContentId == null ? null : "<" + source.ContentId + ">"; }
        }

        /// <summary>The decoded content.</summary>
        public byte[] Data
        {
            get
            {
                OpenEmail.Net.MIME.MIME_b_SinglepartBase body = OpenEmail.Net.MIME.MIME_b.From(source) as OpenEmail.Net.MIME.MIME_b_SinglepartBase;
                return body == null ? new byte[0] : body.Data;
            }
        }
    }
}
