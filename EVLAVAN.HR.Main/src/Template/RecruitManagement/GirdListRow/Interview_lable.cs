/*
 * Renders a grid-list cell as a single label that is cut short with an ellipsis when too long,
 * with the full text as its tooltip. OnLoad copies the column's alignment and the grid font's
 * style, then sets the text. The resize handler keeps the label vertically centred.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public class Interview_lable : DSkinGirdListCellTemplate
    {
        FontStyle _fontStyle;
        private IContainer components = null;
        private DuiLabel dui_lb;

        public Interview_lable()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                ContentAlignment textAlign = base.DSkinGridList.Columns[DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == DSkinGridListCell)].Item.TextAlign;

                dui_lb.TextAlign = textAlign;
                // Only the style comes from the grid font; the family and the 12-pixel size stay
                // fixed.
                _fontStyle = DSkinGridList.Font.Style;
                dui_lb.Font = new Font("PingFang SC", 12f, _fontStyle, GraphicsUnit.Pixel, 134);
                // A null value shows as empty; otherwise every " / 调度单" occurrence is removed, so
                // "A / 调度单" becomes "A".
                string displayText = Value == null ? string.Empty : Value.ToString().Replace(" / 调度单", "");
                dui_lb.Text = displayText;
                dui_lb.ToolTip = displayText;
            }
            catch (Exception ex)
            {
                WebApi.Log("调度计划入职专用文本:" + ex.ToString());
            }
        }
        private void Interview_lable_SizeChanged(object sender, EventArgs e)
        {
            // The label is anchored left and right so its width follows the cell; a 30-pixel-high
            // cell and an 18-pixel label give Y = 6.
            dui_lb.Location = new Point(0, (Height - dui_lb.Height) / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dui_lb = new DuiLabel();
            base.SuspendLayout();
            // 
            // dui_lb
            // 
            dui_lb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dui_lb.AutoEllipsis = true;
            dui_lb.Font = new Font("PingFang SC", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dui_lb.ForeColor = Color.FromArgb(51, 51, 51);
            dui_lb.Location = new Point(0, 0);
            dui_lb.Name = "dui_lb";
            dui_lb.Size = new Size(90, 18);
            dui_lb.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Interview_lable
            // 
            this.CanFocus = true;
            this.Controls.Add(dui_lb);
            this.Size = new Size(90, 18);
            this.SizeChanged += Interview_lable_SizeChanged;
            base.ResumeLayout();
        }
    }
}
