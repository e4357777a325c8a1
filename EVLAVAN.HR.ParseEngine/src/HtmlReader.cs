/*
 * Loads an HTML or MHT file into an HtmlAgilityPack document and returns its inner text. Before
 * parsing, a base64 MIME body is cut out, decoded and loaded instead. The parsed document and the
 * detected resume source stay on the instance for FileReaderHelper. Any failure returns an empty
 * string.
 */
using System;
using System.Text;
using HtmlAgilityPack;
using System.IO;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.ParseEngine
{
  public  class HtmlReader : IFileReader
    {
        public HtmlDocument htmlDocument { get; set; }
        public ResumeSource resumeSource { get; set; }

        public string ReadText(string filePath)
        {
            try
            {
                var hc = File.ReadAllText(filePath, FilesHelper.GetFileEncodeType(filePath));
                resumeSource = ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSourceIndistinct(hc);
                string fullHtmlBody = string.Empty;

                // IndexOf > 0 ignores a marker at position 0; the spelling must match exactly,
                // with no space.
                if (hc.IndexOf("Content-Transfer-Encoding:base64") > 0)
                {
                    Encoding encode = Encoding.Default;
                    // The whole text is searched; gb2312 wins when both names appear.
                    if (hc.ToLower().IndexOf("gb2312") > 0)
                    {
                        encode = Encoding.GetEncoding("gb2312");//替换Default
                    }
                    else if (hc.ToLower().IndexOf("utf-8") > 0)
                    {
                        encode = Encoding.UTF8;
                    }

                    // 32 is the length of "Content-Transfer-Encoding:base64", so the body starts
                    // right after it.
                    hc = hc.Substring(hc.IndexOf("Content-Transfer-Encoding:base64") + 32);
                    // A missing "------=" boundary makes IndexOf -1 and Substring throws, giving
                    // an empty result.
                    hc = hc.Substring(0, hc.IndexOf("------="));

                    fullHtmlBody = DecodeBase64(encode, hc);
                    htmlDocument = new HtmlDocument();
                    htmlDocument.LoadHtml(fullHtmlBody);
                }
                else
                {
                    htmlDocument = new HtmlDocument();
                    htmlDocument.LoadHtml(hc);
                }
                Thread.Sleep(50);
                return htmlDocument.DocumentNode.InnerText;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 基于指定的编码方式，解码Base64字符串
        /// </summary>
        public static string DecodeBase64(Encoding encode, string result)
        {
            result = result.Trim()
                .Replace("%", "")
                .Replace(",", "")
                .Replace(" ", "+")
                .Replace("_", "/");

            // Pads to a multiple of 4: length 10 gives 10 % 4 = 2, so two '=' make 12. Remainder 1
            // gets three '=', which FromBase64String rejects.
            if (result.Length % 4 > 0)
                result = result.PadRight(result.Length + 4 - result.Length % 4, '=');
            string decode = "";
            // This call sits outside the try, so bad input throws to the caller; it skips line
            // breaks.
            byte[] bits = Convert.FromBase64String(result);
            // If decoding to text fails, the cleaned base64 string itself is returned.
            try
            {
                decode = encode.GetString(bits);
            }
            catch
            {
                decode = result;
            }

            return decode;
        }

    }
}
