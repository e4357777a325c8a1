// Stand-in for the DSkin skin library: the borderless form every window is built on. It draws its caption
// (icon and text) and border, shows the close/maximize/minimize buttons the form turns on plus its own system
// buttons, moves by its caption and hosts Dui elements. DSkin's layered-window effects (shadow, halo,
// animation) are settings only here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Draw;

namespace DSkin.Forms
{
    public class DSkinForm : Form, IDuiContainer, IDuiHost
    {
        readonly DSkin.Controls.DuiHost host;
        readonly List<SystemButtonView> views = new List<SystemButtonView>();
        Point dragFrom;
        bool dragging;

        public DSkinForm()
        {
            host = new DSkin.Controls.DuiHost(this);
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            foreach (SystemButton b in new[] { CloseBox, MaxBox, NormalBox, MinBox }) AddView(b);
        }

        bool loaded;
        List<Action> afterLoad;

        /// <summary>Load is raised once, as on Windows (Mono raises it again when ShowInTaskbar changes); the Dui elements
        /// that waited for it load after it.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return;
            loaded = true;
            base.OnLoad(e);
            afterLoad?.ForEach(a => a());
            afterLoad = null;
        }

        internal bool Loaded => loaded;
        internal void AfterLoad(Action a) => (afterLoad = afterLoad ?? new List<Action>()).Add(a);

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;

        public SystemButton CloseBox { get; } = new SystemButton();
        public SystemButton MaxBox { get; } = new SystemButton();
        public SystemButton NormalBox { get; } = new SystemButton();
        public SystemButton MinBox { get; } = new SystemButton();
        /// <summary>Further caption buttons; a click raises SystemButtonMouseClick.</summary>
        public SystemButtonCollection SystemButtons => new SystemButtonCollection(this);
        public bool ShowSystemButtons { get; set; } = true;
        /// <summary>Whether the window has its system menu (the Windows Forms ControlBox).</summary>
        public bool ShowSystemMenu { get => ControlBox; set => ControlBox = value; }
        public Point SystemButtonsOffset { get; set; }
        /// <summary>Space between two system buttons.</summary>
        public int SystemButtonsGap { get; set; }
        public int CaptionHeight { get; set; } = 24;

        /// <summary>Docked children lay out below the caption and inside a 4-pixel frame, then the form's Padding.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X + 4, r.Y + CaptionHeight, r.Width - 8, r.Height - CaptionHeight - 4);
            }
        }
        public Color CaptionColor { get; set; } = Color.Black;
        /// <summary>The caption's background, a gradient from the first colour to the last.</summary>
        public Color[] CaptionBackColors { get; set; }
        public Font CaptionFont { get; set; }
        public Point CaptionOffset { get; set; }
        public bool CaptionCenter { get; set; }
        public TextShowModes CaptionShowMode { get; set; } = TextShowModes.Ordinary;
        public bool DrawIcon { get; set; } = true;
        public Rectangle IconRectangle { get; set; }
        public Color BorderColor { get; set; } = Color.Transparent;
        public int BorderWidth { get; set; } = 1;
        public Color InnerBorderColor { get; set; } = Color.Transparent;
        public int Radius { get; set; }
        public bool DoubleClickMaximized { get; set; } = true;
        public bool CanResize { get; set; }
        // Layered-window effects of DSkin; a Windows Forms window has none of them.
        public bool ShowShadow { get; set; }
        public int ShadowWidth { get; set; }
        public Color ShadowColor { get; set; }
        public Color HaloColor { get; set; }
        public int HaloSize { get; set; }
        public bool EnableAnimation { get; set; }
        public bool IsLayeredWindowForm { get; set; }
        public bool DragChangeBackImage { get; set; }
        public bool ActiveFocus { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        public event EventHandler<SystemButtonMouseClickEventArgs> SystemButtonMouseClick;

        /// <summary>Runs step every 10 ms on the UI thread until it returns false.</summary>
        public void DoEffect(Func<bool> step) => this.DoEffect(10, step);

        internal void AddView(SystemButton b)
        {
            var v = new SystemButtonView(this, b);
            views.Add(v);
            Controls.Add(v);
            v.BringToFront();
            PlaceButtons();
        }

        bool Shows(SystemButton b)
        {
            if (!ShowSystemButtons) return false;
            if (b == CloseBox) return ControlBox;
            if (b == MaxBox) return ControlBox && MaximizeBox && WindowState != FormWindowState.Maximized;
            if (b == NormalBox) return ControlBox && MaximizeBox && WindowState == FormWindowState.Maximized;
            if (b == MinBox) return ControlBox && MinimizeBox;
            return true;
        }

        /// <summary>Puts the shown system buttons in a row from the top right corner.</summary>
        void PlaceButtons()
        {
            int x = ClientSize.Width - SystemButtonsOffset.X;
            foreach (SystemButtonView v in views)
            {
                v.Visible = Shows(v.Button);
                if (!v.Visible) continue;
                x -= v.Button.Size.Width + (x < ClientSize.Width - SystemButtonsOffset.X ? SystemButtonsGap : 0);
                v.Bounds = new Rectangle(new Point(x, SystemButtonsOffset.Y), v.Button.Size);
                v.BringToFront();
            }
        }

        internal void Pressed(SystemButton b)
        {
            if (b == CloseBox) Close();
            else if (b == MaxBox) WindowState = FormWindowState.Maximized;
            else if (b == NormalBox) WindowState = FormWindowState.Normal;
            else if (b == MinBox) WindowState = FormWindowState.Minimized;
            else SystemButtonMouseClick?.Invoke(this, new SystemButtonMouseClickEventArgs());
            PlaceButtons();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            PlaceButtons();
        }

        protected override void OnShown(EventArgs e)
        {
            PlaceButtons();
            base.OnShown(e);
        }

        /// <summary>DSkin's layered window lets the desktop show through a transparent form; a plain window
        /// cannot, so its backdrop is the back colour made opaque (under the background image).</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A < 255 && TopLevel) e.Graphics.Clear(Color.FromArgb(255, BackColor));
            base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (CaptionBackColors != null && CaptionBackColors.Length > 0 && CaptionHeight > 0)
            {
                var cap = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
                Color last = CaptionBackColors[CaptionBackColors.Length - 1];
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(cap, CaptionBackColors[0], last, 90f)) g.FillRectangle(b, cap);
            }
            int x = 8 + CaptionOffset.X;
            if (DrawIcon && ShowIcon && Icon != null)
            {
                Rectangle ir = IconRectangle.IsEmpty ? new Rectangle(x, (CaptionHeight - 16) / 2, 16, 16) : IconRectangle;
                g.DrawIcon(Icon, ir);
                x = ir.Right + 4;
            }
            if (CaptionShowMode != TextShowModes.None)
            {
                Rectangle tr = CaptionCenter ? new Rectangle(0, CaptionOffset.Y, ClientSize.Width, CaptionHeight)
                    : new Rectangle(x, CaptionOffset.Y, ClientSize.Width - x, CaptionHeight);
                Painter.DrawText(g, Text, CaptionFont ?? Font, CaptionColor, tr, CaptionCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft, true);
            }
            Painter.DrawRound(g, ClientRectangle, BorderColor, BorderWidth, Radius);
            Painter.DrawRound(g, Rectangle.Inflate(ClientRectangle, -BorderWidth, -BorderWidth), InnerBorderColor, 1, Radius);
            host.PaintBorders(e);
        }

        // The caption moves the window; a double click on it maximizes or restores.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || e.Y >= CaptionHeight || WindowState == FormWindowState.Maximized) return;
            if (e.Clicks == 2 && DoubleClickMaximized && MaximizeBox) { Pressed(MaxBox); return; }
            dragging = true;
            dragFrom = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) Location = new Point(Left + e.X - dragFrom.X, Top + e.Y - dragFrom.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        /// <summary>One system button on the caption.</summary>
        class SystemButtonView : Control
        {
            readonly DSkinForm form;
            bool over, down;

            internal SystemButtonView(DSkinForm form, SystemButton button)
            {
                this.form = form;
                Button = button;
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
                BackColor = Color.Transparent;
            }

            internal SystemButton Button { get; }

            protected override void OnMouseEnter(EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { over = false; Invalidate(); base.OnMouseLeave(e); }
            protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (e.Button == MouseButtons.Left) form.Pressed(Button);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                SystemButton b = Button;
                Color back = down ? b.PressBackColor : over ? b.HoverBackColor : b.NormalColor;
                using (var br = new SolidBrush(back)) e.Graphics.FillRectangle(br, ClientRectangle);
                Image img = down && b.PressImage != null ? b.PressImage : (down || over) && b.HoverImage != null ? b.HoverImage : b.NormalImage;
                if (img != null)
                {
                    e.Graphics.DrawImage(img, Painter.Align(b.ImageSize.IsEmpty ? img.Size : b.ImageSize, ClientRectangle, ContentAlignment.MiddleCenter));
                    return;
                }
                // No image: a drawn glyph (× close, □ maximize, ▭ restore, _ minimize, … others).
                Rectangle r = Painter.Align(new Size(10, 10), ClientRectangle, ContentAlignment.MiddleCenter);
                using (var p = new Pen(down ? b.PressColor : form.CaptionColor, 1))
                {
                    if (b == form.CloseBox) { e.Graphics.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom); e.Graphics.DrawLine(p, r.Left, r.Bottom, r.Right, r.Top); }
                    else if (b == form.MaxBox) e.Graphics.DrawRectangle(p, r);
                    else if (b == form.NormalBox) { e.Graphics.DrawRectangle(p, r.X, r.Y + 3, 7, 7); e.Graphics.DrawLine(p, r.X + 3, r.Y, r.Right, r.Y); }
                    else if (b == form.MinBox) e.Graphics.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                    else e.Graphics.DrawString("…", Font, Brushes.Gray, r.Location);
                }
            }
        }
    }

    /// <summary>A caption button's look.</summary>
    public class SystemButton
    {
        public Size Size { get; set; } = new Size(30, 24);
        public Size ImageSize { get; set; }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressImage { get; set; }
        public Color NormalColor { get; set; } = Color.Transparent;
        public Color HoverBackColor { get; set; } = Color.FromArgb(40, Color.Gray);
        public Color PressBackColor { get; set; } = Color.FromArgb(80, Color.Gray);
        public Color PressColor { get; set; } = Color.Black;
    }

    /// <summary>Adds system buttons to a form's caption.</summary>
    public class SystemButtonCollection
    {
        readonly DSkinForm form;
        internal SystemButtonCollection(DSkinForm form) { this.form = form; }
        public void Add(SystemButton button) => form.AddView(button);
    }

    public class SystemButtonMouseClickEventArgs : EventArgs { }
}
