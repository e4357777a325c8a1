/*
 * Mirrors the Win32 BLENDFUNCTION as four bytes at fixed offsets 0 to 3, matching the layout
 * native AlphaBlend expects.
 */
using System.Runtime.InteropServices;
namespace BelriRio
{
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	internal struct BLENDFUNCTION
	{
		[FieldOffset(0)]
		public byte BlendOp;
		[FieldOffset(1)]
		public byte BlendFlags;
		[FieldOffset(2)]
		public byte SourceConstantAlpha;
		[FieldOffset(3)]
		public byte AlphaFormat;
	}
}
