// Stand-in for the DSkin skin library: a label with DSkin borders and Dui elements.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinLabel : Label, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        /// <summary>Transparent by default: the text stands on what the parent paints (e.g. a form's caption).
        /// Sized to its text by default, as the designer files imply (they set AutoSize = false on the fixed ones).</summary>
        public DSkinLabel()
        {
            host = new DuiHost(this); BackColor = Color.Transparent; AutoSize = true;
            // DSkin draws a line cut by a label shorter than it (the forms' 14 px message labels);
            // Mono's Label draws whole lines only, so its text format's LineLimit is dropped.
            var format = typeof(Label).GetField("string_format", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as StringFormat;
            if (format != null) format.FormatFlags &= ~StringFormatFlags.LineLimit;
        }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>Space between the border and the text.</summary>
        public Padding TextInnerPadding { get => Padding; set => Padding = value; }
        public System.Drawing.Text.TextRenderingHint TextRenderMode { get; set; }

        /// <summary>A click on a Dui element drawn on the label.</summary>
        internal void RaiseClick(MouseEventArgs e) { OnClick(e); OnMouseClick(e); }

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
