/*
 * Holds one email's full record: recipients, body, attachments, and the name, position and process
 * linked to it. The raw to_email and cc strings are stored as given and are parsed again through
 * email_function.GetEmail on every read of the json properties. client_label cleans its value as
 * it is stored, and process_time formats its value as it is read.
 */
using System.Collections.Generic;

using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
    public class e_email_data_detailed
    {
        private string _client_label;
        public long id { get; set; }

        public int email_id { get; set; }

        public string to_email { get; set; }

        public string server_id { get; set; }

        public string inbox_id { get; set; }

        public int agreement { get; set; }

        /// <summary>
        /// Builds a fresh list on each read, so edits to the returned list are not kept; to_email
        /// keeps its stored text.
        /// </summary>
        public List<email_display> to_email_json
        {
            get
            {
                List<email_display> _to = new List<email_display>();
                _to.AddRange(email_function.GetEmail(to_email));
                return _to;
            }
        }

        public string from_email { get; set; }

        public string display_name { get; set; }

        public string cc { get; set; }

        public List<email_display> cc_email_json
        {
            get
            {
                List<email_display> _cc = new List<email_display>();
                _cc.AddRange(email_function.GetEmail(cc));
                return _cc;
            }
        }

        public string bcc { get; set; }

        public string subject { get; set; }

        public long date { get; set; }

        public string attach_id { get; set; }

        public List<e_email_attch> files { get; set; }

        
        public string content { get; set; }


        public int client_inbox { get; set; }

        public int flag { get; set; }
        
        /// <summary>
        /// 标签
        /// </summary>
        public string client_label {
            get { return _client_label; }
            // A label equal to CommParams.OTHER_TXT_TAG is stored as an empty string, so reads
            // never return that tag; null stays null.
            set { 
                _client_label=value;
                if(!string.IsNullOrEmpty(_client_label))
                {
                    if(_client_label==CommParams.OTHER_TXT_TAG)
                    {
                        _client_label="";
                    }
                }
            }
        }

        public string rid { get; set; }

        public string name { get; set; }

        public string position { get; set; }

        public string process { get; set; }

        public long process_time_stamp { get; set; }

        /// <summary>
        /// Derived on each read: process_time_stamp is converted by ConvertObjectData.GetDateTime
        /// and shown as "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public string process_time {
            get { return ConvertObjectData.GetDateTime(process_time_stamp).ToString("yyyy-MM-dd HH:mm:ss"); }
        }
    }
}
