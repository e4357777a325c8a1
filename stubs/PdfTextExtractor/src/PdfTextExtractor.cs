// Stand-in for iTextSharp's text extractor (iTextSharp.text.pdf.parser), which the served
// iTextSharp.LGPLv2.Core does not hold (see README, "Stand-ins"). It takes the bytes of the PDF that
// the real iTextSharp PdfReader opened and hands them to PdfPig, which reads the page text; words are
// put in lines by their baseline, top to bottom, and lines end with "\r\n".
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using iTextSharp.text.pdf;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        private static readonly ConditionalWeakTable<PdfReader, UglyToad.PdfPig.PdfDocument> Documents = new ConditionalWeakTable<PdfReader, UglyToad.PdfPig.PdfDocument>();

        /// <summary>Text of one page; pages are numbered from 1, as in PdfReader.</summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            UglyToad.PdfPig.PdfDocument document = Documents.GetValue(reader, r => UglyToad.PdfPig.PdfDocument.Open(ReadBytes(r)));
            Page page = document.GetPage(pageNumber);
            StringBuilder text = new StringBuilder();
            foreach (var line in page.GetWords().GroupBy(w => Math.Round(w.BoundingBox.Bottom)).OrderByDescending(l => l.Key))
            {
                text.Append(string.Join(" ", line.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text))).Append("\r\n");
            }
            return text.ToString();
        }

        private static byte[] ReadBytes(PdfReader reader)
        {
            RandomAccessFileOrArray file = reader.SafeFile;
            bool wasOpen = file.IsOpen();
            if (!wasOpen)
            {
                file.ReOpen();
            }
            file.Seek(0);
            byte[] bytes = new byte[file.Length];
            file.ReadFully(bytes);
            if (!wasOpen)
            {
                file.Close();
            }
            return bytes;
        }
    }
}
