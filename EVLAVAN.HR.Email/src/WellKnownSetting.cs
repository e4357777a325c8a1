/*
 * Shared read-only defaults for mail servers: host-name prefixes ending in a dot, and the plain
 * and SSL ports for SMTP and POP3.
 */
namespace EVLAVAN.HR.Email
{
    public class WellKnownSetting
    {
        public static readonly string Smtp_Url_Smtp = "smtp.";
        public static readonly string Smtp_Url_Mail = "mail.";
        public static readonly int Smtp_Port = 25;
        public static readonly int Smtp_Port_SSL = 465;

        public static readonly string Pop_Url_Pop = "pop.";
        public static readonly string Pop_Url_Pop3 = "pop3.";
        public static readonly string Pop_Url_Mail = "mail.";
        public static readonly int Pop_Port = 110;
        public static readonly int Pop_Port_SSL = 995;
    }
}
