/*
 * Carries the core data of one interview: type, job, name, the numeric uid, gid and company_id, a
 * text dateline, sms_id, mail and code. Each property only reads and writes its private field, so
 * unset ints read 0 and unset strings read null.
 */
using System.Web.Script.Serialization;

namespace EVLAVAN.HR.Main.Model
{
    public class InterviewModel
    {
        private int _id;
        private int _type;
        private string _job;
        private string _name;
        private int _uid;
        private int _gid;
        private int _company_id;
        /// <summary>
        /// dateline is a string here, while InterviewWebUrlModel stores its dateline as a long, so
        /// the two values are not interchangeable without conversion.
        /// </summary>
        private string _dateline;
        private string _sms_id;
        private string _mail;
        private string _code;
        public int id { get => _id; set => _id = value; }
        public int type { get => _type; set => _type = value; }
        public string job { get => _job; set => _job = value; }
        public string name { get => _name; set => _name = value; }
        public int uid { get => _uid; set => _uid = value; }
        public int gid { get => _gid; set => _gid = value; }
        public int company_id { get => _company_id; set => _company_id = value; }
        public string dateline { get => _dateline; set => _dateline = value; }
        public string sms_id { get => _sms_id; set => _sms_id = value; }
        public string mail { get => _mail; set => _mail = value; }
        public string code { get => _code; set => _code = value; }
    }
}
