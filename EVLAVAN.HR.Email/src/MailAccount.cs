/*
 * Holds the settings of one mail account: its address and login, the SMTP and POP server host
 * names, ports and security flags, and how often mail is received and how long it is kept. Most
 * members are plain stored values. The derived read-only properties split a stored string at its
 * first '@' or '.' each time they are read. Each of them throws when its source string is null,
 * empty or whitespace, and returns an empty string when the separator is missing, so callers must
 * set the source before reading these.
 */
using System;

namespace EVLAVAN.HR.Email
{
    public class MailAccount
    {
        #region 存 储 类 型
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string MailAddress { get; set; }
        /// <summary>
        /// 邮箱地址域
        /// </summary>
        public string MailAddressDomain
        {
            get
            {
                // Reading this before MailAddress is set throws a plain Exception rather than
                // returning an empty string.
                if (String.IsNullOrWhiteSpace(MailAddress))
                {
                    throw new Exception("获取 MailAddressDomain 时不能有 MailAddress 为空！");
                }
                // Only the first '@' counts, so anything after a second '@' stays part of the
                // domain.
                int pos = MailAddress.IndexOf('@');
                if (pos >= 0)
                {
                    return MailAddress.Substring(pos + 1, MailAddress.Length - pos - 1);
                }
                else
                {
                    // An address with no '@' yields an empty domain instead of an exception.
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Backing field that MailUserName reads and writes without change; it is never filled in
        /// from MailAddress.
        /// </summary>
        private string _mailUserName;
        /// <summary>
        /// 邮箱登录账户名
        /// </summary>
        public string MailUserName
        {
            get { return _mailUserName; }
            set { _mailUserName = value; }
        }

        /// <summary>
        /// SMTP 地址
        /// </summary>
        public string SmtpUrl { get; set; }

        /// <summary>
        /// SMTP 地址子域前缀
        /// </summary>
        public string SmtpUrlPrefix
        {
            get
            {
                if (String.IsNullOrWhiteSpace(SmtpUrl))
                {
                    throw new Exception("获取 SmtpUrlPrefix 时不能有 SmtpUrl 为空！");
                }
                // The prefix is everything before the first dot, so "smtp.example.com" gives pos 4
                // and "smtp".
                int pos = SmtpUrl.IndexOf('.');
                if (pos >= 0)
                {
                    return SmtpUrl.Substring(0, pos);
                }
                else
                {
                    // A host with no dot has no prefix, so the empty string is returned even
                    // though the whole host is non-empty.
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// SMTP 地址子域
        /// </summary>
        public string SmtpUrlDomain
        {
            get
            {
                if (String.IsNullOrWhiteSpace(SmtpUrl))
                {
                    throw new Exception("获取 SmtpUrlPrefix 时不能有 SmtpUrl 为空！");
                }
                int pos = SmtpUrl.IndexOf('.');
                if (pos >= 0)
                {
                    // "smtp.example.com" has length 16 and pos 4, so Substring(5, 11) returns
                    // "example.com"; deeper names keep all later labels.
                    return SmtpUrl.Substring(pos + 1, SmtpUrl.Length - pos - 1);
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// SMTP 端口
        /// </summary>
        public int SmtpPort { get; set; }
        /// <summary>
        /// SMTP SSL 设置
        /// </summary>
        public bool SmtpSSL { get; set; }
        /// <summary>
        /// SMTP TLS 设置
        /// </summary>
        public bool SmtpTLS { get; set; }
        /// <summary>
        /// SMTP 认证设置
        /// </summary>
        public bool SmtpAuth { get; set; }

        /// <summary>
        /// POP 地址
        /// </summary>
        public string PopUrl { get; set; }

        /// <summary>
        /// POP 地址子域前缀
        /// </summary>
        public string PopUrlPrefix
        {
            get
            {
                if (String.IsNullOrWhiteSpace(PopUrl))
                {
                    throw new Exception("获取 PopUrlPrefix 时不能有 PopUrl 为空！");
                }
                // Splits PopUrl at its first dot in the same way as the SMTP prefix.
                int pos = PopUrl.IndexOf('.');
                if (pos >= 0)
                {
                    return PopUrl.Substring(0, pos);
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// POP 地址子域
        /// </summary>
        public string PopUrlDomain
        {
            get
            {
                if (String.IsNullOrWhiteSpace(PopUrl))
                {
                    throw new Exception("获取 PopUrlPrefix 时不能有 PopUrl 为空！");
                }
                int pos = PopUrl.IndexOf('.');
                if (pos >= 0)
                {
                    // Returns everything after the first dot, for example "example.com" from
                    // "pop.example.com".
                    return PopUrl.Substring(pos + 1, PopUrl.Length - pos - 1);
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// POP 地址前缀，可以存储从 ISP 获得的附加信息
        /// </summary>
        public string PopUrlPrefixEx { get; set; }

        /// <summary>
        /// POP 端口
        /// </summary>
        public int PopPort { get; set; }

        /// <summary>
        /// POP SSL 设置
        /// </summary>
        public bool PopSSL { get; set; }

        /// <summary>
        /// 自动接收邮件设置
        /// </summary>
        public bool AutoSetting { get; set; }

        /// <summary>
        /// 接收方式
        /// </summary>
        public int ReceiveType { get; set; }

        /// <summary>
        /// 是否定时接收
        /// </summary>
        public bool IsReceive { get; set; }

        /// <summary>
        /// 接收时间间隔为 ReceiveTime 分钟
        /// </summary>
        public int ReceiveTime { get; set; }

        /// <summary>
        /// 信件默认保留 HoldTime 天
        /// </summary>
        public int HoldTime { get; set; }
        #endregion
    }
}
