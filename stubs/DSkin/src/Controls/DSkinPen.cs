// Stand-in for the DSkin skin library: a pen description (colour or gradient brush, dashes, caps) set in the designer.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DSkin.Controls
{
    public class DSkinPen : Component
    {
        public DSkinPen() { }
        public DSkinPen(IContainer container) { container.Add(this); }

        public Color Color { get; set; } = Color.Black;
        public DSkinLinearGradientBrush Brush { get; set; }
        public DashStyle DashStyle { get; set; }
        public float[] DashPattern { get; set; }
        public float[] CompoundArray { get; set; }
        public LineCap EndCap { get; set; }

        /// <summary>A GDI+ pen of the given width; a gradient brush spans bounds.</summary>
        internal Pen CreatePen(float width, Rectangle bounds)
        {
            Pen p = Brush != null ? new Pen(Brush.CreateBrush(bounds), width) : new Pen(Color, width);
            p.DashStyle = DashStyle;
            if (DashStyle == DashStyle.Custom && DashPattern != null && DashPattern.Length > 0) p.DashPattern = DashPattern;
            if (CompoundArray != null && CompoundArray.Length > 1) p.CompoundArray = CompoundArray;
            p.EndCap = EndCap;
            return p;
        }
    }
}
