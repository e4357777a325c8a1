// Stand-in for the DSkin skin library: the four border lines of a control, each with its colour, width and pen.
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class Borders
    {
        readonly Control owner;
        Color top = Color.Transparent, bottom = Color.Transparent, left = Color.Transparent, right = Color.Transparent;
        int topWidth = 1, bottomWidth = 1, leftWidth = 1, rightWidth = 1;
        DSkinPen topPen, bottomPen, leftPen, rightPen;

        internal Borders(Control owner) { this.owner = owner; }

        T Set<T>(T value) { owner?.Invalidate(); return value; }

        public Color TopColor { get => top; set => top = Set(value); }
        public Color BottomColor { get => bottom; set => bottom = Set(value); }
        public Color LeftColor { get => left; set => left = Set(value); }
        public Color RightColor { get => right; set => right = Set(value); }
        public Color AllColor { get => top; set => top = bottom = left = right = Set(value); }
        public int TopWidth { get => topWidth; set => topWidth = Set(value); }
        public int BottomWidth { get => bottomWidth; set => bottomWidth = Set(value); }
        public int LeftWidth { get => leftWidth; set => leftWidth = Set(value); }
        public int RightWidth { get => rightWidth; set => rightWidth = Set(value); }
        public int AllWidth { get => topWidth; set => topWidth = bottomWidth = leftWidth = rightWidth = Set(value); }
        public DSkinPen TopPen { get => topPen; set => topPen = Set(value); }
        public DSkinPen BottomPen { get => bottomPen; set => bottomPen = Set(value); }
        public DSkinPen LeftPen { get => leftPen; set => leftPen = Set(value); }
        public DSkinPen RightPen { get => rightPen; set => rightPen = Set(value); }

        internal void Paint(Graphics g, Rectangle r)
        {
            Side(g, top, topWidth, topPen, new Rectangle(r.X, r.Y, r.Width, topWidth));
            Side(g, bottom, bottomWidth, bottomPen, new Rectangle(r.X, r.Bottom - bottomWidth, r.Width, bottomWidth));
            Side(g, left, leftWidth, leftPen, new Rectangle(r.X, r.Y, leftWidth, r.Height));
            Side(g, right, rightWidth, rightPen, new Rectangle(r.Right - rightWidth, r.Y, rightWidth, r.Height));
        }

        /// <summary>Fills one side's strip, or strokes it along its middle with the side's pen.</summary>
        static void Side(Graphics g, Color color, int width, DSkinPen pen, Rectangle strip)
        {
            if (width <= 0) return;
            if (pen == null)
            {
                if (color.A > 0) using (var b = new SolidBrush(color)) g.FillRectangle(b, strip);
                return;
            }
            bool horizontal = strip.Width > strip.Height;
            using (Pen p = pen.CreatePen(width, strip))
            {
                if (horizontal) g.DrawLine(p, strip.X, strip.Y + width / 2, strip.Right, strip.Y + width / 2);
                else g.DrawLine(p, strip.X + width / 2, strip.Y, strip.X + width / 2, strip.Bottom);
            }
        }
    }
}
