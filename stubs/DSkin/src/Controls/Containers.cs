// Stand-in for the DSkin skin library: table layout panel, tab control and tab page, data grid view and date
// picker, kept as their Windows Forms controls with DSkin's extra settings.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinTableLayoutPanel : TableLayoutPanel
    {
        public Image RightBottom { get; set; }
        public bool BitmapCache { get; set; }
    }

    /// <summary>A tab control whose tabs are drawn flat in the Normal/Hover/Selected back colours.</summary>
    public class DSkinTabControl : TabControl
    {
        public DSkinTabControl()
        {
            Borders = new Borders(this);
            DuiBackgroundRender = new DuiBackgroundRender(this);
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Borders Borders { get; }
        public DuiBackgroundRender DuiBackgroundRender { get; }
        public bool BitmapCache { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] HoverBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
        public Size ImgSize { get; set; }
        public int ImgTxtSpace { get; set; }
        public int DividingLineWidth { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            Color[] colors = selected ? SelectedBackColors : NormalBackColors;
            Image img = selected ? ItemBackgroundImageSelected : ItemBackgroundImage;
            if (img != null) e.Graphics.DrawImage(img, e.Bounds);
            else using (var b = new SolidBrush(colors != null && colors.Length > 0 ? colors[0] : SystemColors.Control)) e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
        public bool CloseButtonVisble { get; set; }
        public bool IsSelectTab { get; set; }
    }

    public class DSkinDataGridView : DataGridView
    {
        public Color AlternatingCellBackColor { get => AlternatingRowsDefaultCellStyle.BackColor; set => AlternatingRowsDefaultCellStyle.BackColor = value; }
        public Font ColumnFont { get => DefaultCellStyle.Font; set => DefaultCellStyle.Font = value; }
        public Color ColumnSelectBackColor { get => DefaultCellStyle.SelectionBackColor; set => DefaultCellStyle.SelectionBackColor = value; }
        public Color ColumnSelectForeColor { get => DefaultCellStyle.SelectionForeColor; set => DefaultCellStyle.SelectionForeColor = value; }
        public Font HeadFont { get => ColumnHeadersDefaultCellStyle.Font; set => ColumnHeadersDefaultCellStyle.Font = value; }
        public Color HeadForeColor { get => ColumnHeadersDefaultCellStyle.ForeColor; set => ColumnHeadersDefaultCellStyle.ForeColor = value; }
        public Color HeadSelectBackColor { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public bool LineNumber { get; set; }
        public Color MouseCellBackColor { get; set; }
        public Color SkinGridColor { get => GridColor; set => GridColor = value; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get => ColumnHeadersDefaultCellStyle.BackColor; set => ColumnHeadersDefaultCellStyle.BackColor = value; }
        public Color TitleBackColorEnd { get; set; }
        public Rectangle TitleBackRectangle { get; set; }
    }

    public class DSkinDateTimePicker : DateTimePicker { }
}
