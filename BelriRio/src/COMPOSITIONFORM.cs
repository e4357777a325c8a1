/*
 * Mirrors the Win32 IME composition form: a style, the current position and an area rectangle.
 */
namespace BelriRio
{
	internal struct COMPOSITIONFORM
	{
		public int dwStyle;
		public POINT ptCurrentPos;
		public RECT rcArea;
	}
}
