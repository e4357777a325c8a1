/*
 * Holds one stored email row: the ids that link it to an account and a server message, the sender,
 * recipients and subject, the body with its storage encoding, and int flags for read state, send
 * result and server retrieval. Every property is a get/set pair over a private field. Only date
 * changes what it is given, clamping negatives to zero. Numeric widths are mixed: id, date and
 * create_time are long, while uid and email_id are int. Values copied from the long fields into
 * int fields can therefore lose range.
 */
namespace EVLAVAN.HR.Model
{
    public class e_email_data
    {

        /// <summary>
        /// id is a long while uid and email_id are ints, so ids larger than int.MaxValue can only
        /// be kept in this field.
        /// </summary>
        long _id;
        /// <summary>
        /// 数据库id
        /// </summary>
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _uid;
        /// <summary>
        /// 账户id
        /// </summary>
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        int _email_id;
        /// <summary>
        /// 邮件id
        /// </summary>
        public int email_id
        {
            get { return _email_id; }
            set { _email_id = value; }
        }

        /// <summary>
        /// Recipient, sender, cc and bcc are stored as single strings with no parsing or checks.
        /// Any splitting of several addresses has to happen outside this class.
        /// </summary>
        string _to_email;
        /// <summary>
        /// 收件人邮箱
        /// </summary>
        public string to_email
        {
            get { return _to_email; }
            set { _to_email = value; }
        }

        string _server_id;
        /// <summary>
        /// 服务器邮件id
        /// </summary>
        public string server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        string _inbox_id;
        /// <summary>
        /// 服务器收件箱id
        /// </summary>
        public string inbox_id
        {
            get { return _inbox_id; }
            set { _inbox_id = value; }
        }

        string _from_email;
        /// <summary>
        /// 发件人邮箱
        /// </summary>
        public string from_email
        {
            get { return _from_email; }
            set { _from_email = value; }
        }

        string _cc;
        /// <summary>
        /// 抄送人
        /// </summary>
        public string cc
        {
            get { return _cc; }
            set { _cc = value; }
        }

        string _bcc;
        /// <summary>
        /// 密送人
        /// </summary>
        public string bcc
        {
            get { return _bcc; }
            set { _bcc = value; }
        }

        string _display_name;
        /// <summary>
        /// 发件人名称
        /// </summary>
        public string display_name
        {
            get { return _display_name; }
            set { _display_name = value; }
        }

        string _subject;
        /// <summary>
        /// 邮件主题
        /// </summary>
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        long _date;
        /// <summary>
        /// 邮件日期
        /// </summary>
        public long date
        {
            get { return _date; }
            // A negative value is clamped on assignment. Setting -5 stores 0, and setting 1700
            // stores 1700, so date never reads below 0. create_time has no such clamp and keeps
            // negatives.
            set { if (value < 0) { _date = 0; } else { _date = value; } }
        }

        string _attach_id;
        /// <summary>
        /// 邮件附件
        /// </summary>
        public string attach_id
        {
            get { return _attach_id; }
            set { _attach_id = value; }
        }

        string _content;
        /// <summary>
        /// 邮件内容
        /// </summary>
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// encode is only stored next to content. Nothing here applies it, and content is returned
        /// exactly as set.
        /// </summary>
        string _encode;
        /// <summary>
        /// 邮件内容存储编码
        /// </summary>
        public string encode
        {
            get { return _encode; }
            set { _encode = value; }
        }

        /// <summary>
        /// client_inbox and agreement are ints with no range check. Each reads 0 until it is
        /// assigned.
        /// </summary>
        int _client_inbox;
        /// <summary>
        /// 客户端收件箱标志
        /// </summary>
        public int client_inbox
        {
            get { return _client_inbox; }
            set { _client_inbox = value; }
        }

        int _agreement;
        /// <summary>
        /// 邮件协议
        /// </summary>
        public int agreement
        {
            get { return _agreement; }
            set { _agreement = value; }
        }

        long _create_time;
        /// <summary>
        /// 创建日期
        /// </summary>
        public long create_time
        {
            get { return _create_time; }
            set { _create_time = value; }
        }

        /// <summary>
        /// The 0 and 1 meanings in the summary are not enforced, so any int is stored. A new
        /// instance reads 0, which the summary lists as unread.
        /// </summary>
        int _is_read;
        /// <summary>
        /// 是否已读   0 未读    1已读
        /// </summary>
        public int is_read
        {
            get { return _is_read; }
            set { _is_read = value; }
        }

        string _remark;
        /// <summary>
        /// 保留
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// As with is_read, the setter accepts any int. An unset record reads 0, which the summary
        /// lists as a failed send.
        /// </summary>
        int _send_flag;
        /// <summary>
        /// 邮件发送状态   0 发送失败    1发送成功
        /// </summary>
        public int send_flag
        {
            get { return _send_flag; }
            set { _send_flag = value; }
        }

        string _client_label;
        /// <summary>
        /// 客户端b标签
        /// </summary>
        public string client_label
        {
            get { return _client_label; }
            set { _client_label = value; }
        }

        string _send_error;
        /// <summary>
        /// 邮件发送失败日志
        /// </summary>
        public string send_error
        {
            get { return _send_error; }
            set { _send_error = value; }
        }

        /// <summary>
        /// server_flag defaults to 0 and takes any int without a check.
        /// </summary>
        int _server_flag;
        /// <summary>
        /// 是否收取服务器邮件标识
        /// </summary>
        public int server_flag
        {
            get { return _server_flag; }
            set { _server_flag = value; }
        }

    }
}
