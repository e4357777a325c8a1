/*
 * Declares a void callback that receives a single Bitmap.
 */
using System.Drawing;
namespace BelriRio
{
	public delegate void ActionBitmap(Bitmap obj);
}
