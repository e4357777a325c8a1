// Stand-in for the DSkin skin library: a context menu drawn in DSkin's colours, and the drop-down DSkin's
// combo boxes open.
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Draw;

namespace DSkin.Controls
{
    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        public DSkinContextMenuStrip() { Reload(); }

        public Color Back { get; set; } = Color.White;
        public Color Base { get; set; } = Color.White;
        public Color Fore { get; set; } = Color.Black;
        public Color HoverFore { get; set; } = Color.Black;
        public Color ItemHover { get; set; } = Color.FromArgb(230, 240, 250);
        public Color ItemPressed { get; set; } = Color.FromArgb(210, 225, 245);
        public Color ItemBorder { get; set; } = Color.FromArgb(200, 215, 235);
        public bool ItemBorderShow { get; set; }
        public Color ItemSplitter { get; set; } = Color.FromArgb(229, 229, 229);
        public Color DropDownImageSeparator { get; set; } = Color.FromArgb(229, 229, 229);
        public Color Arrow { get; set; } = Color.Gray;
        public Color TitleColor { get; set; } = Color.FromArgb(229, 229, 229);
        public Color TitleLineColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
        public int BackRadius { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public bool SkinAllColor { get; set; }
        public Image CheckedImage { get; set; }

        /// <summary>Applies the colours again.</summary>
        public void Reload() => Renderer = new MenuRenderer(this);

        class MenuRenderer : ProfessionalToolStripRendererEx
        {
            readonly DSkinContextMenuStrip m;

            internal MenuRenderer(DSkinContextMenuStrip menu) { m = menu; ColorTable = new MenuColors(menu); }

            /// <summary>The strip's own colours, read when drawn.</summary>
            class MenuColors : ToolStripColorTable
            {
                readonly DSkinContextMenuStrip m;
                internal MenuColors(DSkinContextMenuStrip menu) { m = menu; }
                public override bool SkinAllColor { get => m.SkinAllColor; set => m.SkinAllColor = value; }
                public override Color Fore { get => m.Fore; set => m.Fore = value; }
                public override Color HoverFore { get => m.HoverFore; set => m.HoverFore = value; }
                public override Color BaseFore { get => m.Fore; set => m.Fore = value; }
                public override Color BaseHoverFore { get => m.HoverFore; set => m.HoverFore = value; }
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                using (var b = new SolidBrush(m.Back)) e.Graphics.FillRectangle(b, e.AffectedBounds);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) =>
                Painter.DrawRound(e.Graphics, new Rectangle(Point.Empty, e.ToolStrip.Size), m.ItemSplitter, 1, m.BackRadius);

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (!e.Item.Selected && !e.Item.Pressed) return;
                var r = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height);
                using (var path = Painter.RoundRect(r, m.ItemRadius, m.ItemRadiusStyle))
                using (var b = new SolidBrush(e.Item.Pressed ? m.ItemPressed : m.ItemHover)) e.Graphics.FillPath(b, path);
                if (m.ItemBorderShow) Painter.DrawRound(e.Graphics, r, m.ItemBorder, 1, m.ItemRadius, m.ItemRadiusStyle);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = e.Item.Selected ? m.HoverFore : m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                using (var p = new Pen(m.ItemSplitter)) e.Graphics.DrawLine(p, 4, e.Item.Height / 2, e.Item.Width - 4, e.Item.Height / 2);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                e.ArrowColor = m.Arrow;
                base.OnRenderArrow(e);
            }

            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                if (m.CheckedImage != null) e.Graphics.DrawImage(m.CheckedImage, e.ImageRectangle);
                else base.OnRenderItemCheck(e);
            }
        }
    }

    /// <summary>A drop-down with a one-pixel border in BorderColor.</summary>
    public class DSkinToolStripDropDown : ToolStripDropDown
    {
        public Color BorderColor { get; set; } = Color.DarkGray;
        /// <summary>Resize grip of DSkin's drop-downs; these drop-downs keep their size.</summary>
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public DSkin.ResizeGridLocation WhereIsResizeGrid { get; set; }

        /// <summary>
        /// Mono's stack layouts, horizontal and vertical, fail on drop-downs (they have no overflow
        /// button), so the stack styles keep the drop-down's own flow layout.
        /// </summary>
        public new ToolStripLayoutStyle LayoutStyle
        {
            get { return base.LayoutStyle; }
            set
            {
                // Mono lays a drop-down out while it makes its flow settings, before it holds them: layout waits until they are set.
                SuspendLayout();
                base.LayoutStyle = value == ToolStripLayoutStyle.HorizontalStackWithOverflow || value == ToolStripLayoutStyle.StackWithOverflow
                    ? ToolStripLayoutStyle.Flow : value;
                ResumeLayout(false);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        /// <summary>
        /// Mono's Show makes a drop-down take every key press (menu mode) until it closes. One that does not
        /// close itself (AutoClose false) is a suggestion list under a text box, which keeps the typing: the
        /// keyboard is given back (the method is Mono's own; .NET has none).
        /// </summary>
        protected override void OnOpened(System.EventArgs e)
        {
            if (!AutoClose)
                typeof(ToolStripManager).GetMethod("SetActiveToolStrip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    ?.Invoke(null, new object[] { null, false });
            base.OnOpened(e);
        }
    }
}
