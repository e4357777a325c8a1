// Stand-in for the DSkin skin library: a flow layout panel with DSkin borders and Dui elements.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinFlowLayoutPanel : FlowLayoutPanel, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        public DSkinFlowLayoutPanel() { host = new DuiHost(this); }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>The panel's vertical scroll bar settings; the panel scrolls with Windows Forms' AutoScroll.</summary>
        public DuiScrollBar VScrollBar { get; } = new DuiScrollBar();
        public Image RightBottom { get; set; }
        public bool BitmapCache { get; set; }

        // DSkin draws a flow panel's Dui elements on the panel itself: its Controls list only the Windows
        // Forms children it flows, and the elements keep their own Location or Dock. Here they are Mono's
        // implicit children (shown, clicked, under the listed children, left out of Controls and the flow).
        static readonly MethodInfo addImplicit = typeof(ControlCollection).GetMethod("AddImplicit", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly MethodInfo removeImplicit = typeof(ControlCollection).GetMethod("RemoveImplicit", BindingFlags.Instance | BindingFlags.NonPublic);

        internal void AddElement(DuiBaseControl element)
        {
            addImplicit.Invoke(Controls, new object[] { element });
            PerformLayout();
        }

        internal void RemoveElement(DuiBaseControl element) => removeImplicit.Invoke(Controls, new object[] { element });

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = ClientRectangle;
            foreach (DuiBaseControl e in DUIControls)
            {
                if (e.Dock == DockStyle.Top && e.Visible) { e.SetBounds(r.X, r.Y, r.Width, e.Height); r.Y += e.Height; r.Height -= e.Height; }
                else if (e.Dock == DockStyle.Fill) e.SetBounds(r.X, r.Y, r.Width, r.Height);
            }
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
