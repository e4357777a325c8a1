/*
 * Holds one resume as a plain mutable record: ownership and folder ids, the candidate's personal
 * details, job expectations, contact data, source-file details, a list of work-experience entries,
 * and workflow flags. There is no logic, so each property only reads or writes its own private
 * field. No value is validated, converted or derived from another. Nothing here keeps related
 * fields in step, such as age and date of birth, or file path and file name; that is up to the
 * caller.
 */
using System.Collections.Generic;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// There is no constructor, so a new instance has every int property at 0 and every nullable,
    /// string and list property at null.
    /// </summary>
    public class Resume
    {
        /// <summary>
        /// A value of 0 here cannot be told apart from an id that was never assigned.
        /// </summary>
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Being nullable, this can be null, which a caller can treat as absent, unlike the
        /// non-nullable ints that default to 0.
        /// </summary>
        private int? _fileId;

        public int? file_id
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        /// <summary>
        /// Stored as a 64-bit long while the other ids are 32-bit ints, so it holds values beyond
        /// the int range, such as 3000000000, that the int ids cannot.
        /// </summary>
        private long _fid;

        public long fid
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private int? _folderId;

        public int? folder_id
        {
            get { return _folderId; }
            set { _folderId = value; }
        }

        private int _uid;

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private int _gid;

        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Null and 0 are different states here, so code that reads this should handle null before
        /// comparing it to a number.
        /// </summary>
        private int? _sex;

        public int? sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// Stored independently of dob: setting one never updates the other, so the two can
        /// disagree.
        /// </summary>
        private int? _age;

        public int? age
        {
            get { return _age; }
            set { _age = value; }
        }

        /// <summary>
        /// Kept as text with no parsing or format check, so any string, including an empty one, is
        /// stored as given.
        /// </summary>
        private string _dob;

        public string dob
        {
            get { return _dob; }
            set { _dob = value; }
        }

        private string _education;

        public string education
        {
            get { return _education; }
            set { _education = value; }
        }

        private int? _jobYear;

        public int? job_year
        {
            get { return _jobYear; }
            set { _jobYear = value; }
        }

        private string _city;

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        private string _jobTitle;

        public string job_title
        {
            get { return _jobTitle; }
            set { _jobTitle = value; }
        }

        private string _industry;

        public string industry
        {
            get { return _industry; }
            set { _industry = value; }
        }

        /// <summary>
        /// Like the other time fields typed as string, it is not parsed, so sorting by it compares
        /// text rather than dates.
        /// </summary>
        private string _lastTime;

        public string last_time
        {
            get { return _lastTime; }
            set { _lastTime = value; }
        }

        private string _exWorkType;

        public string ex_work_type
        {
            get { return _exWorkType; }
            set { _exWorkType = value; }
        }

        private string _exCity;

        public string ex_city
        {
            get { return _exCity; }
            set { _exCity = value; }
        }

        private string _exSalary;

        public string ex_salary
        {
            get { return _exSalary; }
            set { _exSalary = value; }
        }

        private string _exJobTitle;

        public string ex_job_title
        {
            get { return _exJobTitle; }
            set { _exJobTitle = value; }
        }

        private string _jobState;

        public string job_state
        {
            get { return _jobState; }
            set { _jobState = value; }
        }

        private string _exIndustry;

        public string ex_industry
        {
            get { return _exIndustry; }
            set { _exIndustry = value; }
        }

        private string _language;

        public string language
        {
            get { return _language; }
            set { _language = value; }
        }

        private string _skill;

        public string skill
        {
            get { return _skill; }
            set { _skill = value; }
        }

        private string _email;

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _mobile;

        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        private string _tags;

        public string tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        /// <summary>
        /// A nullable 64-bit number with no unit conversion, so the caller must know its scale when
        /// turning it into a date.
        /// </summary>
        private long? _addTime;

        public long? add_time
        {
            get { return _addTime; }
            set { _addTime = value; }
        }

        /// <summary>
        /// Separate from status further down; neither property reads or changes the other.
        /// </summary>
        private int _state;

        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        private int? _source;

        public int? source
        {
            get { return _source; }
            set { _source = value; }
        }

        private string _sourceName;

        public string source_name
        {
            get { return _sourceName; }
            set { _sourceName = value; }
        }

        /// <summary>
        /// Typed as int rather than bool, so any integer is accepted, not just 0 and 1.
        /// </summary>
        private int _isRead;

        public int is_read
        {
            get { return _isRead; }
            set { _isRead = value; }
        }

        private int _cate;

        public int cate
        {
            get { return _cate; }
            set { _cate = value; }
        }

        /// <summary>
        /// Kept apart from file_vernum; the two counters are never compared or synced here.
        /// </summary>
        private int _vernum;

        public int vernum
        {
            get { return _vernum; }
            set { _vernum = value; }
        }

        /// <summary>
        /// Start and end are plain strings with no check that the start comes before the end.
        /// </summary>
        private string _workStartTime;

        public string work_start_time
        {
            get { return _workStartTime; }
            set { _workStartTime = value; }
        }

        private string _workEndTime;

        public string work_end_time
        {
            get { return _workEndTime; }
            set { _workEndTime = value; }
        }

        private string _workCompany;

        public string work_company
        {
            get { return _workCompany; }
            set { _workCompany = value; }
        }

        /// <summary>
        /// Filled separately from last_title, so the current title and the last title may hold
        /// different values for one resume.
        /// </summary>
        private string _workJobTitle;

        /// <summary>
        /// 最好工作过的职位（当前工作职位）
        /// </summary>
        public string work_job_title
        {
            get { return _workJobTitle; }
            set { _workJobTitle = value; }
        }

        private string _lastTitle;

        /// <summary>
        /// 最后一份工作职位
        /// </summary>
        public string last_title
        {
            get { return _lastTitle; }
            set { _lastTitle = value; }
        }

        /// <summary>
        /// The path is not derived from filename or checked against it, so the two can point at
        /// different files.
        /// </summary>
        private string _file;

        /// <summary>
        /// 源文件路径
        /// </summary>
        public string file
        {
            get { return _file; }
            set { _file = value; }
        }

        private string _filename;

        /// <summary>
        /// 源文件名称
        /// </summary>
        public string filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        private int _fileVernum;

        public int file_vernum
        {
            get { return _fileVernum; }
            set { _fileVernum = value; }
        }

        /// <summary>
        /// Stays null until a list is assigned, so callers must check for null before iterating.
        /// The setter keeps the very list it is given, not a copy, so later changes to that list
        /// show through this property.
        /// </summary>
        private List<Work_experience> _workList;

        public List<Work_experience> work_list
        {
            get { return _workList; }
            set { _workList = value; }
        }

        /// <summary>
        /// Stored as a bare int with no set of allowed values enforced.
        /// </summary>
        private int _k18Parse;

        /// <summary>
        /// 解析器
        /// </summary>
        public int k18_parse
        {
            get { return _k18Parse; }
            set { _k18Parse = value; }
        }

        private int _standard;

        public int standard
        {
            get { return _standard; }
            set { _standard = value; }
        }

        private int? _folderType;

        public int? folder_type
        {
            get { return _folderType; }
            set { _folderType = value; }
        }

        /// <summary>
        /// Accepts any string, including null or empty, with no format check.
        /// </summary>
        private string _thdAccount;

        public string thd_account
        {
            get { return _thdAccount; }
            set { _thdAccount = value; }
        }

        private int _status;

        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Defaults to 0 when never set, just like the other non-nullable ints.
        /// </summary>
        private int _procedureId;

        public int procedure_id
        {
            get { return _procedureId; }
            set { _procedureId = value; }
        }

        private string _deJobTitle;

        /// <summary>
        /// Another title field kept apart from job_title, ex_job_title and work_job_title; none of
        /// them is copied into another.
        /// </summary>
        public string de_job_title
        {
            get { return _deJobTitle; }
            set { _deJobTitle = value; }
        }

        /// <summary>
        /// 应聘的职位（本地库无此列时为 null）
        /// </summary>
        public List<string> applyJobs { get; set; }

    }
}
