// Stand-in for the DSkin skin library: check box and radio button drawn with DSkin's box colours or images.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinCheckBox : CheckBox
    {
        internal readonly DuiCheckBox look = new DuiCheckBox();
        bool over, pressed;

        public DSkinCheckBox()
        {
            Borders = new Borders(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Borders Borders { get; }
        public Image CheckedNormal { get => look.CheckedNormal; set { look.CheckedNormal = value; Invalidate(); } }
        public Image CheckedHover { get => look.CheckedHover; set => look.CheckedHover = value; }
        public Image CheckedPressed { get => look.CheckedPressed; set => look.CheckedPressed = value; }
        public Image UncheckedNormal { get => look.UncheckedNormal; set { look.UncheckedNormal = value; Invalidate(); } }
        public Image UncheckedHover { get => look.UncheckedHover; set => look.UncheckedHover = value; }
        public Image UncheckedPressed { get => look.UncheckedPressed; set => look.UncheckedPressed = value; }
        public Image IndeterminateNormal { get => look.IndeterminateNormal; set => look.IndeterminateNormal = value; }
        public Image IndeterminateHover { get => look.IndeterminateHover; set => look.IndeterminateHover = value; }
        public Image IndeterminatePressed { get => look.IndeterminatePressed; set => look.IndeterminatePressed = value; }
        public Color CheckFlagColor { get => look.CheckFlagColor; set => look.CheckFlagColor = value; }
        public Color CheckFlagColorDisabled { get => look.CheckFlagColorDisabled; set => look.CheckFlagColorDisabled = value; }
        public Color CheckRectBackColorNormal { get => look.CheckRectBackColorNormal; set => look.CheckRectBackColorNormal = value; }
        public Color CheckRectBackColorHighLight { get => look.CheckRectBackColorHighLight; set => look.CheckRectBackColorHighLight = value; }
        public Color CheckRectBackColorPressed { get => look.CheckRectBackColorPressed; set => look.CheckRectBackColorPressed = value; }
        public Color CheckRectBackColorDisabled { get => look.CheckRectBackColorDisabled; set => look.CheckRectBackColorDisabled = value; }
        public Color CheckRectColor { get => look.CheckRectColor; set => look.CheckRectColor = value; }
        public Color CheckRectColorDisabled { get => look.CheckRectColorDisabled; set => look.CheckRectColorDisabled = value; }
        public int CheckRectWidth { get => look.CheckRectWidth; set => look.CheckRectWidth = value; }
        public int InnerPaddingWidth { get => look.InnerPaddingWidth; set => look.InnerPaddingWidth = value; }
        public int InnerRectInflate { get => look.InnerRectInflate; set => look.InnerRectInflate = value; }
        public int SpaceBetweenCheckMarkAndText { get => look.SpaceBetweenCheckMarkAndText; set => look.SpaceBetweenCheckMarkAndText = value; }
        public Color TextColorDisabled { get => look.TextColorDisabled; set => look.TextColorDisabled = value; }
        public TextRenderingHint TextRenderingHint { get => look.TextRenderingHint; set => look.TextRenderingHint = value; }
        public Point TextOffset { get => look.TextOffset; set => look.TextOffset = value; }

        protected override void OnPaint(PaintEventArgs e)
        {
            look.CheckAlign = CheckAlign;
            look.PaintCheck(e.Graphics, ClientRectangle, !Enabled ? -1 : pressed ? 2 : over ? 1 : 0, CheckState, Text, Font, ForeColor, Enabled);
            Borders.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseEnter(System.EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { over = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
    }

    /// <summary>A DSkin radio button: a round check box that unchecks the radio buttons beside it and is not
    /// unchecked by a click.</summary>
    public class DSkinRadioButton : DSkinCheckBox
    {
        public DSkinRadioButton() { look.Round = true; }

        protected override void OnClick(System.EventArgs e)
        {
            if (AutoCheck && Checked) { AutoCheck = false; base.OnClick(e); AutoCheck = true; }
            else base.OnClick(e);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (Checked && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is DSkinRadioButton r) r.CheckState = CheckState.Unchecked; // Mono's Checked setter raises no CheckStateChanged
            base.OnCheckedChanged(e);
        }
    }
}
