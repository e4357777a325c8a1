// Stand-in for the DSkin skin library (commercial, not served): the menu renderer base that owns a colour table;
// DSkinContextMenuStrip's own renderer is one, so a derived renderer can take over its colours.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class ProfessionalToolStripRendererEx : ToolStripRenderer
    {
        public ToolStripColorTable ColorTable { get; set; } = new ToolStripColorTable();
    }

    /// <summary>The colours a ProfessionalToolStripRendererEx draws with.</summary>
    public class ToolStripColorTable
    {
        public virtual bool SkinAllColor { get; set; }
        public virtual Color Fore { get; set; } = Color.Black;
        public virtual Color HoverFore { get; set; } = Color.Black;
        public virtual Color BaseFore { get; set; } = Color.Black;
        public virtual Color BaseHoverFore { get; set; } = Color.Black;
        public Point BaseForeOffset { get; set; }
        public TextRenderingHint TextRenderMode { get; set; } = TextRenderingHint.AntiAlias;
        /// <summary>Top-level items' text drawn with a glow of BaseForeAnamorphosisColor, BaseForeAnamorphosisBorder wide.</summary>
        public bool BaseForeAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; } = 4;
        public Color BaseForeAnamorphosisColor { get; set; } = Color.White;
    }
}
