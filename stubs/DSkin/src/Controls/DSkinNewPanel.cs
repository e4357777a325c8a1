// Stand-in for the DSkin skin library: a panel that scrolls its content with its own DSkin scroll bars.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinNewPanel : Panel
    {
        int shown;

        public DSkinNewPanel()
        {
            Borders = new Borders(this);
            DuiBackgroundRender = new DuiBackgroundRender(this);
            DSkinVScrollBar = new DSkinScrollBar { Width = 10, Visible = false, ShowArrow = false };
            DSkinHScrollBar = new DSkinScrollBar { Orientation = Orientation.Horizontal, Height = 10, Visible = false, ShowArrow = false };
            DSkinVScrollBar.ValueChanged += (s, e) => ScrollTo((int)DSkinVScrollBar.Value);
            Controls.Add(DSkinVScrollBar);
            Controls.Add(DSkinHScrollBar);
        }

        public Borders Borders { get; }
        public DuiBackgroundRender DuiBackgroundRender { get; }
        public DSkinScrollBar DSkinVScrollBar { get; }
        public DSkinScrollBar DSkinHScrollBar { get; }

        bool IsContent(Control c) => c != DSkinVScrollBar && c != DSkinHScrollBar && c.Visible;

        /// <summary>Moves the content so that the part from offset down shows.</summary>
        void ScrollTo(int offset)
        {
            int delta = shown - offset;
            shown = offset;
            if (delta == 0) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().Where(IsContent).ToArray()) c.Top += delta;
            ResumeLayout(false);
        }

        /// <summary>Sizes the vertical bar to the content below the view.</summary>
        void UpdateBar()
        {
            int bottom = Controls.Cast<Control>().Where(IsContent).Select(c => c.Bottom + shown).DefaultIfEmpty(0).Max();
            int max = Math.Max(0, bottom - ClientSize.Height);
            DSkinVScrollBar.Maximum = max;
            DSkinVScrollBar.LargeChange = Math.Max(1, ClientSize.Height);
            DSkinVScrollBar.SmallChange = 30;
            DSkinVScrollBar.Bounds = new Rectangle(ClientSize.Width - DSkinVScrollBar.Width, 0, DSkinVScrollBar.Width, ClientSize.Height);
            DSkinVScrollBar.Visible = max > 0;
            DSkinVScrollBar.BringToFront();
            if (shown > max) DSkinVScrollBar.Value = max;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            UpdateBar();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (IsContent(e.Control)) e.Control.MouseWheel += (s, a) => OnMouseWheel(a);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (DSkinVScrollBar.Visible) DSkinVScrollBar.Value -= Math.Sign(e.Delta) * DSkinVScrollBar.SmallChange;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DuiBackgroundRender.PaintBorder(e.Graphics, ClientRectangle);
            Borders.Paint(e.Graphics, ClientRectangle);
        }
    }
}
