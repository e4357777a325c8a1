/*
 * Extracts the send date from a raw mail header block and pulls attachments out of parsed MIME
 * messages. GetDateTimeFromMailHeadString hands the header to GetDateFromHeader, which finds the
 * Date line and picks one of three parsers: GetCSTDateTime for the domestic format carrying the 出差
 * marker, DateTime.TryParse for ordinary strings, and ParseRfc2822DateTime as the fallback.
 * GetAttachments and IsAttachment filter the direct parts of a multipart body by their
 * disposition. ReadAttachment parses a whole message file from disk and returns the bytes of one
 * attachment chosen by position. All members are static and share no state.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.IO;
using System.Text;
using OpenEmail.Net.MIME;
using OpenEmail.Net.Mail;

namespace EVLAVAN.HR.Email.POP3
{
    /// <summary>
    /// POP3操作辅助类
    /// </summary>
    public class POP3Helper
    {
        /// <summary>
        /// 从邮件头中获取日期时间
        /// </summary>
        /// <param name="headerString"></param>
        /// <returns></returns>
        public static DateTime GetDateTimeFromMailHeadString(String headerString)
        {
            // A missing header and a header without a Date line both come back as
            // DateTime.MinValue, so callers can test for that value; malformed date values can
            // still throw.
            DateTime mailDateTime = GetDateFromHeader(headerString);
            return mailDateTime;
        }

        /// <summary>
        /// 根据头信息获取时间信息
        /// 取值时遍历行，查找是否是以：Date开头  
        /// </summary>
        /// <param name="headerString"></param>
        /// <returns></returns>
        private static DateTime GetDateFromHeader(string headerString)
        {
            // A null header is treated like a header that has no Date line.
            if (headerString == null)
            {
                return DateTime.MinValue;
            }
            string line = null;
            using (StringReader reader = new StringReader(headerString))
            {
                // Lines are read one at a time and the first line starting with Date: decides the
                // result. The match is case-sensitive, so a lowercase date: line is skipped, and a
                // value folded onto a continuation line is not joined.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith("Date:"))
                    {
                        // Everything after the first colon is the value, so the colons inside the
                        // time are kept: Date: 20130502 出差16:36:55 gives 20130502 出差16:36:55.
                        string dateString = line.Substring(line.IndexOf(':') + 1).Trim();
                        // 国内邮箱上一些时间格式：20130502 出差16:36:55
                        if (dateString.Contains("出差"))
                        {
                            // Returns at once, so strings with the marker never reach TryParse or
                            // the RFC 2822 parser.
                            return GetCSTDateTime(dateString);

                        }
                        // 但国外邮件格式为Wed, 4 May 2005 10:11:25 -0700 (PDT)
                        string newDatestring = dateString.Replace("(PDT)", "").Trim();
                        // The initial DateTime.Now is always overwritten by TryParse. Only the
                        // literal (PDT) comment is removed, so other parenthesised zone comments
                        // stay in the string passed to TryParse.
                        DateTime dt = DateTime.Now;
                        if (DateTime.TryParse(newDatestring, out dt))
                        {
                            return dt;
                        }
                        else
                        {
                            // The fallback gets the original string, (PDT) included; the RFC 2822
                            // parser reads no tokens after the zone, so trailing text is ignored.
                            return ParseRfc2822DateTime(dateString);
                        }
                    }
                }
            }
            // Reached when no line starts with Date:, which includes an empty header.
            return DateTime.MinValue;
        }

        /// <summary>
        /// 将具有出差字符的国内时间格式转换成标准国际时间
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static DateTime GetCSTDateTime(string value)
        {
            // Replacing the marker with a space and splitting on spaces and colons turns 20130502
            // 出差16:36:55 into 20130502, 16, 36 and 55. The first token must be eight digits in
            // yyyyMMdd order and there must be at least four tokens, otherwise Substring or the
            // indexing throws.
            string[] tempValues = value.Replace("出差", " ").Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);

            //20130502 出差16:36:55
            string validDate = string.Format("{0}-{1}-{2} {3}:{4}:{5} +0800",
                tempValues[0].Substring(0, 4), tempValues[0].Substring(4, 2), tempValues[0].Substring(6, 2),
                tempValues[1], tempValues[2], tempValues[3]);

            // The fixed +0800 offset makes Convert.ToDateTime shift the value into the machine's
            // local zone, and ConvertTimeToUtc then converts that to UTC. For example, 16:36:55
            // +0800 ends as 08:36:55 UTC on the same day. The result has DateTimeKind.Utc, while
            // the RFC 2822 path returns local time.
            DateTime oldDt = Convert.ToDateTime(validDate);
            oldDt = TimeZoneInfo.ConvertTimeToUtc(oldDt);
            return oldDt;
        }

        /// <summary>
        /// (已测试)将RFC2822格式的日期时间字符串转换成本地时间
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>本地时间</returns>
        private static DateTime ParseRfc2822DateTime(string value)
        {
            if (value == null)
                throw new ArgumentNullException(value);

            // Any failure inside, whether a bad number, an unknown month or an out-of-range date,
            // surfaces as the single ArgumentException built in the catch block.
            try
            {
                MIME_Reader r = new MIME_Reader(value);
                // Wed, 02 Oct 2002 13:00:00 GMT
                // 23 May 2005 16:04:01 -0000
                string word = r.Atom();
                // A three-character first token is taken as the weekday name. The separator after
                // it is consumed and the next token is read as the day. Without a weekday, as in
                // 23 May 2005 16:04:01 -0000, the first token is the day itself.
                if (word.Length == 3)
                {
                    r.Char(true);
                    word = r.Atom();
                }
                // 02
                int day = Convert.ToInt32(word);
                // Oct
                word = r.Atom().ToLower();
                // Month names are compared in lower case, so MAY and May both give 5. Any other
                // word throws and is reported through the catch block.
                int month = 1;
                if (word == "jan")
                    month = 1;
                else if (word == "feb")
                    month = 2;
                else if (word == "mar")
                    month = 3;
                else if (word == "apr")
                    month = 4;
                else if (word == "may")
                    month = 5;
                else if (word == "jun")
                    month = 6;
                else if (word == "jul")
                    month = 7;
                else if (word == "aug")
                    month = 8;
                else if (word == "sep")
                    month = 9;
                else if (word == "oct")
                    month = 10;
                else if (word == "nov")
                    month = 11;
                else if (word == "dec")
                    month = 12;
                else
                    throw new ArgumentException("Invaldi argumnet " + value);
                // 2002
                int year = Convert.ToInt32(r.Atom());
                // 13
                int hour = Convert.ToInt32(r.Atom());
                // 00
                r.Char(true);
                // The hour is read directly after the year, and the preceding Char call consumes
                // the colon before the minutes.
                int minute = Convert.ToInt32(r.Atom());
                // Seconds default to 0 when the next character is not a colon, so 13:00 GMT parses
                // as 13:00:00.
                int second = 0;
                // Optional seconds
                if (r.Peek(true) == ':')
                {
                    r.Char(true);
                    second = Convert.ToInt32(r.Atom());
                }
                // GMT
                int zone = 0;
                // zone holds the offset in minutes east of UTC. When no token follows the time,
                // word is null and the offset stays 0.
                word = r.Atom();
                if (word != null)
                {
                    // A numeric offset needs at least five characters. For example, +0530 gives
                    // 5*60+30 = 330 and -0700 gives -420; a shorter token makes Substring throw.
                    if (word[0] == '+' || word[0] == '-')
                    {
                        if (word[0] == '+')
                            zone = Convert.ToInt32(word.Substring(1, 2)) * 60 + Convert.ToInt32(word.Substring(3, 2));
                        else
                            zone = -(Convert.ToInt32(word.Substring(1, 2)) * 60 + Convert.ToInt32(word.Substring(3, 2)));
                    }
                    else
                    {
                        // Named zones are upper-cased before lookup. A name that matches none of
                        // the entries leaves the offset at 0, the same as GMT.
                        word = word.ToUpper();
                        if (word == "A")
                            zone = +1 * 60;
                        else if (word == "ACDT")
                            zone = +10 * 60 + 30;
                        else if (word == "ACST")
                            zone = +9 * 60 + 30;
                        else if (word == "ADT")
                            zone = -3 * 60;
                        else if (word == "AEDT")
                            zone = +11 * 60;
                        else if (word == "AEST")
                            zone = +10 * 60;
                        else if (word == "AKDT")
                            zone = -8 * 60;
                        else if (word == "AKST")
                            zone = -9 * 60;
                        else if (word == "AST")
                            zone = -4 * 60;
                        else if (word == "AWDT")
                            zone = +9 * 60;
                        else if (word == "AWST")
                            zone = +8 * 60;
                        else if (word == "B")
                            zone = +2 * 60;
                        else if (word == "BST")
                            zone = +1 * 60;
                        else if (word == "C")
                            zone = +3 * 60;
                        else if (word == "CDT")
                            zone = -5 * 60;
                        else if (word == "CEDT")
                            zone = +2 * 60;
                        else if (word == "CEST")
                            zone = +2 * 60;
                        else if (word == "CET")
                            zone = +1 * 60;
                        else if (word == "CST")
                            zone = -6 * 60;
                        else if (word == "CXT")
                            zone = +1 * 60;
                        else if (word == "D")
                            zone = +4 * 60;
                        else if (word == "E")
                            zone = +5 * 60;
                        else if (word == "EDT")
                            zone = -4 * 60;
                        else if (word == "EEDT")
                            zone = +3 * 60;
                        else if (word == "EEST")
                            zone = +3 * 60;
                        else if (word == "EET")
                            zone = +2 * 60;
                        else if (word == "EST")
                            zone = -5 * 60;
                        else if (word == "F")
                            zone = +6 * 60;
                        else if (word == "G")
                            zone = +7 * 60;
                        else if (word == "GMT")
                            zone = 0;
                        else if (word == "H")
                            zone = +8 * 60;
                        else if (word == "I")
                            zone = +9 * 60;
                        else if (word == "IST")
                            zone = +1 * 60;
                        else if (word == "K")
                            zone = +10 * 60;
                        else if (word == "L")
                            zone = +11 * 60;
                        else if (word == "M")
                            zone = +12 * 60;
                        else if (word == "MDT")
                            zone = -6 * 60;
                        else if (word == "MST")
                            zone = -7 * 60;
                        else if (word == "N")
                            zone = -1 * 60;
                        else if (word == "NDT")
                            zone = -(2 * 60 + 30);
                        else if (word == "NFT")
                            zone = +11 * 60 + 30;
                        else if (word == "NST")
                            zone = -(3 * 60 + 30);
                        else if (word == "O")
                            zone = -2 * 60;
                        else if (word == "P")
                            zone = -3 * 60;
                        else if (word == "PDT")
                            zone = -7 * 60;
                        else if (word == "PST")
                            zone = -8 * 60;
                        else if (word == "Q")
                            zone = -4 * 60;
                        else if (word == "R")
                            zone = -5 * 60;
                        else if (word == "S")
                            zone = -6 * 60;
                        else if (word == "T")
                            zone = -7 * 60;
                        else if (word == "U")
                            zone = -8 * 60;
                        else if (word == "UTC")
                            zone = 0;
                        else if (word == "V")
                            zone = -9 * 60;
                        else if (word == "W")
                            zone = -10 * 60;
                        else if (word == "WEDT")
                            zone = +1 * 60;
                        else if (word == "WEST")
                            zone = +1 * 60;
                        else if (word == "WET")
                            zone = 0;
                        else if (word == "WST")
                            zone = +8 * 60;
                        else if (word == "X")
                            zone = -11 * 60;
                        else if (word == "Y")
                            zone = -12 * 60;
                        else if (word == "Z")
                            zone = 0;
                    }
                }

                // Subtracting the offset moves the wall-clock time to UTC: 10:00 +0530 becomes
                // 10:00 minus 330 minutes, which is 04:30. This value has an unspecified kind.
                DateTime d = new DateTime(year, month, day, hour, minute, second).AddMinutes(-zone);
                // The value is rebuilt with DateTimeKind.Utc, and ToLocalTime then converts it to
                // the machine's zone, so the result is local time.
                DateTime time = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second, DateTimeKind.Utc).ToLocalTime();
                return time;
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
                // The thrown exception carries the input string but not the inner exception.
                throw new ArgumentException("Value '" + value + "' is not valid HTTP cookie date value.");
            }
        }
        
        /// <summary>
        /// 从邮件正文实体中获取所有附件
        /// </summary>
        /// <param name="multipart"></param>
        /// <returns></returns>
        public static List<MIME_Entity> GetAttachments(MIME_b_Multipart multipart)
        {
            // Returns null both for a null body and when no part qualifies, never an empty list,
            // so callers must check for null.
            if (multipart == null)
            {
                return null;
            }

            List<MIME_Entity> attachments = new List<MIME_Entity>();

            // Only direct children of this multipart are inspected; parts nested inside a child
            // multipart are not reached.
            foreach (MIME_Entity entity in multipart.BodyParts)
            {
                if (IsAttachment(entity))
                {
                    attachments.Add(entity);
                }
            }
            if (attachments.Count == 0)
            {
                return null;
            }
            return attachments;
        }

        /// <summary>
        /// 判断是否是邮件附件
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool IsAttachment(MIME_Entity entity)
        {
            // Only an explicit attachment disposition counts, and the comparison is
            // case-sensitive. A part without a Content-Disposition header, or with an inline
            // disposition, returns false.
            if (entity.ContentDisposition != null && entity.ContentDisposition.DispositionType.CompareTo("attachment") == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据第几行及附件文件名读取特定附件
        /// </summary>
        /// <param name="index"></param>
        /// <param name="attachmentFileName"></param>
        /// <returns></returns>
        public static byte[] ReadAttachment(int index, string attachmentFileName)
        {
            // The argument checks run before the try block, so they surface as ArgumentException.
            // Everything after them, including parse failures, is rethrown as a plain Exception.
            if (index < 0)
            {
                throw new ArgumentException("Attachment index can not be negative!");
            }
            if ((attachmentFileName == null) || (attachmentFileName.Trim().Length == 0))
            {
                throw new ArgumentException("Attachment file name which contains absolute path can not be null or empty string!");
            }
            if (!File.Exists(attachmentFileName))
            {
                throw new ArgumentException("The user specified attachment file does not exist, please check it!");
            }
            byte[] content = null;
            try
            {
                // attachmentFileName is passed to Mail_Message.ParseFromFile as a message file.
                // The whole message is parsed as UTF-8, and index selects among that message's
                // attachments.
                using (Mail_Message message = Mail_Message.ParseFromFile(attachmentFileName, Encoding.UTF8))
                {
                    if (message.Attachments != null)
                    {
                        // An index at or past the attachment count returns null instead of
                        // throwing. With three attachments, index 3 returns null.
                        if (message.Attachments.Count() <= index)
                        {
                            return null;
                        }
                    }
                    // The attachment body is cast to MIME_b_SinglepartBase to read its Data bytes.
                    // A body of another type makes the cast fail, which the catch block turns into
                    // the generic exception.
                    content = ((MIME_b_SinglepartBase)message.Attachments[index].Body).Data;
                    
                    message.Dispose();
                }
                return content;
            }
            catch
            {
                throw new Exception("Parse attachment file failed");
            }
        }
    }
}
