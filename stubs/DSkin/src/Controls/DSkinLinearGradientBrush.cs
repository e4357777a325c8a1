// Stand-in for the DSkin skin library: a linear gradient of blend colours, turned by its rotate transforms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace DSkin.Controls
{
    public class DSkinLinearGradientBrush : Component
    {
        public List<BlendColor> Colors { get; } = new List<BlendColor>();
        public List<DSkin.DirectUI.Transform.Transform> TransformCollection { get; } = new List<DSkin.DirectUI.Transform.Transform>();
        public bool GammaCorrection { get; set; }
        public WrapMode WrapMode { get; set; } = WrapMode.Tile;
        public int Width { get; set; }

        /// <summary>A GDI+ brush over bounds (or Width pixels, tiled), turned by the rotate transforms' angles;
        /// blend positions are scaled to run from the first stop to the last.</summary>
        internal Brush CreateBrush(Rectangle bounds)
        {
            if (Width > 0) bounds = new Rectangle(bounds.X, bounds.Y, Width, Width);
            if (bounds.Width <= 0 || bounds.Height <= 0 || Colors.Count < 2)
                return new SolidBrush(Colors.Count > 0 ? Colors[0].Color : Color.Transparent);
            float angle = TransformCollection.OfType<DSkin.DirectUI.Transform.RotateTransform>().Sum(t => t.Angle);
            List<BlendColor> stops = Colors.OrderBy(c => c.Position).ToList();
            float min = stops[0].Position, span = stops[stops.Count - 1].Position - min;
            var b = new LinearGradientBrush(bounds, stops[0].Color, stops[stops.Count - 1].Color, angle) { GammaCorrection = GammaCorrection };
            b.InterpolationColors = new ColorBlend
            {
                Colors = stops.Select(c => c.Color).ToArray(),
                Positions = stops.Select((c, i) => span > 0 ? (c.Position - min) / span : (float)i / (stops.Count - 1)).ToArray()
            };
            if (WrapMode != WrapMode.Clamp) b.WrapMode = WrapMode;
            return b;
        }
    }

    public class BlendColor
    {
        public Color Color { get; set; }
        public float Position { get; set; }
    }
}

namespace DSkin.DirectUI.Transform
{
    public class Transform { }

    public class RotateTransform : Transform
    {
        public float Angle { get; set; }
    }
}
