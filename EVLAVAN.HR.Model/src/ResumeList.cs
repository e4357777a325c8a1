/*
 * Holds one resume row for a list view. Plain get/set properties carry the stored data, and
 * read-only properties expose the same data under the names a list template reads, turning codes
 * into display text. cTags expands the comma-separated tags string into a JSON array each time it
 * is read, stamping every entry with the user name read from UserToken. Clone fills this instance
 * from another instance of exactly the same type through reflection. It copies each writable
 * property, and the computed properties then follow from the copied fields.
 */
using System;
using System.Linq;
namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// 简历列表
	/// </summary>
	public class ResumeList
	{
		#region Model
		private int _id;
		private string _name;
		private string _mobile;
		private string _email;
		private int _sex;
		private int _age;
		private string _education;
		/// <summary>
		/// Nullable, and a null value becomes null in k01_experience rather than "0".
		/// </summary>
		private int? _job_year;
		private string _city;
		private string _ex_city;
		private string _last_time;
		/// <summary>
		/// add_time and dateline are nullable longs passed straight through k01_intime and
		/// k01_grabtime; the class does not interpret them as dates.
		/// </summary>
		private long? _add_time;
		private long? _dateline;
		private string _job_title;
		private string _company;
		private string _start_time;
		private string _end_time;
		private int _source;
		private string _source_name;
		private string _tags;
		private int _is_read;
		private string _sortWay;
		private int _k18_parse;
		private string _filename;
		private bool _isExCity;

        private int _status;

        /// <summary>
        /// 是否选中
        /// </summary>
        public int status
        {
            set { _status = value; }
            get { return _status; }
        }
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		public string email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public int sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		public int age
		{
			set{ _age=value;}
			get{return _age;}
		}
		public string education
		{
			set{ _education=value;}
			get{return _education;}
		}
		public int? job_year
		{
			set{ _job_year=value;}
			get{return _job_year;}
		}
		public string city
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string ex_city
		{
			set{ _ex_city=value;}
			get{return _ex_city;}
		}
		public string last_time
		{
			set{ _last_time=value;}
			get{return _last_time;}
		}
		public long? add_time
		{
			set{ _add_time=value;}
			get{return _add_time;}
		}
		public long? dateline
		{
			set{ _dateline=value;}
			get{return _dateline;}
		}
		public string job_title
		{
			set{ _job_title=value;}
			get{return _job_title;}
		}
		public string company
		{
			set{ _company=value;}
			get{return _company;}
		}
		public string start_time
		{
			set{ _start_time=value;}
			get{return _start_time;}
		}
		public string end_time
		{
			set{ _end_time=value;}
			get{return _end_time;}
		}
		public int source
		{
			set{ _source=value;}
			get{return _source;}
		}
		public string source_name
		{
			set{ _source_name=value;}
			get{return _source_name;}
		}
		public string tags
		{
			set{ _tags=value;}
			get{return _tags;}
		}
		/// <summary>
		/// tags 中的标签数组（每项含 UserName、TagId）：tags 存的是团队的标签ID（逗号分隔），每项记为当前用户的（列表逐条读取）
		/// </summary>
		public Newtonsoft.Json.Linq.JArray cTags
		{
			get
			{
				// Null tags are treated as empty and give an empty array. Empty entries are
				// dropped and each id is trimmed, so "3, 7,,9" gives three objects with TagId "3",
				// "7" and "9". A new array is built on every read, so changes made to the returned
				// array are not saved back to tags.
				return new Newtonsoft.Json.Linq.JArray((_tags ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(id => new Newtonsoft.Json.Linq.JObject { ["UserName"] = EVLAVAN.HR.Common.Modl.UserToken.UserName, ["TagId"] = id.Trim() }));
			}
		}
		public int is_read
		{
			set{ _is_read=value;}
			get{return _is_read;}
		}
        /// <summary>
        /// 是否按照排序字段排序
        /// </summary>
		public string sortWay
		{
			set{ _sortWay=value;}
			get{return _sortWay;}
		}

        /// <summary>
        /// 此简历是否为k18解析出来的，1=是，0=不是
        /// </summary>
		public int k18_parse
		{
			set{ _k18_parse=value;}
			get{return _k18_parse;}
		}

        /// <summary>
        /// 简历文件名称
        /// </summary>
		public string filename
		{
			set{ _filename=value;}
			get{return _filename;}
		}

        /// <summary>
        /// 是否是兼职/意向城市
        /// </summary>
		public bool isExCity
		{
			set{ _isExCity=value;}
			get{return _isExCity;}
		}
		#endregion Model

		#region 列表模板（tempResumesList）读取的字段名
		/// <summary>
		/// These template names read the same fields and have no setters, so Clone skips them and
		/// they follow whatever fields it copies.
		/// </summary>
		public int k01_id { get { return _id; } }
		public string k01_fullname { get { return _name; } }
		/// <summary>
		/// Sex code 1 gives "男", 2 gives "女", and any other value gives null.
		/// </summary>
		public string k01_sex { get { return _sex == 1 ? "男" : _sex == 2 ? "女" : null; } }
		/// <summary>
		/// Built from _age: 30 gives "30岁", while 0 or a negative age gives null.
		/// </summary>
		public string k01_workyear { get { return _age > 0 ? _age + "岁" : null; } }
		public string k01_experience { get { return _job_year == null ? null : _job_year.ToString(); } }
		public string k01_education { get { return _education; } }
		/// <summary>
		/// Returns true for every record.
		/// </summary>
		public bool k01_isabroad { get { return true; } }
		public string k01_city { get { return _city; } }
		public string k01_abroadcity { get { return _ex_city; } }
		public string k01_lastposition { get { return _job_title; } }
		public string k01_lastupdate { get { return _last_time; } }
		public long? k01_intime { get { return _add_time; } }
		public long? k01_grabtime { get { return _dateline; } }
		public int k01_uploadsource { get { return _source; } }
		public string k01_sourceuser { get { return _source_name; } }
		public string k01_tags { get { return _tags; } }
		/// <summary>
		/// is_read 1 gives "已读"; any other value, 0 included, gives "未读".
		/// </summary>
		public string k18_readstatus { get { return _is_read == 1 ? "已读" : "未读"; } }
		#endregion
         /// <summary>
        /// 克隆数据
        /// </summary>
        public void Clone(ResumeList newValue)
        {
            // A null newValue throws NullReferenceException here.
            Type tOld = newValue.GetType();
            Type tNew = this.GetType();

            System.Reflection.PropertyInfo propertyInfoOld = null;

            // Exact type match only: when a subclass instance is passed in, nothing is copied and
            // this record is left unchanged.
            if (tOld == tNew)
            {
                System.Reflection.PropertyInfo[] propertyInfo = tOld.GetProperties();

                for (int i = 0; i < propertyInfo.Length; i++)
                {
                    // newValue and this share one type here, so a property taken from newValue's
                    // list can set its value on this.
                    propertyInfoOld = newValue.GetType().GetProperties()[i];
                    // Values are copied shallowly. Strings and nullable numbers are immutable, so
                    // the two records share no state that can change. The template's names are read only.
                    if (propertyInfoOld.CanWrite)
                        propertyInfoOld.SetValue(this, propertyInfoOld.GetValue(newValue, null), null);
                }
            }
        }

	}
}
