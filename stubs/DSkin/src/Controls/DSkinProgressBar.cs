// Stand-in for the DSkin skin library: a progress bar filled with a gradient of ForeColors.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DSkin.Draw;

namespace DSkin.Controls
{
    public class DSkinProgressBar : DSkinBaseControl
    {
        int value, maximum = 100;

        public int Value { get => value; set { this.value = Math.Max(0, Math.Min(maximum, value)); Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = Math.Max(1, value); Invalidate(); } }
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }
        public Padding TextInnerPadding { get; set; }

        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            int w = (int)((long)r.Width * value / maximum);
            if (w <= 0) return;
            Rectangle bar = new Rectangle(r.X, r.Y, w, r.Height);
            Color[] colors = ForeColors != null && ForeColors.Length > 0 ? ForeColors : new[] { ForeColor };
            using (Brush b = colors.Length == 1 ? (Brush)new SolidBrush(colors[0]) : Gradient(r, colors))
            using (var path = Painter.RoundRect(bar, DuiBackgroundRender.Radius))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillPath(b, path);
            }
            Painter.DrawText(e.Graphics, Text, Font, ForeColor, Rectangle.FromLTRB(r.Left + TextInnerPadding.Left, r.Top + TextInnerPadding.Top,
                r.Right - TextInnerPadding.Right, r.Bottom - TextInnerPadding.Bottom), ContentAlignment.MiddleCenter);
        }

        Brush Gradient(Rectangle r, Color[] colors)
        {
            var b = new LinearGradientBrush(r, colors[0], colors[colors.Length - 1], ForeColorsAngle);
            var positions = new float[colors.Length];
            for (int i = 0; i < colors.Length; i++) positions[i] = (float)i / (colors.Length - 1);
            b.InterpolationColors = new ColorBlend { Colors = colors, Positions = positions };
            return b;
        }
    }
}
