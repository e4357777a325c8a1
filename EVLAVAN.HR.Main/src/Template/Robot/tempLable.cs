/*
 * A grid cell that shows its own Value in one label and puts the text in the middle of the cell.
 * Like the title cell, it copies the column alignment and the grid font style. Vertical centring
 * is done twice over: the label is moved to the middle of the cell, and equal top and bottom
 * TextInnerPadding is applied inside the label. The padding is set on load and again on every
 * resize. Load failures are logged, not thrown.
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
    public partial class tempLable : DSkinGirdListCellTemplate
    {
        private FontStyle _fontStyle;
        private IContainer components = null;
        private DuiLabel dui_lb;

        public tempLable()
        {
            SetStyleNew();
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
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
                //设置文本
                dui_lb.Text = this.Value == null ? string.Empty : this.Value.ToString();
                //设置文本提示
                dui_lb.ToolTip = this.Value == null ? string.Empty : this.Value.ToString();

                // The free height is split evenly above and below the text. For a 40 px label and
                // a font height of 16, that is 12 on each side; integer division drops any odd
                // pixel.
                this.dui_lb.TextInnerPadding = new Padding(0, (dui_lb.Height - dui_lb.Font.Height) / 2, 0, (dui_lb.Height - dui_lb.Font.Height) / 2);
            }
            catch (Exception ex)
            {
                // After a failure the label keeps empty text and the designer alignment.
                WebApi.Log("yaboYy" + ex.ToString());
            }
        }

        private void Interview_lable_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the same centring as OnLoad for the new cell height.
            dui_lb.Location = new Point(dui_lb.Location.X, (this.Height - dui_lb.Height) / 2);
            this.dui_lb.TextInnerPadding = new Padding(0, (dui_lb.Height - dui_lb.Font.Height) / 2, 0, (dui_lb.Height - dui_lb.Font.Height) / 2);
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
        /// The label starts at x=20 with width 80 in a 100-wide cell, and its anchors keep that 20
        /// px left gap as the cell width changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_lb = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            this.dui_lb.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dui_lb.AutoEllipsis = true;
            this.dui_lb.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_lb.Location = new System.Drawing.Point(20, 0);
            this.dui_lb.Name = "dui_lb";
            this.dui_lb.Size = new System.Drawing.Size(80, 40);
            this.dui_lb.Text = string.Empty;
            this.dui_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.CanFocus = true;
            this.Controls.Add(this.dui_lb);
            this.Size = new System.Drawing.Size(100, 40);
            this.SizeChanged += new System.EventHandler(this.Interview_lable_SizeChanged);
            this.ResumeLayout();
        }
    }
}
