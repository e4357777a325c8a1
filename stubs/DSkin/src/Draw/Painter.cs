// Stand-in for the DSkin skin library: the GDI+ drawing shared by the controls (rounded shapes, text, images).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.Draw
{
    static class Painter
    {
        /// <summary>A rectangle whose corners named by style are rounded with radius.</summary>
        internal static GraphicsPath RoundRect(Rectangle r, int radius, RoundStyle style = RoundStyle.All)
        {
            var path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            bool left = style == RoundStyle.All || style == RoundStyle.Left;
            bool right = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.RightHalfRound;
            if (d <= 0 || style == RoundStyle.None) { path.AddRectangle(r); return path; }
            if (left) path.AddArc(r.X, r.Y, d, d, 180, 90); else path.AddLine(r.X, r.Y, r.X, r.Y);
            if (right) path.AddArc(r.Right - d, r.Y, d, d, 270, 90); else path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if (right) path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (left) path.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>Fills a rounded rectangle; on an opaque control the cut-off corners get the colour behind it.</summary>
        internal static void FillRound(Graphics g, Control c, Rectangle r, Color color, int radius, RoundStyle style = RoundStyle.All)
        {
            if (color.A == 0) return;
            if (radius > 0 && c.BackColor.A == 255)
            {
                using (var b = new SolidBrush(ColorBehind(c))) g.FillRectangle(b, r);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = RoundRect(r, radius, style))
            using (var b = new SolidBrush(color)) g.FillPath(b, path);
            g.SmoothingMode = SmoothingMode.Default;
        }

        internal static void DrawRound(Graphics g, Rectangle r, Color color, int width, int radius, RoundStyle style = RoundStyle.All)
        {
            if (color.A == 0 || width <= 0) return;
            r = new Rectangle(r.X + width / 2, r.Y + width / 2, r.Width - width, r.Height - width);
            g.SmoothingMode = radius > 0 ? SmoothingMode.AntiAlias : SmoothingMode.Default;
            using (var path = RoundRect(r, radius, style))
            using (var p = new Pen(color, width)) g.DrawPath(p, path);
            g.SmoothingMode = SmoothingMode.Default;
        }

        /// <summary>The first opaque back colour of the control's parents.</summary>
        internal static Color ColorBehind(Control c)
        {
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p.BackColor.A == 255 || p is Form f && f.TopLevel) return Color.FromArgb(255, p.BackColor);
            return SystemColors.Control;
        }

        internal static TextFormatFlags Flags(ContentAlignment align, bool ellipsis, bool wrap)
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            if (ellipsis) f |= TextFormatFlags.EndEllipsis;
            int a = (int)align;
            if ((a & 0x444) != 0) f |= TextFormatFlags.Right; else if ((a & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter;
            if ((a & 0x700) != 0) f |= TextFormatFlags.Bottom; else if ((a & 0x070) != 0) f |= TextFormatFlags.VerticalCenter;
            return f;
        }

        internal static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, ContentAlignment align, bool ellipsis = false, bool wrap = false)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0) return;
            TextRenderer.DrawText(g, text, font, r, color, Flags(align, ellipsis, wrap));
        }

        internal static Size MeasureText(string text, Font font, int maxWidth = 0)
        {
            if (string.IsNullOrEmpty(text)) return new Size(0, font.Height);
            TextFormatFlags f = TextFormatFlags.NoPrefix | (maxWidth > 0 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            return TextRenderer.MeasureText(text, font, new Size(maxWidth > 0 ? maxWidth : int.MaxValue, int.MaxValue), f);
        }

        /// <summary>Where an image of the given size goes inside r.</summary>
        internal static Rectangle Align(Size size, Rectangle r, ContentAlignment align)
        {
            int a = (int)align;
            int x = (a & 0x444) != 0 ? r.Right - size.Width : (a & 0x222) != 0 ? r.X + (r.Width - size.Width) / 2 : r.X;
            int y = (a & 0x700) != 0 ? r.Bottom - size.Height : (a & 0x070) != 0 ? r.Y + (r.Height - size.Height) / 2 : r.Y;
            return new Rectangle(new Point(x, y), size);
        }

        /// <summary>Draws an image the way PictureBox.SizeMode places it.</summary>
        internal static void DrawImage(Graphics g, Image img, Rectangle r, PictureBoxSizeMode mode)
        {
            if (img == null) return;
            Rectangle dst;
            switch (mode)
            {
                case PictureBoxSizeMode.StretchImage: dst = r; break;
                case PictureBoxSizeMode.CenterImage: dst = Align(img.Size, r, ContentAlignment.MiddleCenter); break;
                case PictureBoxSizeMode.Zoom:
                    float s = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                    dst = Align(new Size((int)(img.Width * s), (int)(img.Height * s)), r, ContentAlignment.MiddleCenter);
                    break;
                default: dst = new Rectangle(r.Location, img.Size); break;
            }
            g.DrawImage(img, dst);
        }
    }
}
