/*
 * A grid cell that shows the row's Title field in one label. The label follows its column's text
 * alignment and the grid's font style, with a fixed family and size. On every resize the label is
 * centred vertically. Any failure during load is logged through WebApi.Log instead of being
 * thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template.Robot
{
    public partial class tempInbox : DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Only the style is taken from the grid font.
        /// </summary>
        private FontStyle _fontStyle;
        private IContainer components = null;
        private DuiLabel dui_lb;

        public tempInbox()
        {
            SetStyleNew();
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // The column index is found by reference comparison of this cell within its row.
                // This assumes the row's cells and the grid's columns are in the same order.
                base.OnLoad(e);
                //查询当前列对应的列号
                int index = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == base.DSkinGridListCell);
                //根据列号查询当前列的水平方向对齐方式
                ContentAlignment align = base.DSkinGridList.Columns[index].Item.TextAlign;
                //将获取的对齐方式设置到当前UserControl的Label标签控件
                dui_lb.TextAlign = align;
                //获取父控件（DSkinGridList）的字体样式
                _fontStyle = this.DSkinGridList.Font.Style;
                //设置字体
                dui_lb.Font = new Font("Microsoft YaHei", 12F, _fontStyle, GraphicsUnit.Pixel, ((byte)(134)));
                // Title comes from the row data, not from the cell's own Value.
                string info = Eval("Title") == null ? string.Empty : Eval("Title").ToString();
                //设置文本
                dui_lb.Text = info;
                //设置文本提示
                dui_lb.ToolTip = info;
            }
            catch (Exception ex)
            {
                // After a failure the label keeps its designer defaults: empty, centred text.
                WebApi.Log("yaboUS" + ex.ToString());
            }
        }

        private void Interview_lable_SizeChanged(object sender, EventArgs e)
        {
            // Example: cell height 40 and label height 18 give y = 11, the designer location.
            dui_lb.Location = new Point(dui_lb.Location.X, (this.Height - dui_lb.Height) / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Anchoring left and right lets the label's width follow the cell while its height stays
        /// fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_lb = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            this.dui_lb.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dui_lb.AutoEllipsis = true;
            this.dui_lb.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_lb.Location = new System.Drawing.Point(0, 11);
            this.dui_lb.Name = "dui_lb";
            this.dui_lb.Size = new System.Drawing.Size(180, 18);
            this.dui_lb.Text = string.Empty;
            this.dui_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.CanFocus = true;
            this.Controls.Add(this.dui_lb);
            this.Size = new System.Drawing.Size(180, 40);
            this.SizeChanged += new System.EventHandler(this.Interview_lable_SizeChanged);
            this.ResumeLayout();
        }
    }
}
