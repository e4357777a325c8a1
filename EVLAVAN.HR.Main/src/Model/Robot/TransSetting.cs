/*
 * Holds the settings of one forwarding task as plain properties: access options, schedule, mail
 * account and custom SMTP details, filters, recipients and templates. No member checks its values.
 * Only the constructor sets one, giving expired 30, while strings and lists start null and other
 * ints 0.
 */
namespace EVLAVAN.HR.Main.Model.Robot
{
    public class TransSetting
    {
        public string password { get; set; }
        public string reminder { get; set; }
        public int expired { get; set; }
        /// <summary>
        /// use_logo_coname is an int, not a bool, like the other switches here: post_email,
        /// use_smtp and holiday_not_send.
        /// </summary>
        public int use_logo_coname { get; set; }
        public string company_name { get; set; }
        public int post_email { get; set; }
        public int mail_type { get; set; }
        public string mail_content { get; set; }

        /// <summary>
        /// 转发任务ID（新任务为 null）与名称
        /// </summary>
        public string io_id { get; set; }
        public string io_name { get; set; }

        /// <summary>
        /// 开始时间、重复方式、节假日不发送
        /// </summary>
        public string start_time { get; set; }
        public int time_pattern { get; set; }
        public int holiday_not_send { get; set; }

        /// <summary>
        /// 邮件标题、密钥与访问密码
        /// </summary>
        public string mail_title { get; set; }
        public string mail_key { get; set; }
        public string mail_password { get; set; }

        /// <summary>
        /// 发件邮箱与自定义 SMTP
        /// </summary>
        public string myMailAccount { get; set; }
        public int use_smtp { get; set; }
        public string smtp_diy_service { get; set; }
        public string smtp_diy_addr { get; set; }
        public string smtp_diy_user { get; set; }
        public string smtp_diy_pass { get; set; }
        /// <summary>
        /// The port is an int, but smtp_diy_ssl below it is a string, so the SSL choice is kept as
        /// text.
        /// </summary>
        public int smtp_diy_port { get; set; }
        public string smtp_diy_ssl { get; set; }

        /// <summary>
        /// 筛选条件与收件人
        /// </summary>
        public System.Collections.Generic.List<Task_other_filter> filterlist { get; set; }
        /// <summary>
        /// filterlist and tolist start null, so code that adds to them must create the list first.
        /// </summary>
        public System.Collections.Generic.List<Task_to_email> tolist { get; set; }
        public string source_ids { get; set; }
        public string open_work_site_ids { get; set; }

        /// <summary>
        /// 转发方式
        /// </summary>
        public string post_message { get; set; }

        /// <summary>
        /// 转发模板：内容、标题、收件人与邮箱后缀
        /// </summary>
        public string cont_tmp { get; set; }
        public string title_tmp { get; set; }
        public string user_tmp { get; set; }
        public string email_suffix { get; set; }

        /// <summary>
        /// A new setting gets an expiry of 30 instead of 0; any value assigned after construction
        /// replaces it.
        /// </summary>
        public TransSetting()
        {
            // Without this line a new setting would carry an expiry of 0.
            expired = 30;
        }
    }
}
