/*
 * Carries a wider resume record as a mutable data object, with one private backing field per
 * public property. No accessor validates, converts or links values: each setter stores what it
 * receives and each getter returns it, so strings default to null and ints to 0 until assigned.
 * Dates here are ints, while text values such as education, city and dob are free strings.
 */
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// The properties are independent, so setting one never changes another. Callers must keep
    /// related values, such as jobId and jobName, consistent themselves.
    /// </summary>
    public class ResumeInfoP
    {
        private string _id;
        private string _name;
        private string _resumeId;
        private string _number;
        private string _jobId;
        private string _jobName;
        /// <summary>
        /// The date fields here and create_date and modify_date below are ints. Because 0 is both
        /// the default and a value a caller may set, an unassigned date cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int _lastModifyDate;
        private int _sendDate;
        private int _putDate;
        private int _status;
        private int _resumeType;
        private int _uid;
        private int _gid;
        private string _account;
        private string _keyFile;
        private string _pageTurnFlag;
        private string _sort;
        private string _re_jobtime;
        private string _re_self;
        private string _re_company;
        private string _re_jobname;
        private string _re_description;
        private string _userinfo_forsend;
        private string _fileName;
        private int _sex;
        private int _age;
        private string _education;
        private string _city;
        private int _job_year;
        private string _dob;
        private string _md5_value;
        private string _dep_id;
        private string _resume_address;
        private string _email;
        private string _resTypeName;
        private int _create_date;
        private int _modify_date;
        private string _package;

        /// <summary>
        /// id is a string here, while ResumeInfo keeps its identifier as an int, so moving a value
        /// between the two classes needs an explicit conversion.
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string resumeId
        {
            get { return _resumeId; }
            set { _resumeId = value; }
        }

        public string number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string jobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }

        public string jobName
        {
            get { return _jobName; }
            set { _jobName = value; }
        }

        public int lastModifyDate
        {
            get { return _lastModifyDate; }
            set { _lastModifyDate = value; }
        }

        public int sendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }   
        

        public int putDate
        {
            get { return _putDate; }
            set { _putDate = value; }
        }

        /// <summary>
        /// Any int is accepted for status and resumeType; the class defines no set of allowed
        /// values.
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        public int resumeType
        {
            get { return _resumeType; }
            set { _resumeType = value; }
        }

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// uid and gid are plain ints with no range check.
        /// </summary>
        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        public string account
        {
            get { return _account; }
            set { _account = value; }
        }

        /// <summary>
        /// keyFile, pageTurnFlag and sort are strings stored as given, and nothing in the class
        /// interprets them.
        /// </summary>
        public string keyFile
        {
            get { return _keyFile; }
            set { _keyFile = value; }
        }

        public string pageTurnFlag
        {
            get { return _pageTurnFlag; }
            set { _pageTurnFlag = value; }
        }

        public string sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public string re_jobtime
        {
            get { return _re_jobtime; }
            set { _re_jobtime = value; }
        }

        public string re_self
        {
            get { return _re_self; }
            set { _re_self = value; }
        }

        public string re_company
        {
            get { return _re_company; }
            set { _re_company = value; }
        }

        public string re_jobname
        {
            get { return _re_jobname; }
            set { _re_jobname = value; }
        }

        public string re_description
        {
            get { return _re_description; }
            set { _re_description = value; }
        }

        public string userinfo_forsend
        {
            get { return _userinfo_forsend; }
            set { _userinfo_forsend = value; }
        }

        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// sex, age and job_year accept any int, including negative values, because the setters do
        /// not check.
        /// </summary>
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public int age
        {
            get { return _age; }
            set { _age = value; }
        }

        public string education
        {
            get { return _education; }
            set { _education = value; }
        }

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        public int job_year
        {
            get { return _job_year; }
            set { _job_year = value; }
        }

        /// <summary>
        /// dob is a string, so its format is whatever the caller supplies.
        /// </summary>
        public string dob
        {
            get { return _dob; }
            set { _dob = value; }
        }

        /// <summary>
        /// The class stores md5_value as given and computes nothing from the other fields.
        /// </summary>
        public string md5_value
        {
            get { return _md5_value; }
            set { _md5_value = value; }
        }

        public string dep_id
        {
            get { return _dep_id; }
            set { _dep_id = value; }
        }

        /// <summary>
        /// resume_address and email are kept as raw strings with no format check.
        /// </summary>
        public string resume_address
        {
            get { return _resume_address; }
            set { _resume_address = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string resTypeName
        {
            get { return _resTypeName; }
            set { _resTypeName = value; }
        }

        public int create_date
        {
            get { return _create_date; }
            set { _create_date = value; }
        }

        /// <summary>
        /// modify_date and lastModifyDate are separate fields, so writing one leaves the other
        /// unchanged.
        /// </summary>
        public int modify_date
        {
            get { return _modify_date; }
            set { _modify_date = value; }
        }

        /// <summary>
        /// The setter comes before the getter here; accessor order has no effect on behavior.
        /// </summary>
        public string package
        {
            set { _package = value; }
            get { return _package; }
        }
    }
}
