/*
 * Holds the parts of one outgoing mail (subject, body, sender, To/Cc/Bcc recipient lists and
 * attachments) as plain settable properties, and builds a text-only body from the HTML body when
 * asked. Only ContentTxt has logic. Each read recomputes it from Content through a fixed chain of
 * regex replacements, so it follows the current Content and keeps no state of its own.
 */
using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.Email.SMTP
{
    /// <summary>
    /// No property is initialised, so Sender and the recipient and attachment lists stay null until
    /// a caller sets them.
    /// </summary>
    public class SendMailMessage
    {
        #region 发送邮件内容

        /// <summary>
        /// 标题
        /// </summary>
        public string Subject
        {
            get;
            set;
        }

        /// <summary>
        /// 正文内容
        /// 如果设置为Html,纯文本内容已有着手邮箱自动选择展示,也可以使用ContentTxt属性自动转换Html成纯文本
        /// </summary>
        public string Content
        {
            get;
            set;
        }

        /// <summary>
        /// 纯文本内容
        /// </summary>
        public bool IsTxtContent
        {
            get;
            set;
        }
        /// <summary>
        /// 发件人
        /// </summary>
        public Mailbox Sender
        {
            get;
            set;
        }
        /// <summary>
        /// 收件人
        /// 系统自动根据email地址进行分组转发,群发邮件单个接收者不受影响
        /// </summary>
        public IList<Mailbox> Tos
        {
            get;
            set;
        }
        

        /// <summary>
        /// 抄送
        /// 系统自动根据email地址进行分组转发,群发邮件单个接收者不受影响
        /// </summary>
        public IList<Mailbox> Ccs
        {
            get;
            set;
        }

        /// <summary>
        /// 密件抄送
        /// 系统自动根据email地址进行分组转发,群发邮件单个接收者不受影响
        /// </summary>
        public IList<Mailbox> Bccs
        {
            get;
            set;
        }

        /// <summary> 
        /// 附件 
        /// </summary> 
        public IList<AttachFile> AttachPaths
        {
            get;
            set;
        }

        /// <summary>
        /// ContentTxt属性可以自动将Html转换为纯文本
        /// 纯文本内容讲不在客户端显示
        /// </summary>
        public string ContentTxt
        {
            get
            {
                // The steps replace this local reference only, so Content itself is never changed
                // by reading ContentTxt.
                string htmlstr = Content;
                if (string.IsNullOrEmpty(htmlstr))
                {
                    // Null and empty Content both give an empty string rather than null.
                    return string.Empty;
                }
                //删除脚本 
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"<script[^>]*?>.*?</script>", "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //删除HTML 
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"<(.[^>]*)>", "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // A line break followed by one or more whitespace characters is removed together
                // with them, so "a\r\n  b" becomes "ab". A break with a non-space character right
                // after it, as in "a\nb", is kept.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"([\r\n])[\s]+", "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Tags are already gone at this point, so these two steps clean up leftover
                // comment markers. The next step drops a remaining "<!--" and the rest of its
                // line, since "." does not match a newline.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"-->", "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"<!--.*", "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Entities are decoded only after tags are stripped, so a decoded "<" can no
                // longer be taken for a tag.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(quot|#34);", "\"",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Ampersands are decoded before lt and gt, so "&amp;lt;" ends up as "<".
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(amp|#38);", "&",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // No IgnoreCase here, so only lower-case "&lt;" and "&gt;" are matched.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(lt|#60);", "<");
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(gt|#62);", ">");
              
                // Each named or numeric form is mapped to the character with the given \x code, so
                // "&cent;" and "&#162;" both become "\xa2".
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(iexcl|#161);", "\xa1");
                
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(cent|#162);", "\xa2");
                
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(pound|#163);", "\xa3");
             
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(copy|#169);", "\xa9");
                
                // Any numeric reference not decoded above, such as "&#8364;", is deleted outright
                // rather than turned into a character.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&#(\d+);", "");
                // These named forms have no numeric alternative in the pattern, because numeric
                // references were already removed on the line above.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&reg;", "\xae");
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&times;", "\xd7");

                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&divide;", "\xf7");


                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(iexcl|#161);", "\xa1");
               
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(cent|#162);", "\xa2");

                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(pound|#163);", "\xa3");


                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&(copy|#169);", "\xa9");

                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&#(\d+);", "");
              
                // This is the only place "&nbsp;" is turned into a space.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&nbsp;", " ");

                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&reg;", "\xae");

                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&times;", "\xd7");

                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @"&divide;", "\xf7");
                // Every space is removed, including those produced from "&nbsp;" on the line
                // above.
                htmlstr = System.Text.RegularExpressions.Regex.Replace(htmlstr, @" ", "");


                // Tags, line-leading whitespace and every space are gone from the result, so
                // "<p>Hello&nbsp;world</p>" comes back as "Helloworld".
                return htmlstr;
            }
        }
        #endregion
    }
}
