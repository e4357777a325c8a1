/*
 * Holds one email send record: sender and recipient addresses, the recipient user, the message
 * content, an int code, an error log and int status fields. Each property is a plain get/set pair
 * over a private field with no validation, so the object only carries values between whatever
 * fills it and whatever reads it.
 */
using System.Web;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// EmailRecodeModel 的摘要说明
    /// </summary>
    public class EmailRecodeModel
    {
        string _from_email;
        public string from_email
        {
            get { return _from_email; }
            set { _from_email = value; }
        }
        string _to_email;
        public string to_email
        {
            get { return _to_email; }
            set { _to_email = value; }
        }
        string _to_user;
        public string to_user
        {
            get { return _to_user; }
            set { _to_user = value; }
        }
        /// <summary>
        /// code is a plain int with no range: a new instance reports 0, which cannot be told apart
        /// from an explicit 0.
        /// </summary>
        int _code;
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }
        string _errorlog;
        public string errorlog
        {
            get { return _errorlog; }
            set { _errorlog = value; }
        }

        /// <summary>
        /// issuccess is an int rather than a bool, so the setter stores any value it is given, and
        /// an unset instance reads 0.
        /// </summary>
        int _issuccess;
        public int issuccess
        {
            get { return _issuccess; }
            set { _issuccess = value; }
        }
        string _email_content;
        public string email_content
        {
            get { return _email_content; }
            set { _email_content = value; }
        }
        int _type;
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// type and rid are ints that are never checked here; both default to 0 on a new instance.
        /// </summary>
        int _rid;
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }
    }
}
