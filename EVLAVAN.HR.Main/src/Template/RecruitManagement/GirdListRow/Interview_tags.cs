/*
 * Draws a cell's list of strings as rounded tag labels laid out left to right, ending with a "+N"
 * label when the rest do not fit. OnLoad finds the cell's column by its position in the row, reads
 * that column's bound property, and keeps it only if it is a List<string>. SetTags rebuilds all
 * child labels from that list, and it runs again on every size change because the number of tags
 * that fit depends on the width.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public class Interview_tags : DSkin.Controls.DSkinGirdListCellTemplate
    {
        #region 后台代码
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tags from the bound property; stays null when the value is missing or not a
        /// List&lt;string&gt;, and then nothing is drawn.
        /// </summary>
        List<string> _list_tags;
        public Interview_tags()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The cell's index among the row's cells is used as the column index, so cells and
                // columns must be in the same order.
                int id = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == this.DSkinGridListCell);
                object json = this.Eval(this.DSkinGridList.Columns[id].DataPropertyName);
                if (json != null)
                {
                    _list_tags = json as List<string>;
                    SetTags();
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("tags:" + ex.ToString());
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetTags();
        }

        private void SetTags()
        {
            if (_list_tags != null)
            {
                // Every relayout discards all previous children and builds new labels, so no
                // earlier tag or "+N" label is left behind.
                this.Controls.Clear();
                int x = 0;
                for (int i = 0; i < _list_tags.Count; i++)
                {
                    var k = GetTag(_list_tags[i], x);
                    // A tag that is not the last must leave 8 px plus 34 px for a possible "+N"
                    // label, while the last tag needs only 8 px. Example: width 170 with tags of
                    // widths 76, 76, 40: the first fits (0+76+42=118), x becomes 86; the second
                    // fails (86+76+42=204), so "+2" is drawn at x 86 and the loop stops.
                    if ((i < _list_tags.Count - 1 && x + k.Width + 8 + 34 > this.Width) || (x + k.Width + 8 > this.Width))
                    {
                        this.Controls.Add(GetDuiLabel(x, i));
                        break;
                    }
                    else
                    {
                        this.Controls.Add(k);
                    }
                    // Advances past the tag plus a 10 px gap.
                    x += (k.Width + 10);
                }
            }
        }
        /// <summary>
        /// Builds one tag label 26 px high; its width is the measured text plus 16 for the 8 px
        /// side padding, capped at 76. Text measuring 40 gives 56, while text measuring 70 gives
        /// 86, which is capped to 76; longer text is shown with an ellipsis and in full in the
        /// tooltip.
        /// </summary>
        private DuiLabel GetTag(string item, int x)
        {
            var duiPic = new DuiLabel();
            duiPic.AutoSize = false;
            duiPic.TextInnerPadding = new Padding(8, 5, 8, 5);
            duiPic.AutoEllipsis = true;
            duiPic.Text = item;
            duiPic.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            duiPic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            duiPic.ToolTip = item;
            duiPic.Height = 26;
            // Centered vertically in the cell; for a 40 px cell the Y is (40 - 26) / 2 = 7.
            duiPic.Location = new System.Drawing.Point(x, (this.Height - duiPic.Height) / 2);
            duiPic.BackgroundRender.Radius = 4;
            duiPic.BackgroundRender.BorderWidth = 1;
            duiPic.BackgroundRender.RenderBorders = true;
            duiPic.BackgroundRender.BorderColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            duiPic.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            var size = TextRenderer.MeasureText(item, duiPic.Font);
            if (size.Width + 16 > 76)
            {
                duiPic.Width = 76;
            }
            else
            {
                duiPic.Width = size.Width + 16;
            }
            // Hover darkens the fill from 240 to 229 grey, and leaving restores it; the 240 border
            // keeps the same colour in both states.
            duiPic.MouseEnter += (obj, ee) => {
                duiPic.BackColor = Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            };
            duiPic.MouseLeave += (obj, ee) => {
                duiPic.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            };
            return duiPic;
        }
        /// <summary>
        /// count is the index of the first tag that did not fit, so the label reads "+" followed by
        /// the number of remaining tags, including that one, and its tooltip joins all of them with
        /// commas.
        /// </summary>
        private DuiLabel GetDuiLabel(int x, int count)
        {
            var label = new DuiLabel();
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Size = new System.Drawing.Size(34, 26);
            label.AutoEllipsis = false;
            label.Text = string.Format("+{0}", _list_tags.Count - count);
            label.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            label.ToolTip = string.Join(",", _list_tags.Skip(count));
            label.Location = new System.Drawing.Point(x, (this.Height - label.Height) / 2);
            label.BackgroundRender.Radius = 4;
            label.BackgroundRender.BorderWidth = 1;
            label.BackgroundRender.RenderBorders = true;
            label.BackgroundRender.BorderColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            label.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            return label;
        }
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.CanFocus = true;
            this.Size = new System.Drawing.Size(90, 18);
        }
        #endregion
        #endregion
    }
}
