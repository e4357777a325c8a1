// Stand-in for the DSkin skin library (commercial, not served): drawing helpers the renderers call.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace DSkin.Common
{
    public static class SkinTools
    {
        /// <summary>The text on a transparent image, ringed by a glow of glowColor, border pixels wide.</summary>
        public static Image ImageLightEffect(string text, Font font, Color foreColor, Color glowColor, int border)
        {
            Size size;
            using (var b = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(b)) size = g.MeasureString(text, font).ToSize();
            var img = new Bitmap(size.Width + border + 1, size.Height + border + 1);
            using (var g = Graphics.FromImage(img))
            using (var path = new GraphicsPath())
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                path.AddString(text, font.FontFamily, (int)font.Style, g.DpiY * font.SizeInPoints / 72f, new Point(border / 2, border / 2), StringFormat.GenericDefault);
                using (var pen = new Pen(Color.FromArgb(160, glowColor), Math.Max(1, border)) { LineJoin = LineJoin.Round }) g.DrawPath(pen, path);
                using (var brush = new SolidBrush(foreColor)) g.FillPath(brush, path);
            }
            return img;
        }
    }

    public static class LayoutUtils
    {
        /// <summary>Width and height swapped.</summary>
        public static Size FlipSize(Size size) => new Size(size.Height, size.Width);
    }

    /// <summary>Sets high-quality interpolation on a Graphics until disposed, then restores the old mode.</summary>
    public sealed class InterpolationModeGraphics : IDisposable
    {
        readonly Graphics graphics;
        readonly InterpolationMode old;

        public InterpolationModeGraphics(Graphics graphics)
        {
            this.graphics = graphics;
            old = graphics.InterpolationMode;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        }

        public void Dispose() => graphics.InterpolationMode = old;
    }
}
