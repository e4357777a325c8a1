/*
 * Holds two shared string-to-int tables, which stay null until some code assigns them.
 */
using System.Collections.Generic;
internal class StringSwitchTables
{
	internal static Dictionary<string, int> switchTable1;
	internal static Dictionary<string, int> switchTable2;
}
