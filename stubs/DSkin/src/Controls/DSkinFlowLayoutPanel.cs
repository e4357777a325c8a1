// Stand-in for the DSkin skin library: a flow layout panel with DSkin borders and Dui elements.
using System.Drawing;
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
