/*
 * Maps a mail provider key to a filled-in EmailConfig and lists the keys that callers can offer.
 * GetByMailType lower-cases the key, picks a switch case, and sets the POP, SMTP and IMAP host,
 * port and SSL flag. An unknown key falls to a default with empty hosts and ports 110/25/143
 * instead of failing. Every key in GetEmailList has a matching case.
 */
using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// Email配置信息存储类
    /// </summary>
    public class EmailConfigRepository
    {
        /// <summary>
        /// 根据邮箱类型获取配置好的邮箱
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EmailConfig GetByMailType(string mailType)
        {
            // A new config is built on every call, so callers own the result and changes to it
            // affect no other caller.
            EmailConfig config = new EmailConfig();
            // ToLower uses the current culture, which makes matching case-insensitive: "Gmail" and
            // "GMAIL" both reach the "gmail" case. A null mailType throws NullReferenceException
            // here, before any case runs.
            switch (mailType.ToLower())
            {
                case "gmail":
                    // Each case stores the lower-cased key rather than the caller's spelling, so
                    // "GMAIL" is stored as "gmail".
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.gmail.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.gmail.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.gmail.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                case "yahoo":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.gmail.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.gmail.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.gmail.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                case "outlook":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.gmail.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.gmail.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.gmail.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                case "hotmail":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop-mail.outlook.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp-mail.outlook.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap-mail.outlook.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                // Every protocol in this entry is plain, with no SSL, on the ports 110, 25 and
                // 143.
                case "hotmail_msn":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop3.mail.live.com";
                    config.IsPopSSL = false;
                    config.POPPort = 110;
                    config.SMTPAddr = "smtp.live.com";
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = false;
                    config.IMAPAddr = "imap-mail.outlook.com";
                    config.IsImapSSL = false;
                    config.IMAPPort = 143;
                    break;
                case "hichina":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop3.hichina.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.hichina.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.hichina.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                case "china5":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop3.china5.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.china5.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.china5.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                // "yeah" and "tom" share one case body. Both keys get identical settings except
                // EmailType, which keeps whichever key was passed.
                case "yeah":
                case "tom":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.yeah.net";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.tom.com";
                    // This is the only entry that sets IsSmtpTLS. It combines port 25 with both
                    // IsSmtpSSL and IsSmtpTLS true.
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = true;
                    config.IsSmtpTLS = true;
                    config.IMAPAddr = "imap.tom.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                case "163":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.163.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.163.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.163.com";
                    config.IsImapSSL = true;
                    config.IMAPPort = 993;
                    break;
                case "263":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.263.net";
                    config.IsPopSSL = false;
                    config.POPPort = 110;
                    config.SMTPAddr = "smtp.263.net";
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = false;
                    // An empty IMAPAddr with port 143 marks an entry without an IMAP host. The qq,
                    // exchange2007, vempire and default cases use the same pattern.
                    config.IMAPAddr = "";
                    config.IsImapSSL = false;
                    config.IMAPPort = 143;
                    break;
                case "sina":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop3.sina.com";
                    config.IsPopSSL = false;
                    config.POPPort = 110;
                    config.SMTPAddr = "smtp.sina.com";
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = false;
                    config.IMAPAddr = "imap.sina.com";
                    config.IsImapSSL = false;
                    config.IMAPPort = 993;
                    break;
                case "qq":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop3.sina.com";
                    config.IsPopSSL = false;
                    config.POPPort = 110;
                    config.SMTPAddr = "smtp.sina.com";
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = false;
                    config.IMAPAddr = "";
                    config.IsImapSSL = false;
                    config.IMAPPort = 143;
                    break;
                case "exchange2007":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.qq.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.qq.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "";
                    config.IsImapSSL = true;
                    config.IMAPPort = 143;
                    break;
                case "vempire":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.exmail.qq.com";
                    config.IsPopSSL = false;
                    config.POPPort = 110;
                    // This entry has an empty SMTP host, so only its POP host is filled in.
                    config.SMTPAddr = "";
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = false;
                    config.IMAPAddr = "";
                    config.IsImapSSL = false;
                    config.IMAPPort = 143;
                    break;
                case "126":
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "pop.126.com";
                    config.IsPopSSL = true;
                    config.POPPort = 995;
                    config.SMTPAddr = "smtp.126.com";
                    config.SMTPPort = 465;
                    config.IsSmtpSSL = true;
                    config.IMAPAddr = "imap.126.com";
                    config.IsImapSSL = false;
                    config.IMAPPort = 993;
                    break;
                // Any unmatched key, including an empty string, ends here without an exception.
                // Hosts are left empty, SSL is off and the ports are 110/25/143. An empty SMTPAddr
                // is the only way to tell this result apart from a configured plain provider.
                default:
                    config.EmailType = mailType.ToLower();
                    config.POPAddr = "";
                    config.IsPopSSL = false;
                    config.POPPort = 110;
                    config.SMTPAddr = "";
                    config.SMTPPort = 25;
                    config.IsSmtpSSL = false;
                    config.IMAPAddr = "";
                    config.IsImapSSL = false;
                    config.IMAPPort = 143;
                    break;
            }
            // Never null: every path through the switch, including default, fills and returns the
            // same instance.
            return config;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<string> GetEmailList()
        {
            // A new list is built on every call, so callers may change it freely. It holds 16
            // entries, with "163" appearing twice, and does not include "126" even though
            // GetByMailType has a case for it.
            return new List<string>
			{
				"gmail",
				"yahoo",
				"outlook",
				"hotmail",
				"hotmail_msn",
				"163",
				"hichina",
				"china5",
				"yeah",
				"tom",
				"163",
				"263",
				"sina",
				"qq",
				"exchange2007",
				"vempire"
			};
        }
		
    }
}
