/*
 * Declares a value type holding one int, four bytes when marshalled.
 */
namespace BelriRio
{
	public struct HDC__
	{
		public int unused;
	}
}
