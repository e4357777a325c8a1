// Stand-in for Aspose.Words.Document (see README, "Stand-ins"); the library is paid and not used.
// It reads the files the program hands it and passes the work on to served packages:
//   .docx (a zip)                  -> DocumentFormat.OpenXml, one line a paragraph;
//   Word 97-2003 .doc (OLE file)   -> the Debian tool catdoc; where it is missing, loading fails;
//   MHT web archive                -> MimeKit takes its HTML part, read as HTML below;
//   HTML (often saved as .doc)     -> HtmlAgilityPack, one line a paragraph, table cells split by tabs;
//   anything else                  -> plain text.
// Save writes the HTML form; for SaveFormat.Doc an HTML or MHT source is written as it came.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using MimeKit;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public class Document
    {
        private static readonly string[] LineElements = { "p", "div", "br", "tr", "li", "table", "h1", "h2", "h3", "h4", "h5", "h6" };

        private readonly byte[] source;
        /// <summary>HTML of an HTML or MHT source, else null.</summary>
        private readonly string html;
        /// <summary>Paragraphs of a Word or text source, else null.</summary>
        private readonly List<string> paragraphs;

        public Document(string fileName, LoadOptions loadOptions) : this(File.ReadAllBytes(fileName), loadOptions)
        {
        }

        public Document(Stream stream, LoadOptions loadOptions) : this(ReadAll(stream), loadOptions)
        {
        }

        private Document(byte[] data, LoadOptions loadOptions)
        {
            source = data;
            LoadOptions options = loadOptions ?? new LoadOptions();
            if (StartsWith(data, 0x50, 0x4B, 0x03, 0x04))
            {
                paragraphs = ReadDocx(data);
            }
            else if (StartsWith(data, 0xD0, 0xCF, 0x11, 0xE0))
            {
                paragraphs = ReadWordBinary(data);
            }
            else if (options.LoadFormat == LoadFormat.Mhtml || IsWebArchive(data))
            {
                html = MimeMessage.Load(new MemoryStream(data)).HtmlBody;
                if (html == null)
                {
                    throw new InvalidDataException("The web archive holds no HTML part.");
                }
            }
            else
            {
                string text = Decode(data, options.Encoding);
                if (options.LoadFormat == LoadFormat.Html || Regex.IsMatch(text, @"<(html|body|p|div|table)\b", RegexOptions.IgnoreCase))
                {
                    html = text;
                }
                else
                {
                    paragraphs = SplitLines(text);
                }
            }
        }

        /// <summary>The text of the document, each paragraph ending with "\r\n".</summary>
        public string ToTxt()
        {
            if (html == null)
            {
                return string.Concat(paragraphs.Select(p => p + "\r\n"));
            }
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(html);
            StringBuilder text = new StringBuilder();
            AppendText(document.DocumentNode, text);
            return text.ToString();
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            if (saveFormat == SaveFormat.Doc && html != null)
            {
                File.WriteAllBytes(fileName, source);
                return;
            }
            string page = html ?? "<html><head><meta charset=\"utf-8\"></head><body>\r\n"
                + string.Concat(paragraphs.Select(p => "<p>" + p.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</p>\r\n")) + "</body></html>";
            File.WriteAllText(fileName, page, new UTF8Encoding(true));
        }

        private static List<string> ReadDocx(byte[] data)
        {
            using (WordprocessingDocument word = WordprocessingDocument.Open(new MemoryStream(data), false))
            {
                return word.MainDocumentPart.Document.Body.Descendants<W.Paragraph>()
                    .Select(p => string.Concat(p.Descendants<W.Text>().Select(t => t.Text))).ToList();
            }
        }

        private static List<string> ReadWordBinary(byte[] data)
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, data);
                ProcessStartInfo start = new ProcessStartInfo("catdoc", "-d utf-8 -w \"" + path + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(start))
                {
                    string text = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        throw new InvalidDataException("catdoc could not read the Word file.");
                    }
                    return SplitLines(text);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static void AppendText(HtmlNode node, StringBuilder text)
        {
            foreach (HtmlNode child in node.ChildNodes)
            {
                if (child.NodeType == HtmlNodeType.Text)
                {
                    string piece = Regex.Replace(HtmlEntity.DeEntitize(child.InnerText), @"\s+", " ");
                    text.Append(text.Length == 0 || text[text.Length - 1] == '\n' ? piece.TrimStart() : piece);
                }
                else if (child.NodeType == HtmlNodeType.Element && child.Name != "head" && child.Name != "script" && child.Name != "style")
                {
                    AppendText(child, text);
                    if (child.Name == "td" || child.Name == "th")
                    {
                        text.Append('\t');
                    }
                    else if (LineElements.Contains(child.Name))
                    {
                        EndLine(text);
                    }
                }
            }
        }

        private static void EndLine(StringBuilder text)
        {
            while (text.Length > 0 && (text[text.Length - 1] == ' ' || text[text.Length - 1] == '\t'))
            {
                text.Length--;
            }
            if (text.Length > 0 && text[text.Length - 1] != '\n')
            {
                text.Append("\r\n");
            }
        }

        private static List<string> SplitLines(string text)
        {
            return text.Replace("\r\n", "\n").Split('\n', '\r', '\f').ToList();
        }

        private static string Decode(byte[] data, Encoding encoding)
        {
            using (StreamReader reader = new StreamReader(new MemoryStream(data), encoding ?? Encoding.UTF8, true))
            {
                return reader.ReadToEnd();
            }
        }

        private static bool IsWebArchive(byte[] data)
        {
            return Encoding.ASCII.GetString(data, 0, System.Math.Min(data.Length, 2048)).IndexOf("MIME-Version:", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool StartsWith(byte[] data, params byte[] magic)
        {
            return data.Length >= magic.Length && magic.Select((b, i) => data[i] == b).All(same => same);
        }

        private static byte[] ReadAll(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }
}
