// Stand-in for the DSkin skin library: the user control base of the program's panels; hosts Dui elements.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinUserControl : UserControl, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        public DSkinUserControl() { host = new DuiHost(this); }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>Resize-grip image and drawing hints of DSkin's layered drawing; not drawn here.</summary>
        public Image RightBottom { get; set; }
        public bool BitmapCache { get; set; }
        public bool SudokuDrawBackImage { get; set; }
        public bool DrawDisabled { get; set; }

        /// <summary>Runs step every 10 ms on the UI thread until it returns false.</summary>
        public void DoEffect(Func<bool> step) => this.DoEffect(10, step);

        /// <summary>Mono may leave the inner (client) X window of a control made with a size set under SuspendLayout at the
        /// size it had before: one size change once the handle exists brings it in line.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke(new Action(() => { Size size = Size; Size = new Size(size.Width, size.Height + 1); Size = size; }));
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (host.PlainBackground) base.OnPaintBackground(e);
            host.PaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            host.PaintBorders(e);
        }
    }
}
