// Stand-in for the DSkin skin library: the plain DSkin control, a host of Dui elements.
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinBaseControl : Control, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        public DSkinBaseControl()
        {
            host = new DuiHost(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>Whether DSkin draws the control into a layered window; here each control paints its own window.</summary>
        public bool IsLayeredMode => false;

        /// <summary>Paints the control's own content; DSkin draws it into its layered bitmap.</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (host.PlainBackground) base.OnPaintBackground(e);
            host.PaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            OnLayeredPaint(e);
            host.PaintBorders(e);
            base.OnPaint(e);
        }
    }
}
