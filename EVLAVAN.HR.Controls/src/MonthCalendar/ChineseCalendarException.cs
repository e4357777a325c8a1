/*
 * Defines an exception that carries only a message, passed unchanged to the base Exception.
 */
using System;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Controls.MonthCalendar
{
	public class ChineseCalendarException : Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChineseCalendarException(string msg)
			: base(msg)
		{
		}
	}
}
