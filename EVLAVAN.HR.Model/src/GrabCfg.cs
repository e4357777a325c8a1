/*
 * Holds process-wide text markers and regex patterns as static strings behind static get/set
 * properties, grouped by the prefixes Lg, Wbtc, Boss and ELg. The static constructor fills every
 * field except the seven ELgHeader ones before any member is first used. Because the state is
 * static, a value set through any setter is what every later reader in the process gets. The
 * setters add no locking of their own.
 */
namespace EVLAVAN.HR.Model
{
	public class GrabCfg
	{
		/// <summary>
		/// All five start with the text held alone in _lgUrl1. _lgUrl4 is itself a prefix of
		/// _lgUrl3 and _lgUrl5, so text containing _lgUrl3 also contains _lgUrl4 and _lgUrl1, and a
		/// test for a shorter marker also succeeds on the longer ones.
		/// </summary>
		private static string _lgUrl1;

		private static string _lgUrl2;

		private static string _lgUrl3;

		private static string _lgUrl4;

		private static string _lgUrl5;

		/// <summary>
		/// _lgRegular1 captures into group html the run of non-'&lt;' characters after a '&gt;'.
		/// _lgRegular2 lazily captures into group 1 one or more characters, other than newlines by
		/// default, up to the nearest following '&lt;'.
		/// </summary>
		private static string _lgRegular1;

		private static string _lgRegular2;

		/// <summary>
		/// _wbtcUrl1 and _wbtcUrl2 start out identical but are separate fields, so setting one
		/// leaves the other unchanged.
		/// </summary>
		private static string _wbtcUrl1;

		private static string _wbtcUrl2;

		/// <summary>
		/// Lazily captures into group 1 everything from a '&gt;' to the first '-' after it, and the
		/// group may be empty: in "&lt;title&gt;Clerk-Site&lt;/title&gt;" it captures "Clerk", and
		/// in "&gt;-" it captures "".
		/// </summary>
		private static string _wbtcRegular1;

		private static string _wbtcRegular2;

		/// <summary>
		/// The six Contain fields start out as three distinct values, each held twice: 1 and 3 are
		/// the opening title tag, 2 and 6 the closing tag, 4 and 5 a single hyphen.
		/// </summary>
		private static string _wbtcContain1;

		private static string _wbtcContain2;

		private static string _wbtcContain3;

		private static string _wbtcContain4;

		private static string _wbtcContain5;

		private static string _wbtcContain6;

		/// <summary>
		/// Ends with " = " including the trailing space, so the character right after the marker is
		/// the first character of the assigned value.
		/// </summary>
		private static string _wbtcJs1;

		/// <summary>
		/// _wbtcFt1 to _wbtcFt8 are literal text, not patterns; _wbtcFt5 and _wbtcFt7 start out
		/// equal.
		/// </summary>
		private static string _wbtcFt1;

		private static string _wbtcFt2;

		private static string _wbtcFt3;

		private static string _wbtcFt4;

		private static string _wbtcFt5;

		private static string _wbtcFt6;

		private static string _wbtcFt7;

		private static string _wbtcFt8;

		/// <summary>
		/// All three start out identical and end with a JSON key, a colon and an opening quote. In
		/// ..."zp_stc_id":"abc", the character just after the marker is the 'a' of abc.
		/// </summary>
		private static string _bossUrl1;

		private static string _bossUrl2;

		private static string _bossUrl3;

		/// <summary>
		/// Has no spaces around '=', so text written as "x = y" does not contain it.
		/// </summary>
		private static string _bossContain1;

		private static string _eLgRegular1;

		private static string _eLgRegular2;

		private static string _eLgRegular3;

		private static string _eLgRegular4;

		private static string _eLgRegular5;

		private static string _eLgRegular6;

		private static string _eLgRegular7;

		private static string _eLgRegular8;

		private static string _eLgContain1;

		/// <summary>
		/// _eLgUrl3 to _eLgUrl5 start out identical, as do _eLgUrl6 and _eLgUrl7, which each hold a
		/// lone double quote. _eLgUrl2 starts equal to _lgUrl3 and _lgUrl5, yet each is stored
		/// separately.
		/// </summary>
		private static string _eLgUrl1;

		private static string _eLgUrl2;

		private static string _eLgUrl3;

		private static string _eLgUrl4;

		private static string _eLgUrl5;

		private static string _eLgUrl6;

		private static string _eLgUrl7;

		/// <summary>
		/// Each property below passes straight through to its field with no validation, so null or
		/// empty values are stored and returned as given.
		/// </summary>
		public static string LgUrl1
		{
			get
			{
				return GrabCfg._lgUrl1;
			}
			set
			{
				GrabCfg._lgUrl1 = value;
			}
		}

		public static string LgUrl2
		{
			get
			{
				return GrabCfg._lgUrl2;
			}
			set
			{
				GrabCfg._lgUrl2 = value;
			}
		}

		public static string LgUrl3
		{
			get
			{
				return GrabCfg._lgUrl3;
			}
			set
			{
				GrabCfg._lgUrl3 = value;
			}
		}

		public static string LgUrl4
		{
			get
			{
				return GrabCfg._lgUrl4;
			}
			set
			{
				GrabCfg._lgUrl4 = value;
			}
		}

		public static string LgUrl5
		{
			get
			{
				return GrabCfg._lgUrl5;
			}
			set
			{
				GrabCfg._lgUrl5 = value;
			}
		}

		public static string LgRegular1
		{
			get
			{
				return GrabCfg._lgRegular1;
			}
			set
			{
				GrabCfg._lgRegular1 = value;
			}
		}

		public static string LgRegular2
		{
			get
			{
				return GrabCfg._lgRegular2;
			}
			set
			{
				GrabCfg._lgRegular2 = value;
			}
		}

		public static string WbtcUrl1
		{
			get
			{
				return GrabCfg._wbtcUrl1;
			}
			set
			{
				GrabCfg._wbtcUrl1 = value;
			}
		}

		public static string WbtcUrl2
		{
			get
			{
				return GrabCfg._wbtcUrl2;
			}
			set
			{
				GrabCfg._wbtcUrl2 = value;
			}
		}

		public static string WbtcRegular1
		{
			get
			{
				return GrabCfg._wbtcRegular1;
			}
			set
			{
				GrabCfg._wbtcRegular1 = value;
			}
		}

		public static string WbtcRegular2
		{
			get
			{
				return GrabCfg._wbtcRegular2;
			}
			set
			{
				GrabCfg._wbtcRegular2 = value;
			}
		}

		public static string WbtcContain1
		{
			get
			{
				return GrabCfg._wbtcContain1;
			}
			set
			{
				GrabCfg._wbtcContain1 = value;
			}
		}

		public static string WbtcContain2
		{
			get
			{
				return GrabCfg._wbtcContain2;
			}
			set
			{
				GrabCfg._wbtcContain2 = value;
			}
		}

		public static string WbtcContain3
		{
			get
			{
				return GrabCfg._wbtcContain3;
			}
			set
			{
				GrabCfg._wbtcContain3 = value;
			}
		}

		public static string WbtcContain4
		{
			get
			{
				return GrabCfg._wbtcContain4;
			}
			set
			{
				GrabCfg._wbtcContain4 = value;
			}
		}

		public static string WbtcContain5
		{
			get
			{
				return GrabCfg._wbtcContain5;
			}
			set
			{
				GrabCfg._wbtcContain5 = value;
			}
		}

		public static string WbtcContain6
		{
			get
			{
				return GrabCfg._wbtcContain6;
			}
			set
			{
				GrabCfg._wbtcContain6 = value;
			}
		}

		public static string WbtcJs1
		{
			get
			{
				return GrabCfg._wbtcJs1;
			}
			set
			{
				GrabCfg._wbtcJs1 = value;
			}
		}

		public static string WbtcFt1
		{
			get
			{
				return GrabCfg._wbtcFt1;
			}
			set
			{
				GrabCfg._wbtcFt1 = value;
			}
		}

		public static string WbtcFt2
		{
			get
			{
				return GrabCfg._wbtcFt2;
			}
			set
			{
				GrabCfg._wbtcFt2 = value;
			}
		}

		public static string WbtcFt3
		{
			get
			{
				return GrabCfg._wbtcFt3;
			}
			set
			{
				GrabCfg._wbtcFt3 = value;
			}
		}

		public static string WbtcFt4
		{
			get
			{
				return GrabCfg._wbtcFt4;
			}
			set
			{
				GrabCfg._wbtcFt4 = value;
			}
		}

		public static string WbtcFt5
		{
			get
			{
				return GrabCfg._wbtcFt5;
			}
			set
			{
				GrabCfg._wbtcFt5 = value;
			}
		}

		public static string WbtcFt6
		{
			get
			{
				return GrabCfg._wbtcFt6;
			}
			set
			{
				GrabCfg._wbtcFt6 = value;
			}
		}

		public static string WbtcFt7
		{
			get
			{
				return GrabCfg._wbtcFt7;
			}
			set
			{
				GrabCfg._wbtcFt7 = value;
			}
		}

		public static string WbtcFt8
		{
			get
			{
				return GrabCfg._wbtcFt8;
			}
			set
			{
				GrabCfg._wbtcFt8 = value;
			}
		}

		public static string BossUrl1
		{
			get
			{
				return GrabCfg._bossUrl1;
			}
			set
			{
				GrabCfg._bossUrl1 = value;
			}
		}

		public static string BossUrl2
		{
			get
			{
				return GrabCfg._bossUrl2;
			}
			set
			{
				GrabCfg._bossUrl2 = value;
			}
		}

		public static string BossUrl3
		{
			get
			{
				return GrabCfg._bossUrl3;
			}
			set
			{
				GrabCfg._bossUrl3 = value;
			}
		}

		public static string BossContain1
		{
			get
			{
				return GrabCfg._bossContain1;
			}
			set
			{
				GrabCfg._bossContain1 = value;
			}
		}

		/// <summary>
		/// The ELgHeader fields are the only ones the static constructor leaves unassigned, so they
		/// stay null until set.
		/// </summary>
		private static string _eLgHeader1;

		public static string ELgHeader1
		{
			get
			{
				return GrabCfg._eLgHeader1;
			}
			set
			{
				GrabCfg._eLgHeader1 = value;
			}
		}

		private static string _eLgHeader2;

		public static string ELgHeader2
		{
			get
			{
				return GrabCfg._eLgHeader2;
			}
			set
			{
				GrabCfg._eLgHeader2 = value;
			}
		}

		private static string _eLgHeader3;

		public static string ELgHeader3
		{
			get
			{
				return GrabCfg._eLgHeader3;
			}
			set
			{
				GrabCfg._eLgHeader3 = value;
			}
		}

		private static string _eLgHeader4;

		public static string ELgHeader4
		{
			get
			{
				return GrabCfg._eLgHeader4;
			}
			set
			{
				GrabCfg._eLgHeader4 = value;
			}
		}

		private static string _eLgHeader5;

		public static string ELgHeader5
		{
			get
			{
				return GrabCfg._eLgHeader5;
			}
			set
			{
				GrabCfg._eLgHeader5 = value;
			}
		}

		private static string _eLgHeader6;

		public static string ELgHeader6
		{
			get
			{
				return GrabCfg._eLgHeader6;
			}
			set
			{
				GrabCfg._eLgHeader6 = value;
			}
		}

		private static string _eLgHeader7;

		public static string ELgHeader7
		{
			get
			{
				return GrabCfg._eLgHeader7;
			}
			set
			{
				GrabCfg._eLgHeader7 = value;
			}
		}

		public static string ELgRegular1
		{
			get
			{
				return GrabCfg._eLgRegular1;
			}
			set
			{
				GrabCfg._eLgRegular1 = value;
			}
		}

		public static string ELgRegular2
		{
			get
			{
				return GrabCfg._eLgRegular2;
			}
			set
			{
				GrabCfg._eLgRegular2 = value;
			}
		}

		public static string ELgRegular3
		{
			get
			{
				return GrabCfg._eLgRegular3;
			}
			set
			{
				GrabCfg._eLgRegular3 = value;
			}
		}

		public static string ELgRegular4
		{
			get
			{
				return GrabCfg._eLgRegular4;
			}
			set
			{
				GrabCfg._eLgRegular4 = value;
			}
		}

		public static string ELgRegular5
		{
			get
			{
				return GrabCfg._eLgRegular5;
			}
			set
			{
				GrabCfg._eLgRegular5 = value;
			}
		}

		public static string ELgRegular6
		{
			get
			{
				return GrabCfg._eLgRegular6;
			}
			set
			{
				GrabCfg._eLgRegular6 = value;
			}
		}

		public static string ELgRegular7
		{
			get
			{
				return GrabCfg._eLgRegular7;
			}
			set
			{
				GrabCfg._eLgRegular7 = value;
			}
		}

		public static string ELgRegular8
		{
			get
			{
				return GrabCfg._eLgRegular8;
			}
			set
			{
				GrabCfg._eLgRegular8 = value;
			}
		}

		public static string ELgContain1
		{
			get
			{
				return GrabCfg._eLgContain1;
			}
			set
			{
				GrabCfg._eLgContain1 = value;
			}
		}

		public static string ELgUrl1
		{
			get
			{
				return GrabCfg._eLgUrl1;
			}
			set
			{
				GrabCfg._eLgUrl1 = value;
			}
		}

		public static string ELgUrl2
		{
			get
			{
				return GrabCfg._eLgUrl2;
			}
			set
			{
				GrabCfg._eLgUrl2 = value;
			}
		}

		public static string ELgUrl3
		{
			get
			{
				return GrabCfg._eLgUrl3;
			}
			set
			{
				GrabCfg._eLgUrl3 = value;
			}
		}

		public static string ELgUrl4
		{
			get
			{
				return GrabCfg._eLgUrl4;
			}
			set
			{
				GrabCfg._eLgUrl4 = value;
			}
		}

		public static string ELgUrl5
		{
			get
			{
				return GrabCfg._eLgUrl5;
			}
			set
			{
				GrabCfg._eLgUrl5 = value;
			}
		}

		public static string ELgUrl6
		{
			get
			{
				return GrabCfg._eLgUrl6;
			}
			set
			{
				GrabCfg._eLgUrl6 = value;
			}
		}

		public static string ELgUrl7
		{
			get
			{
				return GrabCfg._eLgUrl7;
			}
			set
			{
				GrabCfg._eLgUrl7 = value;
			}
		}

		/// <summary>
		/// Runs once per application domain before any member is first used. A later setter call
		/// replaces the default for the rest of the process.
		/// </summary>
		static GrabCfg()
		{
			GrabCfg._lgUrl1 = ">\u4F4D\u7F6E\uFF1A<a href=\"/";
			GrabCfg._lgUrl2 = ">\u4F4D\u7F6E\uFF1A<a href=\"/jobs/\" ka=crumbs_jobs>\u62DB\u8058\u4FE1\u606F</a>";
			GrabCfg._lgUrl3 = ">\u4F4D\u7F6E\uFF1A<a href=\"/gongsi/jobs/";
			GrabCfg._lgUrl4 = ">\u4F4D\u7F6E\uFF1A<a href=\"/gongsi/";
			GrabCfg._lgUrl5 = ">\u4F4D\u7F6E\uFF1A<a href=\"/gongsi/jobs/";
			GrabCfg._lgRegular1 = ">(?<html>[^<]+)<";
			GrabCfg._lgRegular2 = ">(.+?)<";
			GrabCfg._wbtcUrl1 = ">\u4F4D\u7F6E\uFF1A<a href='http://www.wbtc.net'";
			GrabCfg._wbtcUrl2 = ">\u4F4D\u7F6E\uFF1A<a href='http://www.wbtc.net'";
			GrabCfg._wbtcRegular1 = ">(.*?)-";
			GrabCfg._wbtcRegular2 = ">(.+?)<";
			GrabCfg._wbtcContain1 = "<title>";
			GrabCfg._wbtcContain2 = "</title>";
			GrabCfg._wbtcContain3 = "<title>";
			GrabCfg._wbtcContain4 = "-";
			GrabCfg._wbtcContain5 = "-";
			GrabCfg._wbtcContain6 = "</title>";
			GrabCfg._wbtcJs1 = "var tools = ";
			GrabCfg._wbtcFt1 = "2013-12-17 校对";
			GrabCfg._wbtcFt2 = "工作经验：";
			GrabCfg._wbtcFt3 = "专业";
			GrabCfg._wbtcFt4 = "学历要求：";
			GrabCfg._wbtcFt5 = "要求";
			GrabCfg._wbtcFt6 = "招聘人数：";
			GrabCfg._wbtcFt7 = "要求";
			GrabCfg._wbtcFt8 = "学位";
			GrabCfg._bossUrl1 = "zp_stc_id\":\"";
			GrabCfg._bossUrl2 = "zp_stc_id\":\"";
			GrabCfg._bossUrl3 = "zp_stc_id\":\"";
			GrabCfg._bossContain1 = "window.__INITIAL_STATE__=";
			// Same text as _lgRegular1 but a separate field; for "<td>Sales</td>", html captures
			// "Sales".
			GrabCfg._eLgRegular1 = ">(?<html>[^<]+)<";
			// Captures into html the non-'&' run after a '>', so the capture may cross '<' and
			// newlines but stops at an entity: for ">Sales&nbsp;", html is "Sales".
			GrabCfg._eLgRegular2 = ">(?<html>[^&]+)";
			// Needs a digit, a hyphen, any run of digits and hyphens, then a final hyphen, so at
			// least two hyphens. Backtracking shortens the run until a hyphen ends it: in "1-2-3x"
			// the match is "1-2-", and in "12-3-" it is "2-3-".
			GrabCfg._eLgRegular3 = "\\d-(\\d|-)*-";
			GrabCfg._eLgRegular4 = "-";
			// The branches are tried left to right at each position. The first is '<' plus
			// non-hyphen characters through a hyphen; only if that fails does the shortest run
			// through the next '>' apply. In "<b>x-y", the first branch matches "<b>x-".
			GrabCfg._eLgRegular5 = "<[^-]*-|.*?>";
			GrabCfg._eLgRegular6 = ">\"";
			// _eLgRegular7 and _eLgRegular8 are composite-format templates: {0} precedes a label
			// and {1} follows a lazy group html, which takes the shortest text up to whatever
			// fills {1}.
			GrabCfg._eLgRegular7 = "{0}岗位职责：(?<html>.+?){1}";
			GrabCfg._eLgRegular8 = "{0}职位描述：(?<html>.+?){1}";
			GrabCfg._eLgContain1 = "@";
			GrabCfg._eLgUrl1 = "www.etstt.com/witkey/";
			GrabCfg._eLgUrl2 = ">\u4F4D\u7F6E\uFF1A<a href=\"/gongsi/jobs/";
			GrabCfg._eLgUrl3 = "www.e-lg.cn/jingyan/";
			GrabCfg._eLgUrl4 = "www.e-lg.cn/jingyan/";
			GrabCfg._eLgUrl5 = "www.e-lg.cn/jingyan/";
			GrabCfg._eLgUrl6 = "\"";
			GrabCfg._eLgUrl7 = "\"";
		}
	}
}
