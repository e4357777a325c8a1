/*
 * Mirrors the GDI DIBSECTION layout; dsBitfields marshals inline as exactly three uints, so it
 * needs three elements.
 */
using System;
using System.Runtime.InteropServices;
namespace BelriRio
{
	internal struct DIBSECTION
	{
		internal BelriRio.BITMAP dsBm;
		internal BelriRio.BITMAPINFOHEADER dsBmih;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		internal uint[] dsBitfields;
		internal IntPtr dshSection;
		internal uint dsOffset;
	}
}
