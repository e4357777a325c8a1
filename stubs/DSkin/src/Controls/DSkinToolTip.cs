// Stand-in for the DSkin skin library: a tooltip drawn with a two-colour background, a border and its own font.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip()
        {
            OwnerDraw = true;
            Draw += (s, e) =>
            {
                using (var b = new LinearGradientBrush(e.Bounds, BackColor, BackColor2.A > 0 ? BackColor2 : BackColor, 90f)) e.Graphics.FillRectangle(b, e.Bounds);
                using (var p = new Pen(Border)) e.Graphics.DrawRectangle(p, 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
                TextRenderer.DrawText(e.Graphics, e.ToolTipText, Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            };
            Popup += (s, e) =>
            {
                Size t = TextRenderer.MeasureText(GetToolTip(e.AssociatedControl) ?? "", Font);
                e.ToolTipSize = new Size(t.Width + 8, t.Height + 6);
            };
        }

        /// <summary>Shows the text by the window as Windows does: only while the window's form is the active one
        /// (Mono's ToolTip.Show throws for a control that sits on no form).</summary>
        public new void Show(string text, IWin32Window window)
        {
            if (window is Control control && (control.FindForm() == null || control.FindForm() != Form.ActiveForm))
            {
                return;
            }
            base.Show(text, window);
        }

        public Color BackColor2 { get; set; }
        public Color Border { get; set; } = SystemColors.WindowFrame;
        public Font Font { get; set; } = SystemFonts.DefaultFont;
    }
}
