/*
 * Holds one interview record as a flat set of settable properties, mostly strings, that callers
 * fill and read. There is no logic beyond one derived property. The earlier properties store into
 * private fields while the later ones are auto-properties, and both behave the same to callers.
 * datelineM parses the dateline string again on every read instead of caching it, and is hidden
 * from both JSON serializers, so serialized output carries only the raw string.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace EVLAVAN.HR.Main.Model
{
    public class InterviewInfoModel
    {
        /// <summary>
        /// Backing fields start at type defaults: null for strings and nullable ints, 0 for ints,
        /// so an unset company_id reads as 0 rather than as absent.
        /// </summary>
        private int _id;
        private string _name;
        private string _mobile;
        private string _email;
        /// <summary>
        /// Nullable, so a missing job title can be held as null instead of 0.
        /// </summary>
        private int? _job_title;
        private string _job_name;
        private string _job_desc;
        private string _depart_name;
        private string _department_name;
        private int _company_id;
        private string _commpanyName;
        private string _times;
        private string _dateline;
        private int _type;
        private string _cname;
        private int _turns_id;
        private string _turns;
        private string _cid;
        private int _enumZpProcessState;
        /// <summary>
        /// Nullable like job_title, so an unset status stays distinguishable from a status of 0.
        /// </summary>
        private int? _status;
        private string _interviewOutReason;
        private string _interviewOutRemark;
        private string _code;
        
        public int id { get => this._id; set => this._id = value; }
        public string name { get => this._name; set => this._name = value; }
        public string mobile { get => this._mobile; set => this._mobile = value; }
        public string email { get => this._email; set => this._email = value; }
        public int? job_title { get => this._job_title; set => this._job_title = value; }
        public string job_name { get => this._job_name; set => this._job_name = value; }
        public string job_desc { get => this._job_desc; set => this._job_desc = value; }
        public string depart_name { get => this._depart_name; set => this._depart_name = value; }
        public string department_name { get => this._department_name; set => this._department_name = value; }
        public int company_id { get => this._company_id; set => this._company_id = value; }
        public string commpanyName { get => this._commpanyName; set => this._commpanyName = value; }
        public string times { get => this._times; set => this._times = value; }
        /// <summary>
        /// Stored as text with no validation; assigning it changes what datelineM returns on its
        /// next read.
        /// </summary>
        public string dateline { get => this._dateline; set => this._dateline = value; }
        /// <summary>
        /// dateline 解析成的时间，解析不出时为 DateTimeM.Null
        /// </summary>
        [ScriptIgnore, Newtonsoft.Json.JsonIgnore]
        public EVLAVAN.HR.Common.DateTimeM datelineM => EVLAVAN.HR.Common.DateTimeM.Parse(this._dateline);
        public int type { get => this._type; set => this._type = value; }
        public string cname { get => this._cname; set => this._cname = value; }
        public int turns_id { get => this._turns_id; set => this._turns_id = value; }
        public string turns { get => this._turns; set => this._turns = value; }
        public string cid { get => this._cid; set => this._cid = value; }
        public int enumZpProcessState { get => this._enumZpProcessState; set => this._enumZpProcessState = value; }
        public int? status { get => this._status; set => this._status = value; }
        public string interviewOutReason { get => this._interviewOutReason; set => this._interviewOutReason = value; }
        public string interviewOutRemark { get => this._interviewOutRemark; set => this._interviewOutRemark = value; }
        public string code { get => this._code; set => this._code = value; }
        /// <summary>
        /// From here on the properties are auto-implemented and have no named backing field.
        /// </summary>
        public string rid { get; set; }
        public string rname { get; set; }
        public string rphone { get; set; }
        public string remail { get; set; }
        public string ResumeId { get; set; }
        /// <summary>
        /// Distinct from mobile because C# names are case-sensitive; each keeps its own value and
        /// neither fills the other.
        /// </summary>
        public string Mobile { get; set; }
        public string Position { get; set; }
        public string taskperson_name { get; set; }
        public string telephone { get; set; }
        public string degree { get; set; }
        public string wish { get; set; }
        public string old_linkphone { get; set; }
        public string recruitexp { get; set; }
        public string interviewer { get; set; }
        public string interview { get; set; }
        public string old_family_name { get; set; }
        public string from { get; set; }
        public string repoBatchotal { get; set; }
        public string collaborator { get; set; }
        /// <summary>
        /// customer_id and user_id are plain ints, so unset values read as 0.
        /// </summary>
        public int customer_id { get; set; }
        public int user_id { get; set; }
        /// <summary>
        /// Null until assigned, because no list is created here, so callers must check it before
        /// iterating.
        /// </summary>
        public List<CollaboratorModel> interviewers { get; set; }
    }
}
