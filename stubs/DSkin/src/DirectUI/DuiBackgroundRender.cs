// Stand-in for the DSkin skin library: a control's background brush and its (rounded) outer border.
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiBackgroundRender
    {
        readonly Control owner;
        Color borderColor = Color.Transparent;
        bool renderBorders;
        int radius, borderWidth = 1;
        DSkinLinearGradientBrush brush;
        DSkinPen borderPen;

        internal DuiBackgroundRender(Control owner) { this.owner = owner; }

        T Set<T>(T value) { owner?.Invalidate(); return value; }

        public Color BorderColor { get => borderColor; set => borderColor = Set(value); }
        public bool RenderBorders { get => renderBorders; set => renderBorders = Set(value); }
        public int Radius { get => radius; set => radius = Set(value); }
        public int BorderWidth { get => borderWidth; set => borderWidth = Set(value); }
        public BorderTypes BorderType { get; set; }
        public DSkinLinearGradientBrush BackgroundBrush { get => brush; set => brush = Set(value); }
        public DSkinPen BorderPen { get => borderPen; set => borderPen = Set(value); }

        /// <summary>Fills the back colour (rounded by Radius) and the gradient brush.</summary>
        internal void PaintBackground(Graphics g, Control c, Color back)
        {
            Rectangle r = c.ClientRectangle;
            if (radius > 0 && back.A == 255) Painter.FillRound(g, c, r, back, radius);
            if (brush == null) return;
            using (Brush b = brush.CreateBrush(r))
            using (var path = Painter.RoundRect(r, radius))
                g.FillPath(b, path);
        }

        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (!renderBorders) return;
            if (borderPen == null) { Painter.DrawRound(g, r, borderColor, borderWidth, radius); return; }
            r = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
            using (Pen p = borderPen.CreatePen(borderWidth, r))
            using (var path = Painter.RoundRect(r, radius))
                g.DrawPath(p, path);
        }
    }
}
