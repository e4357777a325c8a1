// Stand-in for the DSkin skin library: a Dui text box. Typing, caret and selection are done by a borderless
// Windows Forms text box inside the element; Items gives the text as characters for drawing it elsewhere.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiTextBox : DuiBaseControl
    {
        readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };
        readonly List<DuiChar> chars = new List<DuiChar>();

        public DuiTextBox()
        {
            Size = new Size(100, 22);
            InnerScrollBar = new DuiScrollBar { Visible = false, ShowArrow = false };
            ((Control)this).Controls.Add(box);
            box.TextChanged += (s, e) => { chars.Clear(); OnTextChanged(e); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.GotFocus += (s, e) => OnFocusedChanged(e);
            box.LostFocus += (s, e) => OnFocusedChanged(e);
            box.MouseDown += (s, e) => OnMouseDown(Moved(e));
            box.MouseUp += (s, e) => OnMouseUp(Moved(e));
            box.MouseClick += (s, e) => OnMouseClick(Moved(e));
            box.MouseEnter += (s, e) => EnterChain();
            box.MouseLeave += (s, e) => LeaveChain();
            MatchBack();
        }

        MouseEventArgs Moved(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + box.Left, e.Y + box.Top, e.Delta);

        public override string Text
        {
            get => box.Text;
            set => box.Text = value ?? "";
        }

        public override bool Focused => box.Focused;
        public new bool Focus() => box.Focus();
        public void SelectAll() => box.SelectAll();
        public virtual void Paste() => box.Paste();
        /// <summary>Puts text in place of the selection.</summary>
        public void InsertText(string text) => box.SelectedText = text ?? "";

        public DuiScrollBar InnerScrollBar { get; }
        public int MaxLength { get => box.MaxLength; set => box.MaxLength = value; }
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public bool Multiline { get => box.Multiline; set { box.Multiline = value; LayoutContent(); } }
        public HorizontalAlignment TextAlign { get => box.TextAlign; set => box.TextAlign = value; }
        public char PasswordChar { get => box.PasswordChar; set => box.PasswordChar = value; }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        /// <summary>Where the caret is, as a character index.</summary>
        public int CaretIndex { get => box.SelectionStart; set => box.Select(value, 0); }
        public bool ShowScrollBar { get => box.ScrollBars != ScrollBars.None; set => box.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; }
        public bool AllowPasteImage { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionColor { get; set; }
        public Color CaretColor { get; set; }
        public Point OriginPoint { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
        public int RowCount => box.GetLineFromCharIndex(box.TextLength) + 1;
        public List<string> Lines => Text.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
        public int ContentHeight => RowCount * Font.Height;

        /// <summary>The text as characters, each with its own font.</summary>
        public List<ILayoutElement> Items
        {
            get
            {
                if (chars.Count != Text.Length) { chars.Clear(); chars.AddRange(Text.Select(c => new DuiChar(c, Font))); }
                return chars.Cast<ILayoutElement>().ToList();
            }
        }

        public new event EventHandler<KeyPressEventArgs> KeyPress;
        public new event EventHandler<KeyEventArgs> KeyDown;
        public new event EventHandler<KeyEventArgs> KeyUp;
        public event EventHandler LayoutContented;

        protected override void OnKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); base.OnKeyPress(e); }
        protected override void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); base.OnKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); base.OnKeyUp(e); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        /// <summary>A press on the element or on a Dui child over the box (a water text, a counter) puts the caret in the box.</summary>
        protected override void OnMouseDown(DuiMouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Enabled && !ReadOnly) box.Focus();
        }

        /// <summary>Places the inner box: the whole element when multiline, else centred vertically.</summary>
        public void LayoutContent()
        {
            int h = Multiline ? Height : Math.Min(Height, Font.Height + 2);
            box.Bounds = new Rectangle(2, Multiline ? 0 : (Height - h) / 2, Math.Max(0, Width - 4), h);
            OnLayoutContented(EventArgs.Empty);
        }

        protected virtual void OnLayoutContented(EventArgs e) => LayoutContented?.Invoke(this, e);

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutContent(); }

        /// <summary>Dui children (a counter, the scroll bar) show over the inner box.</summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); box.SendToBack(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutContent(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); MatchBack(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); MatchBack(); }

        /// <summary>The inner box cannot be transparent, so it takes the colour shown behind it.</summary>
        void MatchBack() => box.BackColor = BackColor.A == 255 ? BackColor : Painter.ColorBehind(this);

        /// <summary>Draws the characters, each in its own font, from the top left of bounds.</summary>
        public void PaintControl(Graphics g, Rectangle bounds)
        {
            int x = bounds.X;
            foreach (DuiChar c in Items.Cast<DuiChar>())
            {
                TextRenderer.DrawText(g, c.Char.ToString(), c.Font, new Point(x, bounds.Y), ForeColor, TextFormatFlags.NoPadding);
                x += c.Size.Width;
            }
        }
    }
}
