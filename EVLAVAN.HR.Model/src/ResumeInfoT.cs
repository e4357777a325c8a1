/*
 * Holds one resume record as a flat set of public auto-properties with no logic, validation or
 * shared state, so other code can fill and read its values in any order.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Every member is a get/set auto-property, so a new instance holds null for each string and 0
    /// for each int until it is set; nothing here checks ranges or formats.
    /// </summary>
    public class ResumeInfoT
    {
        public string id
        {
            get;
            set;
        }
        public string name
        {
            get;
            set;
        }
        public string resumeId
        {
            get;
            set;
        }
        public string number
        {
            get;
            set;
        }
        public string jobId
        {
            get;
            set;
        }
        public string jobName
        {
            get;
            set;
        }
        /// <summary>
        /// lastModifyDate, sendDate and putDate are plain ints, so whatever encoding they carry is
        /// decided by the code that sets and reads them, and an unset one reads as 0.
        /// </summary>
        public int lastModifyDate
        {
            get;
            set;
        }
        public int sendDate
        {
            get;
            set;
        }
        public int putDate
        {
            get;
            set;
        }
        /// <summary>
        /// status and resumeType are bare ints with no enum or bounds here, so any value, including
        /// a negative one, is accepted.
        /// </summary>
        public int status
        {
            get;
            set;
        }
        public int resumeType
        {
            get;
            set;
        }
        /// <summary>
        /// uid and gid are ints while id and resumeId are strings, so the two kinds of identifier
        /// cannot be compared without a conversion.
        /// </summary>
        public int uid
        {
            get;
            set;
        }
        public int gid
        {
            get;
            set;
        }
        public string account
        {
            get;
            set;
        }
        public string keyFile
        {
            get;
            set;
        }
        public string pageTurnFlag
        {
            get;
            set;
        }
        public string sort
        {
            get;
            set;
        }
        public string re_jobtime
        {
            get;
            set;
        }
        public string re_self
        {
            get;
            set;
        }
        public string re_company
        {
            get;
            set;
        }
        public string re_jobname
        {
            get;
            set;
        }
        public string re_description
        {
            get;
            set;
        }
        public string userinfo_forsend
        {
            get;
            set;
        }
        public string fileName
        {
            get;
            set;
        }
        public int sex
        {
            get;
            set;
        }
        public int age
        {
            get;
            set;
        }
        public string education
        {
            get;
            set;
        }
        public string city
        {
            get;
            set;
        }
        public int job_year
        {
            get;
            set;
        }
        /// <summary>
        /// dob is a string and age is a separate int; neither is derived from the other, so they
        /// can disagree if set independently.
        /// </summary>
        public string dob
        {
            get;
            set;
        }
        public string md5_value
        {
            get;
            set;
        }
        public string dep_id
        {
            get;
            set;
        }
        public string resume_address
        {
            get;
            set;
        }
        /// <summary>
        /// create_date and modify_date are separate from lastModifyDate, and nothing here keeps
        /// them in step.
        /// </summary>
        public int create_date
        {
            get;
            set;
        }
        public int modify_date
        {
            get;
            set;
        }
        public string email
        {
            get;
            set;
        }
        /// <summary>
        /// is_private_num is an int rather than a bool, so callers must agree on which values count
        /// as set; unset, it reads as 0.
        /// </summary>
        public int is_private_num
        {
            get;
            set;
        }
    }
}
