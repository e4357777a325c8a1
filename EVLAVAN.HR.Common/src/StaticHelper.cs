using System;

namespace EVLAVAN.HR.Common
{
	public class StaticHelper
	{
		public delegate void SqlLogEventHandler(string msg);

		public static event SqlLogEventHandler SqlLog;

		/// <summary>
		/// 数据库所在目录（安装目录下，SQLLiteHelper 打开文件的目录）
		/// </summary>
		public const string DbRelativeFolder = "data";

		/// <summary>
		/// 数据库所在目录（第三方网站库）
		/// </summary>
		public const string CONST_DIR_DBP = DbRelativeFolder;

		/// <summary>
		/// 记录库文件名
		/// </summary>
		public const string DbNameRecode = "Recode.db";

		/// <summary>
		/// 记录库（相对数据目录）
		/// </summary>
		public const string DbSqlitePath_Recode = DbNameRecode;

		/// <summary>
		/// 日志库文件名
		/// </summary>
		public const string DbNameLog = "Log.db";

		/// <summary>
		/// 日志库（相对数据目录）
		/// </summary>
		public const string DbSqlitePath_Log = DbNameLog;

		/// <summary>
		/// 第三方网站库（相对数据目录）
		/// </summary>
		public const string TargetDataBasePath = "HR.mdb";

		/// <summary>
		/// 记录库中检查是否存在的表
		/// </summary>
		public const string Table_Name_ZhuanTi = "r_grab_recode";

		/// <summary>
		/// 日志库中检查是否存在的表
		/// </summary>
		public const string Table_Name_Log = "Sys_Log";

		/// <summary>
		/// PRAGMA quick_check 正常时的结果
		/// </summary>
		public const string DataBaseOK = "ok";

		/// <summary>
		/// PragmaData 出错时的结果
		/// </summary>
		public const string DataBaseError = null;

		/// <summary>
		/// 日志库 3.0.2 之后的版本
		/// </summary>
		public const string LogDataBase = "3.0.3";

		/// <summary>
		/// 记录库建表语句（随程序发布的建库脚本）
		/// </summary>
		public static string CreateTable_ZhuanTi_SQL
		{
			get { return SQLLiteHelper.GetSchemaSql(DbSqlitePath_Recode); }
		}

		/// <summary>
		/// 日志库建表语句（随程序发布的建库脚本）
		/// </summary>
		public static string CreateTable_Log_SQL
		{
			get { return SQLLiteHelper.GetSchemaSql(DbSqlitePath_Log); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteSqlLog(string msg, string sql, string baseName = "")
		{
			if (StaticHelper.SqlLog != null)
			{
				StaticHelper.SqlLog(string.Format("*[{0}]************ Exception ************\r\n***Sql:{1}\r\n***Message:{2}", baseName, (sql.Length > 500) ? sql.Substring(0, 499) : sql, (msg.Length > 200) ? msg.Substring(0, 199) : msg));
			}
		}
	}
}
