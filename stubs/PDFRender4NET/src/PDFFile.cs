// Stand-in for O2S PDFRender4NET (commercial PDF renderer, not served). A renderer is not rebuilt: PdfPig (served)
// opens the document and gives the page count and sizes; a page image is the page's size, white, with the page's
// words drawn at their places in a plain font (no pictures, vector drawing or embedded fonts).
using System;
using System.Drawing;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        readonly PdfDocument document;

        PDFFile(PdfDocument document) { this.document = document; }

        public static PDFFile Open(string path) => new PDFFile(PdfDocument.Open(path));

        public int PageCount => document.NumberOfPages;

        /// <summary>Page pageIndex (from 0) at dpi dots per inch.</summary>
        public Bitmap GetPageImage(int pageIndex, float dpi)
        {
            Page page = document.GetPage(pageIndex + 1);
            float scale = dpi / 72f;
            int width = Math.Max(1, (int)(page.Width * scale));
            int height = Math.Max(1, (int)(page.Height * scale));
            var bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                foreach (Word word in page.GetWords())
                {
                    var box = word.BoundingBox;
                    float size = (float)Math.Max(1, box.Height * scale);
                    using (var font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
                        g.DrawString(word.Text, font, Brushes.Black, (float)(box.Left * scale), (float)((page.Height - box.Top) * scale));
                }
            }
            return bitmap;
        }

        public void Dispose() => document.Dispose();
    }
}
