// Stand-in for the DSkin skin library: a Dui text label.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiLabel : DuiBaseControl
    {
        ContentAlignment textAlign = ContentAlignment.TopLeft;
        bool autoEllipsis;
        Padding textInnerPadding;

        public DuiLabel() { AutoSize = true; }

        public ContentAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }
        public bool AutoEllipsis { get => autoEllipsis; set { autoEllipsis = value; Invalidate(); } }
        /// <summary>Space between the edge and the text.</summary>
        public Padding TextInnerPadding { get => textInnerPadding; set { textInnerPadding = value; FitSize(); Invalidate(); } }
        public TextRenderingHint TextRenderMode { get; set; }
        /// <summary>Glow colour of DSkin's text effects; the text is drawn plain here.</summary>
        public Color EffectColor { get; set; }
        public int TextPadding { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = Painter.MeasureText(Text, Font);
            return new Size(s.Width + textInnerPadding.Horizontal, s.Height + textInnerPadding.Vertical);
        }

        /// <summary>Sizes the label to its text when AutoSize is on.</summary>
        internal void FitSize()
        {
            if (AutoSize && Dock == DockStyle.None) Size = GetPreferredSize(Size.Empty);
        }

        protected override void OnTextChanged(System.EventArgs e) { FitSize(); Invalidate(); base.OnTextChanged(e); }
        protected override void OnFontChanged(System.EventArgs e) { FitSize(); base.OnFontChanged(e); }
        protected override void OnAutoSizeChanged(System.EventArgs e) { FitSize(); base.OnAutoSizeChanged(e); }

        internal override void PaintContent(PaintEventArgs e)
        {
            Rectangle r = Rectangle.FromLTRB(textInnerPadding.Left, textInnerPadding.Top, Width - textInnerPadding.Right, Height - textInnerPadding.Bottom);
            Painter.DrawText(e.Graphics, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, r, textAlign, autoEllipsis, !AutoSize);
        }
    }

    /// <summary>A label used as an icon (a glyph or short text).</summary>
    public class DuiIcon : DuiLabel { }
}
