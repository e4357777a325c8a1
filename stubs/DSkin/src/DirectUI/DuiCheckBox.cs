// Stand-in for the DSkin skin library: Dui check box and radio button (state images or a drawn box and flag).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiCheckBox : DuiBaseControl
    {
        CheckState checkState;
        bool pressed;

        public DuiCheckBox() { Size = new Size(80, 20); }

        public bool Checked { get => checkState != CheckState.Unchecked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                if (checkState == value) return;
                bool was = Checked;
                checkState = value;
                Invalidate();
                OnCheckStateChanged();
                if (was != Checked) CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal virtual void OnCheckStateChanged() { }

        public bool AutoCheck { get; set; } = true;
        public ContentAlignment CheckAlign { get; set; } = ContentAlignment.MiddleLeft;
        public Image CheckedNormal { get; set; }
        public Image CheckedHover { get; set; }
        public Image CheckedPressed { get; set; }
        public Image UncheckedNormal { get; set; }
        public Image UncheckedHover { get; set; }
        public Image UncheckedPressed { get; set; }
        public Image IndeterminateNormal { get; set; }
        public Image IndeterminateHover { get; set; }
        public Image IndeterminatePressed { get; set; }
        public Color CheckFlagColor { get; set; } = Color.FromArgb(51, 161, 224);
        public Color CheckFlagColorDisabled { get; set; } = Color.Gray;
        public Color CheckRectBackColorNormal { get; set; } = Color.White;
        public Color CheckRectBackColorHighLight { get; set; } = Color.White;
        public Color CheckRectBackColorPressed { get; set; } = Color.White;
        public Color CheckRectBackColorDisabled { get; set; } = Color.WhiteSmoke;
        public Color CheckRectColor { get; set; } = Color.FromArgb(51, 161, 224);
        public Color CheckRectColorDisabled { get; set; } = Color.Gray;
        public int CheckRectWidth { get; set; } = 14;
        public int InnerPaddingWidth { get; set; } = 2;
        public int InnerRectInflate { get; set; } = 3;
        public int SpaceBetweenCheckMarkAndText { get; set; } = 3;
        public Color TextColorDisabled { get; set; } = Color.Gray;
        public TextRenderingHint TextRenderingHint { get; set; }
        public Point TextOffset { get; set; }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        /// <summary>Draw a round box (radio buttons).</summary>
        internal bool Round;

        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (AutoCheck && e.Button == MouseButtons.Left) Toggle();
            base.OnMouseClick(e);
        }

        internal virtual void Toggle() => Checked = !Checked;

        internal override void PaintContent(PaintEventArgs e) =>
            PaintCheck(e.Graphics, ClientRectangle, !Enabled ? -1 : pressed ? 2 : IsMouseEnter ? 1 : 0, checkState, Text, Font, ForeColor, Enabled);

        /// <summary>Draws the box (state -1 disabled, 0 normal, 1 hover, 2 pressed) and the text; the DSkin check
        /// boxes draw themselves with this too.</summary>
        internal void PaintCheck(Graphics g, Rectangle r, int state, CheckState value, string text, Font font, Color fore, bool enabled)
        {
            Image img = value == CheckState.Checked ? Pick(state, CheckedNormal, CheckedHover, CheckedPressed)
                : value == CheckState.Unchecked ? Pick(state, UncheckedNormal, UncheckedHover, UncheckedPressed)
                : Pick(state, IndeterminateNormal, IndeterminateHover, IndeterminatePressed);
            Size box = img?.Size ?? new Size(CheckRectWidth, CheckRectWidth);
            Rectangle b = Painter.Align(box, r, CheckAlign);
            if (img != null) g.DrawImage(img, b);
            else
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Color back = state < 0 ? CheckRectBackColorDisabled : state == 2 ? CheckRectBackColorPressed : state == 1 ? CheckRectBackColorHighLight : CheckRectBackColorNormal;
                Rectangle frame = new Rectangle(b.X, b.Y, b.Width - 1, b.Height - 1);
                using (var br = new SolidBrush(back))
                using (var p = new Pen(state < 0 ? CheckRectColorDisabled : CheckRectColor))
                {
                    if (Round) { g.FillEllipse(br, frame); g.DrawEllipse(p, frame); } else { g.FillRectangle(br, frame); g.DrawRectangle(p, frame); }
                }
                Color flag = state < 0 ? CheckFlagColorDisabled : CheckFlagColor;
                Rectangle inner = Rectangle.Inflate(b, -InnerRectInflate, -InnerRectInflate);
                if (value == CheckState.Indeterminate || (Round && value == CheckState.Checked))
                    using (var br = new SolidBrush(flag)) { if (Round) g.FillEllipse(br, inner); else g.FillRectangle(br, inner); }
                else if (value == CheckState.Checked)
                    using (var p = new Pen(flag, 2))
                        g.DrawLines(p, new[] { new Point(inner.Left, inner.Top + inner.Height / 2), new Point(inner.Left + inner.Width / 3, inner.Bottom), new Point(inner.Right, inner.Top) });
                g.SmoothingMode = SmoothingMode.Default;
            }
            int left = (CheckAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? r.Left : b.Right + SpaceBetweenCheckMarkAndText;
            int right = left == r.Left ? b.Left - SpaceBetweenCheckMarkAndText : r.Right;
            Rectangle t = Rectangle.FromLTRB(left + TextOffset.X, r.Top + TextOffset.Y, right, r.Bottom + TextOffset.Y);
            Painter.DrawText(g, text, font, enabled ? fore : TextColorDisabled, t, ContentAlignment.MiddleLeft);
        }

        static Image Pick(int state, Image normal, Image hover, Image pressed) =>
            state == 2 && pressed != null ? pressed : state >= 1 && hover != null ? hover : normal;
    }

    /// <summary>A Dui radio button: checking it unchecks the radio buttons beside it.</summary>
    public class DuiRadioButton : DuiCheckBox
    {
        public DuiRadioButton() { Round = true; }

        internal override void Toggle() => Checked = true;

        internal override void OnCheckStateChanged()
        {
            if (!Checked || ((Control)this).Parent == null) return;
            foreach (Control c in ((Control)this).Parent.Controls)
                if (c != this && c is DuiRadioButton r) r.Checked = false;
        }
    }
}
