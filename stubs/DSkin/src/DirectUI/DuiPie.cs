// Stand-in for the DSkin skin library: a round element (the program shows round pictures with it): its
// background image clipped to an ellipse, the ellipse filled and outlined.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiPie : DuiBaseControl
    {
        Image image;

        /// <summary>Drawn inside the ellipse rather than over the whole element.</summary>
        public override Image BackgroundImage { get => image; set { image = value; Invalidate(); } }
        public object Items { get; set; }
        public int StartAngle { get; set; }
        public int InnerPadding { get; set; }
        public int BorderAndEllipseGap { get; set; }
        public Color EllipseColor { get; set; }
        public Brush EllipseBrush { get; set; }
        public Color EllipseBorderColor { get; set; }
        public int EllipseBorderWidth { get; set; } = 1;
        public Pen EllipseBorderPen { get; set; }

        internal override void PaintContent(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = Rectangle.Inflate(ClientRectangle, -InnerPadding - BorderAndEllipseGap, -InnerPadding - BorderAndEllipseGap);
            r.Width--; r.Height--;
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(r);
                using (Brush b = EllipseBrush == null ? new SolidBrush(EllipseColor) : null) g.FillPath(EllipseBrush ?? b, path);
                if (image != null)
                {
                    Region clip = g.Clip;
                    g.SetClip(path, CombineMode.Intersect);
                    g.DrawImage(image, r);
                    g.Clip = clip;
                }
            }
            using (Pen p = EllipseBorderPen == null ? new Pen(EllipseBorderColor, EllipseBorderWidth) : null)
                if (EllipseBorderColor.A > 0 || EllipseBorderPen != null) g.DrawEllipse(EllipseBorderPen ?? p, Rectangle.Inflate(ClientRectangle, -InnerPadding - 1, -InnerPadding - 1));
        }
    }
}
