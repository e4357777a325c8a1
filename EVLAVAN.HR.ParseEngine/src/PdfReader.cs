/*
 * Extracts the text of every PDF page with iTextSharp and joins it with no separator; any failure
 * returns an empty string.
 */
using System;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf.parser;
using iTextSharp.text.pdf;
namespace EVLAVAN.HR.ParseEngine
{
    public class PdfReader : IFileReader
    {
        public string ReadText(string fileFullName)
        {
            try
            {
                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(fileFullName);
                int pageTotal = reader.NumberOfPages;
                StringBuilder result = new StringBuilder();
                // iTextSharp numbers pages from 1, so the loop runs 1 to NumberOfPages inclusive.
                for (int i = 1; i <= pageTotal; i++)
                {
                    result.Append(PdfTextExtractor.GetTextFromPage(reader, i));
                }
                reader.Close();
                return result.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
