/*
 * Carries the filters for a resume search as a flat set of strings, with one private field behind
 * each public property. Every setter stores its value as given, including null and empty, and
 * every getter returns it unchanged. Nothing here validates, trims or converts a value. Each
 * filter is independent of the others, and this class does not decide whether a null or empty
 * value means "no filter".
 */
namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// 搜索条件模型
	/// </summary>
	public class ConditionModel
	{
		#region Model
		private string _keyword;
		private string _folder_id;
		private string _job_title;
		private string _source;
		/// <summary>
		/// Stored as text, unlike the nullable integer job_year on ResumeList, so matching this
		/// condition against a resume needs a conversion outside this class.
		/// </summary>
		private string _job_year;
		private string _age;
		private string _update_time;
		private string _city;
		private string _salary;
		private string _education;
		/// <summary>
		/// Text here, while ResumeList keeps sex as an int code that it maps to display strings.
		/// </summary>
		private string _sex;
		private string _job_state;
		/// <summary>
		/// Held as a string rather than a bool, so any text can be set, and no value is checked.
		/// </summary>
		private string _attach;
		private string _industry;
        private string _tag;

        /// <summary>
        /// 查询关键字
        /// </summary>
		public string keyword
		{
			set{ _keyword=value;}
			get{return _keyword;}
		}

        /// <summary>
        /// 文件夹ID
        /// </summary>
		public string folder_id
		{
			set{ _folder_id=value;}
			get{return _folder_id;}
		}

        /// <summary>
        /// 职位名称
        /// </summary>
		public string job_title
		{
			set{ _job_title=value;}
			get{return _job_title;}
		}

        /// <summary>
        /// 简历来源
        /// </summary>
		public string source
		{
			set{ _source=value;}
			get{return _source;}
		}

        /// <summary>
        /// 工作年限
        /// </summary>
		public string job_year
		{
			set{ _job_year=value;}
			get{return _job_year;}
		}

        /// <summary>
        /// 年龄
        /// </summary>
		public string age
		{
			set{ _age=value;}
			get{return _age;}
		}

        /// <summary>
        /// 简历更新时间
        /// </summary>
		public string update_time
		{
			set{ _update_time=value;}
			get{return _update_time;}
		}

        /// <summary>
        /// 城市
        /// </summary>
		public string city
		{
			set{ _city=value;}
			get{return _city;}
		}

        /// <summary>
        /// 期望薪资
        /// </summary>
		public string salary
		{
			set{ _salary=value;}
			get{return _salary;}
		}

        /// <summary>
        /// 学历
        /// </summary>
		public string education
		{
			set{ _education=value;}
			get{return _education;}
		}

        /// <summary>
        /// 性别
        /// </summary>
		public string sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}

        /// <summary>
        /// 求职状态
        /// </summary>
		public string job_state
		{
			set{ _job_state=value;}
			get{return _job_state;}
		}

        /// <summary>
        /// 是否包含附件
        /// </summary>
		public string attach
		{
			set{ _attach=value;}
			get{return _attach;}
		}

        /// <summary>
        /// 期望行业
        /// </summary>
		public string industry
		{
			set{ _industry=value;}
			get{return _industry;}
		}
		public string tag
		{
			set{ _tag=value;}
			get{return _tag;}
		}
		#endregion Model

	}
}
