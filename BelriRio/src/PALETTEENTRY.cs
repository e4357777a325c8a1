/*
 * Mirrors the Win32 palette entry: red, green, blue, then flags, one byte each.
 */
namespace BelriRio
{
	internal struct PALETTEENTRY
	{
		public byte peRed;
		public byte peGreen;
		public byte peBlue;
		public byte peFlags;
	}
}
