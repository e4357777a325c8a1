// Stand-in for the DSkin skin library: a Dui scroll bar (track, thumb, optional arrows) that takes clicks,
// drags and the wheel.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiScrollBar : DuiBaseControl
    {
        double value;
        int maximum = 100, minimum, dragOffset = -1;
        Orientation orientation = Orientation.Vertical;

        public DuiScrollBar()
        {
            Size = new Size(12, 100);
            BackColor = Color.FromArgb(240, 240, 240);
        }

        public double Value
        {
            get => value;
            set
            {
                double v = Math.Max(minimum, Math.Min(Math.Max(minimum, maximum), value));
                if (v == this.value) return;
                this.value = v;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int Maximum { get => maximum; set { maximum = value; Value = this.value; Invalidate(); } }
        public int Minimum { get => minimum; set { minimum = value; Value = this.value; Invalidate(); } }
        public int LargeChange { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public Orientation Orientation { get => orientation; set { orientation = value; Invalidate(); } }
        public Color ScrollBarNormalColor { get; set; } = Color.FromArgb(194, 194, 194);
        public Color ScrollBarHoverColor { get; set; } = Color.FromArgb(168, 168, 168);
        public Color ScrollBarPressColor { get; set; } = Color.FromArgb(120, 120, 120);
        public Image ScrollBarNormalImage { get; set; }
        public Image ScrollBarHoverImage { get; set; }
        public Image ScrollBarPressImage { get; set; }
        /// <summary>Gap between the track's sides and the thumb.</summary>
        public int ScrollBarPadding { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        /// <summary>Fixed thumb length; 0 sizes the thumb by the visible share.</summary>
        public int ScrollBarLenght { get; set; }
        public bool ShowArrow { get; set; } = true;
        public int ArrowHeight { get; set; } = 12;
        public Color ArrowNormalColor { get; set; } = Color.FromArgb(160, 160, 160);
        public Color ArrowHoverColor { get; set; } = Color.FromArgb(120, 120, 120);
        public Color ArrowPressColor { get; set; } = Color.FromArgb(80, 80, 80);
        public int ArrowScrollBarGap { get; set; }
        /// <summary>Round thumb ends.</summary>
        public bool Fillet { get; set; }
        public bool BitmapCache { get; set; }

        public event EventHandler ValueChanged;

        bool Vertical => orientation == Orientation.Vertical;
        int Length => Vertical ? Height : Width;
        int Arrow => ShowArrow ? ArrowHeight + ArrowScrollBarGap : 0;
        int Track => Math.Max(0, Length - 2 * Arrow);

        int ThumbLength
        {
            get
            {
                if (ScrollBarLenght > 0) return Math.Min(ScrollBarLenght, Track);
                double range = maximum - minimum + LargeChange;
                return range <= 0 ? Track : Math.Max(16, Math.Min(Track, (int)(Track * (double)LargeChange / range)));
            }
        }

        int ThumbStart => Arrow + (maximum > minimum ? (int)((Track - ThumbLength) * (value - minimum) / (maximum - minimum)) : 0);

        Rectangle ThumbRect
        {
            get
            {
                int p = ScrollBarPadding;
                return Vertical ? new Rectangle(p, ThumbStart, Width - 2 * p, ThumbLength) : new Rectangle(ThumbStart, p, ThumbLength, Height - 2 * p);
            }
        }

        internal override void PaintContent(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle t = ThumbRect;
            bool over = IsMouseEnter && t.Contains(PointToClient(MousePosition));
            Image img = dragOffset >= 0 ? ScrollBarPressImage : over ? ScrollBarHoverImage : ScrollBarNormalImage;
            if (img != null) g.DrawImage(img, t);
            else Painter.FillRound(g, this, t, dragOffset >= 0 ? ScrollBarPressColor : over ? ScrollBarHoverColor : ScrollBarNormalColor,
                Fillet ? (Vertical ? t.Width : t.Height) / 2 : 0);
            if (!ShowArrow) return;
            using (var b = new SolidBrush(ArrowNormalColor))
            {
                int a = ArrowHeight, m = (Vertical ? Width : Height) / 2;
                Point[] first = Vertical ? new[] { new Point(m, a / 4), new Point(m - a / 3, a * 3 / 4), new Point(m + a / 3, a * 3 / 4) }
                    : new[] { new Point(a / 4, m), new Point(a * 3 / 4, m - a / 3), new Point(a * 3 / 4, m + a / 3) };
                g.FillPolygon(b, first);
                int end = Length;
                Point[] last = Vertical ? new[] { new Point(m, end - a / 4), new Point(m - a / 3, end - a * 3 / 4), new Point(m + a / 3, end - a * 3 / 4) }
                    : new[] { new Point(end - a / 4, m), new Point(end - a * 3 / 4, m - a / 3), new Point(end - a * 3 / 4, m + a / 3) };
                g.FillPolygon(b, last);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int pos = Vertical ? e.Y : e.X;
            if (ShowArrow && pos < Arrow) Value -= SmallChange;
            else if (ShowArrow && pos >= Length - Arrow) Value += SmallChange;
            else if (pos < ThumbStart) Value -= LargeChange;
            else if (pos >= ThumbStart + ThumbLength) Value += LargeChange;
            else { dragOffset = pos - ThumbStart; Capture = true; }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragOffset < 0) { Invalidate(); return; }
            int free = Track - ThumbLength;
            if (free > 0) Value = minimum + (double)((Vertical ? e.Y : e.X) - dragOffset - Arrow) * (maximum - minimum) / free;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragOffset = -1;
            Capture = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        internal override bool OnWheel(MouseEventArgs e)
        {
            Value -= Math.Sign(e.Delta) * Math.Max(SmallChange, LargeChange / 4);
            return true;
        }
    }
}
