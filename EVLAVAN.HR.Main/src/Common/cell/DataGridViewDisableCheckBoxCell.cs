/*
 * Provides a DataGridView checkbox cell that can be drawn as disabled. An Enabled flag, true by
 * default, is carried through cloning and checked on every paint. When the flag is false, Paint
 * replaces the default drawing with the background, the border and a greyed checkbox centred in
 * the cell. When it is true, the base class draws the cell as usual.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace EVLAVAN.HR.Main.Common.cell
{
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabledValue;
        public bool Enabled
        {
            get
            {
                return this.enabledValue;
            }
            set
            {
                this.enabledValue = value;
            }
        }

        public override object Clone()
        {
            // base.Clone builds the new cell and copies the base properties but not this field, so
            // it is copied here. Without this step a clone would keep the constructor's default of
            // true.
            DataGridViewDisableCheckBoxCell dataGridViewCell =(DataGridViewDisableCheckBoxCell)base.Clone();
            dataGridViewCell.Enabled = Enabled;
            return dataGridViewCell;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridViewDisableCheckBoxCell()
            : base()
        {
            this.enabledValue = true;
        }


        /*
         绘制DataGridView单元格， 
         通过参数graphics获得绘画工具
         通过clipBounds获得重绘区域
         通过cellBounds获得要重绘单元格的外延区域
         通过rowIndex获得单元格所在的行
         通过elementState获得单元格的状态
         通过value获得单元格的值
         通过formattedValue获得单元格格式化后的值
         通过errorText获得单元格的错误文本信息
         通过cellStyle获得单元格的显示风格设置信息
         通过advancedBorderStyle获得单元格的边框风格
         paintParts要绘制内容
         */
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates elementState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // 当Enabled为false时，重绘单元格
            //（单元格外观的），否则DataGridView
            // 的绘制保持不变。
            if (this.enabledValue == false)
            {
                // Only the background and border follow paintParts. The checkbox below is drawn
                // whatever parts were requested, and selection, focus and the error icon are not
                // painted in this branch.
                if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    SolidBrush cellBackground =
                        new SolidBrush(cellStyle.BackColor);
                    graphics.FillRectangle(cellBackground, cellBounds);
                    // Disposed right after the fill, since a new brush is created on every paint
                    // call.
                    cellBackground.Dispose();
                }
                if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics,
                                clipBounds, cellBounds,
                                cellStyle, advancedBorderStyle);
                }
                /* 
                  绘制复选框,Enabled属性为false时复选框不可选中，单元格绘制如下：
                 *      当单元格值为真，绘制不可选中的已选中复选框，当单元格值为假，绘制不可
                 *      选中的空复选框
                 */
                CheckBoxState cbState;
                // Only a boxed bool true counts as checked. A null, a false, or any other type,
                // such as a string or a CheckState, draws as unchecked.
                if (value != null && value.GetType() == typeof(bool) && (bool)value == true)
                    cbState = CheckBoxState.CheckedDisabled; //不可编辑的，选中的状态
                else
                    cbState = CheckBoxState.UncheckedDisabled;    //不可编辑的，没有选中的状态

                Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics, cbState);
                Point pt = new Point(cellBounds.X, cellBounds.Y);
                // Centring uses integer division: a 60x22 cell with a 13x13 glyph places the box
                // at offset (23, 4) from the cell's top-left corner.
                pt.X += (cellBounds.Width - glyphSize.Width) / 2;
                pt.Y += (cellBounds.Height - glyphSize.Height) / 2;

                CheckBoxRenderer.DrawCheckBox(graphics, pt, cbState);
            }
            // 当Enabled为true时，按DataGridView 默认的方式绘制。
            else
            {
                base.Paint(graphics,
                       clipBounds,
                       cellBounds,
                       rowIndex,
                       elementState,
                       value,
                       formattedValue,
                       errorText,
                       cellStyle,
                       advancedBorderStyle,
                       paintParts);
            }
        }
    }
}
