/*
 * Holds one education entry as plain fields: an integer id and rid, start and end times kept as
 * raw strings, a school name, a major and an integer education level. Each property reads or
 * writes its backing field directly, with no checks.
 */
using System;
namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// Object:Education_experience (Property school_name: School Name specialty: Major education: Education)
	/// </summary>
	public class Education_experience
	{
		public Education_experience()
		{}
		#region Model
		private int _id;
		private int _rid;
		/// <summary>
		/// The times stay strings, so no date format and no start-before-end order is checked, and
		/// each is null until it is set.
		/// </summary>
		private string _start_time;
		private string _end_time;
		private string _school_name;
		private string _specialty;
		private int _education;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int rid
		{
			set{ _rid=value;}
			get{return _rid;}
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
		/// <summary>
		/// School Name
		/// </summary>
		public string school_name
		{
			set{ _school_name=value;}
			get{return _school_name;}
		}
		/// <summary>
		/// Major
		/// </summary>
		public string specialty
		{
			set{ _specialty=value;}
			get{return _specialty;}
		}
		/// <summary>
		/// Education
		/// </summary>
		public int education
		{
			set{ _education=value;}
			get{return _education;}
		}
		#endregion Model

	}
}
