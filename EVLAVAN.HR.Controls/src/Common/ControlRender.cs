/*
 * Supplies a Color extension that drops alpha 255 to 254 and keeps red, green, blue and any lower
 * alpha unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Draw;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Controls.Common
{
    public static class ControlRender
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color ToColor(this Color color)
        {
            // For example, (255,10,20,30) becomes (254,10,20,30), while alpha 128 stays 128.
            return Color.FromArgb((color.A == 255 ? 254 : color.A), color.R, color.G, color.B);
        }
    }
}
