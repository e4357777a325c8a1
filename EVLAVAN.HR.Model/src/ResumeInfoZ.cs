/*
 * Holds one resume record as a mutable set of values: each public property reads and writes its
 * own private backing field directly, with no validation, conversion or state shared between
 * members. No order of calls is required, and any property may be set or read at any time. An
 * unset string property reads as null, and an unset int or long reads as 0.
 */
namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// No constructor is declared, so only the implicit parameterless one exists, and every value
	/// must be assigned through the setters after the object is created.
	/// </summary>
	public class ResumeInfoZ
	{
		/// <summary>
		/// Every field and property pair below follows one pattern: the setter stores the value as
		/// given, so a null string or an out-of-range number passes through unchanged.
		/// </summary>
		private string _id;

		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		private string _name;

		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		/// <summary>
		/// resumeId is the only 64-bit number in the class, so copying it into an int elsewhere
		/// would lose values above 2,147,483,647.
		/// </summary>
		private long _resumeId;

		public long resumeId
		{
			get
			{
				return this._resumeId;
			}
			set
			{
				this._resumeId = value;
			}
		}

		private string _number;

		public string number
		{
			get
			{
				return this._number;
			}
			set
			{
				this._number = value;
			}
		}

		private string _jobId;

		public string jobId
		{
			get
			{
				return this._jobId;
			}
			set
			{
				this._jobId = value;
			}
		}

		private string _jobName;

		public string jobName
		{
			get
			{
				return this._jobName;
			}
			set
			{
				this._jobName = value;
			}
		}

		/// <summary>
		/// The date values are plain int fields, and the code attaches no unit or format to them,
		/// so their meaning comes entirely from whatever code fills them.
		/// </summary>
		private int _lastModifyDate;

		public int lastModifyDate
		{
			get
			{
				return this._lastModifyDate;
			}
			set
			{
				this._lastModifyDate = value;
			}
		}

		private int _sendDate;

		public int sendDate
		{
			get
			{
				return this._sendDate;
			}
			set
			{
				this._sendDate = value;
			}
		}

		private int _putDate;

		public int putDate
		{
			get
			{
				return this._putDate;
			}
			set
			{
				this._putDate = value;
			}
		}

		private int _status;

		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}

		private int _resumeType;

		public int resumeType
		{
			get
			{
				return this._resumeType;
			}
			set
			{
				this._resumeType = value;
			}
		}

		private int _uid;

		public int uid
		{
			get
			{
				return this._uid;
			}
			set
			{
				this._uid = value;
			}
		}

		private int _gid;

		public int gid
		{
			get
			{
				return this._gid;
			}
			set
			{
				this._gid = value;
			}
		}

		private string _account;

		public string account
		{
			get
			{
				return this._account;
			}
			set
			{
				this._account = value;
			}
		}

		private string _keyFile;

		public string keyFile
		{
			get
			{
				return this._keyFile;
			}
			set
			{
				this._keyFile = value;
			}
		}

		private string _pageTurnFlag;

		public string pageTurnFlag
		{
			get
			{
				return this._pageTurnFlag;
			}
			set
			{
				this._pageTurnFlag = value;
			}
		}

		private string _sort;

		public string sort
		{
			get
			{
				return this._sort;
			}
			set
			{
				this._sort = value;
			}
		}

		/// <summary>
		/// From here on, several properties use snake_case names while their fields use camelCase,
		/// so code that finds members by name must use the property spelling, such as re_jobtime
		/// rather than reJobtime.
		/// </summary>
		private string _reJobtime;

		public string re_jobtime
		{
			get
			{
				return this._reJobtime;
			}
			set
			{
				this._reJobtime = value;
			}
		}

		private string _reSelf;

		public string re_self
		{
			get
			{
				return this._reSelf;
			}
			set
			{
				this._reSelf = value;
			}
		}

		private string _reCompany;

		public string re_company
		{
			get
			{
				return this._reCompany;
			}
			set
			{
				this._reCompany = value;
			}
		}

		private string _reJobname;

		public string re_jobname
		{
			get
			{
				return this._reJobname;
			}
			set
			{
				this._reJobname = value;
			}
		}

		private string _reDescription;

		public string re_description
		{
			get
			{
				return this._reDescription;
			}
			set
			{
				this._reDescription = value;
			}
		}

		private string _userinfoForsend;

		public string userinfo_forsend
		{
			get
			{
				return this._userinfoForsend;
			}
			set
			{
				this._userinfoForsend = value;
			}
		}

		private string _fileName;

		public string fileName
		{
			get
			{
				return this._fileName;
			}
			set
			{
				this._fileName = value;
			}
		}

		private int _sex;

		public int sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this._sex = value;
			}
		}

		private int _age;

		public int age
		{
			get
			{
				return this._age;
			}
			set
			{
				this._age = value;
			}
		}

		private string _education;

		public string education
		{
			get
			{
				return this._education;
			}
			set
			{
				this._education = value;
			}
		}

		private string _city;

		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}

		private int _jobYear;

		public int job_year
		{
			get
			{
				return this._jobYear;
			}
			set
			{
				this._jobYear = value;
			}
		}

		/// <summary>
		/// Unlike the int date fields, dob is kept as a string, so no date parsing or checking
		/// happens when it is set.
		/// </summary>
		private string _dob;

		public string dob
		{
			get
			{
				return this._dob;
			}
			set
			{
				this._dob = value;
			}
		}

		/// <summary>
		/// md5_value is only stored here: nothing in this class computes it or compares it with
		/// other fields, so changing the resume data does not update it.
		/// </summary>
		private string _md5Value;

		public string md5_value
		{
			get
			{
				return this._md5Value;
			}
			set
			{
				this._md5Value = value;
			}
		}

		private string _depId;

		public string dep_id
		{
			get
			{
				return this._depId;
			}
			set
			{
				this._depId = value;
			}
		}

		private int _accountType;

		public int accountType
		{
			get
			{
				return this._accountType;
			}
			set
			{
				this._accountType = value;
			}
		}

		private string _resumeAddress;

		public string resume_address
		{
			get
			{
				return this._resumeAddress;
			}
			set
			{
				this._resumeAddress = value;
			}
		}

		private int _createDate;

		public int create_date
		{
			get
			{
				return this._createDate;
			}
			set
			{
				this._createDate = value;
			}
		}

		private int _modifyDate;

		public int modify_date
		{
			get
			{
				return this._modifyDate;
			}
			set
			{
				this._modifyDate = value;
			}
		}

		private string _email;

		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				this._email = value;
			}
		}

		/// <summary>
		/// resumeSource, like status, resumeType and accountType, is an int with no enum or range
		/// check, so any integer, including a negative one, is accepted.
		/// </summary>
		private int _resumeSource;

		public int resumeSource
		{
			get
			{
				return this._resumeSource;
			}
			set
			{
				this._resumeSource = value;
			}
		}
	}
}
