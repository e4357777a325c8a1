/*
 * Represents one row of an email list, keeping raw stored fields and exposing derived ones
 * computed on read. The client_inbox value decides who appears in from_email_json and whether the
 * stored send_flag is reported, so set it before reading those two. Setters on client_label,
 * position and process clean empty or tag values as they are stored.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
    public class e_email_data_table
    {
        private int _send_flag;
        private string _client_label;
        private string _position;
        private string _process;

        public long id { get; set; }
        public int email_id { get; set; }
        public string email { get; set; }
        public string to_email { get; set; }
        public string server_id { get; set; }
        public string inbox_id { get; set; }
        public int agreement { get; set; }

        public string from_email { get; set; }

        public string display_name { get; set; }

        /// <summary>
        /// For client_inbox 1, 4 or 5 the sender appears as a single entry; any other value lists
        /// the parsed to_email recipients instead. A new list is built on each read.
        /// </summary>
        public List<email_display> from_email_json
        {
            get
            {
                List<email_display> _from_email = new List<email_display>();
                if (client_inbox == 1 || client_inbox == 4 || client_inbox == 5)
                {
                    email_display _display_email = new email_display();
                    _display_email.email = from_email;
                    _display_email.display_name = string.IsNullOrEmpty(display_name) ? "" : display_name.Split('@')[0];
                    _from_email.Add(_display_email);
                }
                else
                {
                    _from_email.AddRange(email_function.GetEmail(to_email));
                }
                return _from_email;
            }
        }

        /// <summary>
        /// 抄送谁
        /// </summary>
        public string cc { get; set; }

        public string subject { get; set; }

        public long date { get; set; }

        public string attach_id { get; set; }

        /// <summary>
        /// 1 when attach_id holds any text, 0 when it is null or empty; the attachments themselves
        /// are not checked.
        /// </summary>
        public int file
        {
            get
            {
                return string.IsNullOrEmpty(attach_id) ? 0 : 1;
            }
        }

        public int client_inbox { get; set; }

        public int is_read { get; set; }

        /// <summary>
        /// Only client_inbox 3 returns the stored value; every other inbox reports 1, whatever was
        /// assigned.
        /// </summary>
        public int send_flag
        {
            get
            {
                if (client_inbox == 3)
                {
                    return _send_flag;
                }
                else
                {
                    return 1;
                }
            }
            set
            {
                _send_flag = value;
            }
        }

        /// <summary>
        /// 错误原因
        /// </summary>
        public string send_error { get; set; }

        public string client_label
        {
            get
            {
                return _client_label;
            }
            set
            {
                _client_label = value;
                // The CommParams.OTHER_TXT_TAG value is stored as "", the same rule as in the
                // detailed model.
                if (!string.IsNullOrEmpty(_client_label) && _client_label == CommParams.OTHER_TXT_TAG)
                {
                    _client_label = "";
                }
            }
        }

        public long email_resume_id { get; set; }

        public int flag { get; set; }

        public string rid { get; set; }

        public string name { get; set; }

        /// <summary>
        /// A null or empty assignment stores "无"; if the setter is never called, the getter still
        /// returns null.
        /// </summary>
        public string position
        {
            get {
                return _position;
            }
            set {
                if(string.IsNullOrEmpty(value))
                {
                    _position = "无";
                }else
                {
                    _position=value;
                }
            }
        }

        /// <summary>
        /// Follows the same rule as position.
        /// </summary>
        public string process
        {
            get
            {
                return _process;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    _process = "无";
                }
                else
                {
                    _process = value;
                }
            }
        }

        public long process_time_stamp { get; set; }

        /// <summary>
        /// Formatted from process_time_stamp as "yyyy-MM-dd HH:mm:ss" on each read, via
        /// ConvertObjectData.GetDateTime.
        /// </summary>
        public string process_time
        {
            get
            {
                return ConvertObjectData.GetDateTime(process_time_stamp).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public string msg { get; set; }
    }
}
