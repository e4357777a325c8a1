// Stand-in for the DSkin skin library: a panel with DSkin borders and Dui elements.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinPanel : Panel, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        public DSkinPanel() { host = new DuiHost(this); }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>Resize-grip image and bitmap-cache hint of DSkin's layered drawing; not drawn here.</summary>
        public Image RightBottom { get; set; }
        public bool BitmapCache { get; set; }
        public Bitmap Canvas { get; set; }
        /// <summary>Raised when the panel paints, for drawing over it.</summary>
        public event System.EventHandler<PaintEventArgs> LayeredPaintEvent;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (host.PlainBackground) base.OnPaintBackground(e);
            host.PaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LayeredPaintEvent?.Invoke(this, e);
            host.PaintBorders(e);
        }
    }
}
