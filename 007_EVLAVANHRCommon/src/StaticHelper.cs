using System;

namespace EVLAVAN.HR.Common
{
	public class StaticHelper
	{
		public delegate void SqlLogEventHandler(string msg);

		public static event SqlLogEventHandler SqlLog;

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
