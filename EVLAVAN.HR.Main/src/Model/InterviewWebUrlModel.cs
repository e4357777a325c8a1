/*
 * Holds the values for an interview web link: uid, gid and rid, a name and company, a type,
 * can_submit, and the two long values time and dateline. Each property wraps its field with no
 * checks.
 */
using System.Web.Script.Serialization;

namespace EVLAVAN.HR.Main.Model
{
    public class InterviewWebUrlModel
    {
        private int _uid;
        private int _gid;
        private int _rid;
        private string _name;
        private string _company;
        /// <summary>
        /// time and dateline are longs, so they accept values beyond the int range.
        /// </summary>
        private long _time;
        private int _type;
        private int _can_submit;
        private long _dateline;

        public int uid { get => _uid; set => _uid = value; }
        public int gid { get => _gid; set => _gid = value; }
        public int rid { get => _rid; set => _rid = value; }
        public string name { get => _name; set => _name = value; }
        public string company { get => _company; set => _company = value; }
        public long time { get => _time; set => _time = value; }
        public int type { get => _type; set => _type = value; }
        public int can_submit { get => _can_submit; set => _can_submit = value; }
        public long dateline { get => _dateline; set => _dateline = value; }
    }
}
