using System;
namespace EVLAVAN.HR.Model
{
	/// <summary>
	/// Object:r_grab_recode (Property rid: Resume folder number)
	/// </summary>
	public class r_grab_recode
	{
		public r_grab_recode()
		{}
		#region Model
		private int _uid;
		private int _gid;
		private string _guid;
		private int _type;
		private string _url;
		private string _cookie;
		private string _path;
		private string _useragent;
		private string _js;
		private string _jsonforurl;
		private string _html;
		private string _msg;
		private int _flag;
		private string _grabUrl;
		private string _submitData;
		private string _todoData;
		private long _time;
		private string _keyfile;
		private int _rid;
		private int _channel;
		private string _channel_name;
		private int _source;
		private int _cate;
		private string _folderId;
		private string _procedure_title;
		private string _procedure_title_text;
		private string _procedure_status;
		private string _procedure_status_text;
		private string _title;
		private string _out_reason;
		private string _remark;
		public int uid
		{
			set{ _uid=value;}
			get{return _uid;}
		}
		public int gid
		{
			set{ _gid=value;}
			get{return _gid;}
		}
		public string guid
		{
			set{ _guid=value;}
			get{return _guid;}
		}
		public int type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public string cookie
		{
			set{ _cookie=value;}
			get{return _cookie;}
		}
		public string path
		{
			set{ _path=value;}
			get{return _path;}
		}
		public string userAgent
		{
			set{ _useragent=value;}
			get{return _useragent;}
		}
		public string js
		{
			set{ _js=value;}
			get{return _js;}
		}
		public string jsForUrl
		{
			// jsForUrl reads and writes _jsonforurl, and no other member uses that field, so
			// renaming either one must keep them paired.
			set{ _jsonforurl=value;}
			get{return _jsonforurl;}
		}
		public string html
		{
			set{ _html=value;}
			get{return _html;}
		}
		public string msg
		{
			set{ _msg=value;}
			get{return _msg;}
		}
		public int flag
		{
			set{ _flag=value;}
			get{return _flag;}
		}
		public string grabUrl
		{
			set{ _grabUrl=value;}
			get{return _grabUrl;}
		}
		public string submitData
		{
			set{ _submitData=value;}
			get{return _submitData;}
		}
		public string todoData
		{
			set{ _todoData=value;}
			get{return _todoData;}
		}
		public long time
		{
			// time is a long with no unit or epoch fixed here, and any value, including a negative
			// one, is stored as given.
			set{ _time=value;}
			get{return _time;}
		}
		/// <summary>
		/// Keyfile
		/// </summary>
		public string keyfile
		{
			set{ _keyfile=value;}
			get{return _keyfile;}
		}
		/// <summary>
		/// Resume folder number
		/// </summary>
		public int rid
		{
			// rid is a plain int: no link to another record is checked here, and 0 is its value
			// before assignment.
			set{ _rid=value;}
			get{return _rid;}
		}
		public int channel
		{
			set{ _channel=value;}
			get{return _channel;}
		}
		public string channel_name
		{
			set{ _channel_name=value;}
			get{return _channel_name;}
		}
		public int source
		{
			set{ _source=value;}
			get{return _source;}
		}
		public int cate
		{
			set{ _cate=value;}
			get{return _cate;}
		}
		public string folderId
		{
			set{ _folderId=value;}
			get{return _folderId;}
		}
		public string procedure_title
		{
			set{ _procedure_title=value;}
			get{return _procedure_title;}
		}
		public string procedure_title_text
		{
			// procedure_title and procedure_title_text are independent fields, and setting one
			// leaves the other unchanged, which holds the same way for the status pair.
			set{ _procedure_title_text=value;}
			get{return _procedure_title_text;}
		}
		public string procedure_status
		{
			set{ _procedure_status=value;}
			get{return _procedure_status;}
		}
		public string procedure_status_text
		{
			set{ _procedure_status_text=value;}
			get{return _procedure_status_text;}
		}
		public string title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string out_reason
		{
			set{ _out_reason=value;}
			get{return _out_reason;}
		}
		/// <summary>
		/// Resume Remarks
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
