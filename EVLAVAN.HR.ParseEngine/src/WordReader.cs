/*
 * Extracts plain text from Word-format resume files, first with the Aspose.Words library and, if
 * that throws, through Word automation via Office interop. Along the way, ReadText detects the
 * resume source from the raw file text. When the file embeds a Base64-encoded page, ReadText
 * decodes it into htmlDocument so callers can parse the HTML. Each path brackets its work with
 * ProcessManager calls and ends by passing WINWORD.EXE to KillAddedProcesses.
 */
using Aspose.Words;
using HtmlAgilityPack;
using System;
using System.IO;
using System.Text;
using System.Threading;
using EVLAVAN.HR.Common;
namespace EVLAVAN.HR.ParseEngine
{
    /// <summary>
    /// Word文件读取器
    /// </summary>
    public class WordReader : IFileReader
    {
        /// <summary>
        /// Set only when ReadText finds an embedded Base64 page; otherwise it keeps whatever value
        /// it already had.
        /// </summary>
        public  HtmlDocument htmlDocument { get; set; }
        public ResumeSource resumeSource { get; set; }
        public string ReadText(string fileFullName)
        {            
            try
            {
            
                ProcessManager.GetCurrentProcesses();
              
                ProcessManager.GetNewProcess();
                Encoding encoding = EVLAVAN.HR.Common.FilesHelper.GetFileEncodeType(fileFullName);
                LoadOptions lo = new LoadOptions();
                lo.Encoding = encoding;
                Document doc = new Document(fileFullName, lo);
                Thread.Sleep(50);
                string strBuff = File.ReadAllText(fileFullName, encoding);
                // The raw file is also read as text with the same detected encoding, so the source
                // site and any embedded script can be found in it.
                resumeSource = ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSourceIndistinct(strBuff);
                if (strBuff.IndexOf("document.write(Base64.decode(") > 0)
                {
                    Encoding decoder = Encoding.Default;
                    // The encoding declared in the raw text chooses the decoder: gb2312 or UTF-8
                    // when declared, the system default otherwise.
                    if (strBuff.ToLower().IndexOf("encoding=\"gb2312\"") > 0)
                    {
                        decoder = Encoding.GetEncoding("gb2312");
                    }
                    else if (strBuff.ToLower().IndexOf("encoding=\"utf-8\"") > 0)
                    {
                        decoder = Encoding.UTF8;
                    }
                    // The payload is taken from a fixed offset after the marker up to the next
                    // "));".
                    strBuff = strBuff.Substring(strBuff.IndexOf("document.write(Base64.decode(") + 32);
                    strBuff = strBuff.Substring(0, strBuff.IndexOf("));"));
                    string decodeRuslt = DecodeBase64(decoder, strBuff);
                    htmlDocument = new HtmlDocument();
                    htmlDocument.LoadHtml(decodeRuslt);
                    Thread.Sleep(50);
                }
                // The returned text comes from Aspose even when an HTML document was also decoded.
                return doc.ToTxt();
            }
            catch
            {
                // Any failure above, including one in decoding, falls back to Office automation;
                // the finally block still runs after that fallback returns.
                return ReadTextWithOffice(fileFullName);
            }
            finally
            {
                GC.Collect();
                ProcessManager.KillAddedProcesses("WINWORD.EXE");
            }
        }
        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="encode">解码使用的编码器</param>
        /// <param name="result">要解码的字符串</param>
        /// <returns></returns>
        public static string DecodeBase64(Encoding encode, string result)
        {
            // Line breaks and "&gt;" left in the page markup are stripped, so only Base64
            // characters remain before decoding.
            result = result.Trim().Replace("<br>", "").Replace("<br>", "").Replace("<br />", "").Replace("&gt;", "");
            // Base64 length must be a multiple of four, so '=' is appended; e.g. a length of 10
            // gives 10 % 4 = 2 and is padded to 12.
            if (result.Length % 4 > 0)
            {
                result = result.PadRight(result.Length + 4 - result.Length % 4, '=');
            }
            string decode = "";
            // Invalid Base64 characters throw here, outside the try; only a failure of the text
            // decoding returns the cleaned Base64 string instead.
            byte[] bytes = Convert.FromBase64String(result);
            try
            {
                decode = encode.GetString(bytes);
            }
            catch
            {
                decode = result;
            }

            return decode;
        }
        /// <summary>
        /// 使用Office读取
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <returns></returns>
        public string ReadTextWithOffice(string fileFullName)
        {
            ProcessManager.GetCurrentProcesses();
           
            Microsoft.Office.Interop.Word.Application app = null;
          
            Microsoft.Office.Interop.Word.Document doc = null;
          
            Object Nothing = System.Reflection.Missing.Value;
            Object filepathObj = fileFullName;
            Object oMissing = Type.Missing;
            Object IsReadOnly = true;

            // Creates the Word Application (where Word is missing this throws "Interface not
            // registered"). It stays hidden with alerts off, so no dialog can block the read.
            app = new Microsoft.Office.Interop.Word.Application();
            ProcessManager.GetNewProcess();
            app.Visible = false;
            app.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
            // An exception from creating the Application above reaches the caller, while a failure
            // to open or read the document returns an empty string.
            try
            {
                doc = app.Documents.Open(ref filepathObj, ref oMissing, ref IsReadOnly, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                return doc.Content.Text;
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
            finally
            {
                // Whatever the try block does, the document is closed without saving and Word is
                // quit before the process cleanup.
                Object so = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                if (doc != null)
                {
                    doc.Close(ref so, ref Nothing, ref Nothing);
                    doc = null;
                }
                app.Quit(ref so, ref Nothing, ref Nothing);
                app = null;       
                GC.Collect();
                ProcessManager.KillAddedProcesses("WINWORD.EXE");
            }

        }
    }
}
