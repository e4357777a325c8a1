/*
 * A two-int point whose x-then-y order gives the native 8-byte layout.
 */
namespace BelriRio
{
	public struct POINT
	{
		public int x;
		public int y;
	}
}
