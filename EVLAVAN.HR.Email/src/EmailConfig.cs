/*
 * Holds one mail account's server settings: host, port and SSL flag for each of SMTP, POP and
 * IMAP, plus flags for SMTP TLS, SMTP authentication and whether the user name equals the address.
 * Every property is virtual and only reads or writes its backing field, with no checks. A new
 * instance starts with null strings, zero ports and false flags until a caller fills it, as
 * EmailConfigRepository.GetByMailType does.
 */
using EVLAVAN.HR.Common;
using OpenEmail;

namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// 电子邮箱账户配置
    /// </summary>
    public class EmailConfig
    {
        /// <summary>
        /// Receives the lower-cased lookup key from GetByMailType, including unknown keys that fall
        /// into its default branch.
        /// </summary>
        private string emailType;
        private string smtpAddr;
        /// <summary>
        /// Not range-checked. GetByMailType uses 465 for its SSL entries and 25 for its plain ones,
        /// except the yeah/tom entry, which pairs 25 with SSL and TLS.
        /// </summary>
        private int smtpPort;
        private bool isSmtpSsl;
        /// <summary>
        /// Independent of isSmtpSsl. GetByMailType sets it true only for yeah/tom; every other
        /// entry leaves it false.
        /// </summary>
        private bool isSmtpTls;
        /// <summary>
        /// GetByMailType never assigns this, so configs built there report false until a caller
        /// sets it.
        /// </summary>
        private bool isSmtpAuth;
        private string popAddr;
        private int popPort;
        private bool isPopSsl;
        /// <summary>
        /// GetByMailType never assigns this either, so it stays false unless set elsewhere.
        /// </summary>
        private bool isUserNameEqualAddress;
        /// <summary>
        /// GetByMailType can leave this as an empty string while IMAPPort still holds 143. A
        /// nonzero port therefore does not imply that an IMAP host is set.
        /// </summary>
        private string imapAddr;
        private int imapPort;
        private bool isImapSsl;

        /// <summary>
        /// Because the properties are virtual, a derived type may override any accessor. The
        /// NoInlining attributes keep each accessor an actual call rather than letting the JIT fold
        /// it into the caller.
        /// </summary>
        public virtual string EmailType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return emailType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				emailType = value;
			}
		}

        public virtual string SMTPAddr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return smtpAddr;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				smtpAddr = value;
			}
		}

        /// <summary>
        /// Accepts any int, including 0 or negative values. The meaning depends on the matching
        /// SSL/TLS flags.
        /// </summary>
        public virtual int SMTPPort
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return smtpPort;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				smtpPort = value;
			}
		}

        public virtual bool IsSmtpSSL
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isSmtpSsl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isSmtpSsl = value;
			}
		}

        public virtual bool IsSmtpTLS
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isSmtpTls;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isSmtpTls = value;
			}
		}
        /// <summary>
        /// SMTP服务器是否需要验证权限
        /// </summary>
        public virtual bool IsSmtpAuth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isSmtpAuth;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isSmtpAuth = value;
			}
		}

        public virtual string POPAddr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return popAddr;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				popAddr = value;
			}
		}

        /// <summary>
        /// Also unchecked. The repository uses 995 with IsPopSSL true and 110 with it false.
        /// </summary>
        public virtual int POPPort
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return popPort;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				popPort = value;
			}
		}

        public virtual bool IsPopSSL
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isPopSsl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isPopSsl = value;
			}
		}

        public virtual bool IsUserNameEqualAddress
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isUserNameEqualAddress;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isUserNameEqualAddress = value;
			}
		}

        public virtual string IMAPAddr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return imapAddr;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				imapAddr = value;
			}
		}

        /// <summary>
        /// Also unchecked. The repository uses 993 or 143, and sometimes stores 143 beside an empty
        /// IMAPAddr.
        /// </summary>
        public virtual int IMAPPort
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return imapPort;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				imapPort = value;
			}
		}

        public virtual bool IsImapSSL
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isImapSsl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isImapSsl = value;
			}
		}
    }
}
