// Stand-in for the DSkin skin library: a label with DSkin borders and Dui elements.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinLabel : Label, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        /// <summary>Transparent by default: the text stands on what the parent paints (e.g. a form's caption).</summary>
        public DSkinLabel() { host = new DuiHost(this); BackColor = Color.Transparent; }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>Space between the border and the text.</summary>
        public Padding TextInnerPadding { get => Padding; set => Padding = value; }
        public System.Drawing.Text.TextRenderingHint TextRenderMode { get; set; }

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
