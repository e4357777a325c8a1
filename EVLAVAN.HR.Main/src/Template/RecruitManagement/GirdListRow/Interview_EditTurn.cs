/*
 * Renders a grid list cell that shows its value as centred text with a dropdown arrow, or shows a
 * "请填写岗位" prompt label instead. OnLoad and OnValueChanged turn blank values into "-" and choose
 * which labels are visible. The hover handlers swap fonts and colours, and the size handlers keep
 * the prompt and the name-plus-arrow group positioned. Clicking the cell sends the "ShowUpdateJob"
 * task.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Common;
using System;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using System.Drawing;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_EditTurn : DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Alignment of this cell's column, captured in OnLoad and reused by OnSizeChanged. Before
        /// OnLoad runs it is not MiddleCenter, so a resize then centres the prompt only vertically.
        /// </summary>
        private ContentAlignment textAlign;

        public Interview_EditTurn()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The cell's position in its row is used as the column index, so cells and columns
                // are expected to be in the same order.
                int index = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == this.DSkinGridListCell);
                this.textAlign = this.DSkinGridList.Columns[index].Item.TextAlign;
                duilb_Name.TextAlign = textAlign;
                // Null or whitespace-only values are stored back as "-", so an empty cell shows a
                // dash rather than nothing.
                Value = Value == null || string.IsNullOrEmpty(Value.ToString().Trim()) ? "-" : Value;
                //判断值
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    dui_chirlName.Text = Value.ToString();
                    // The arrow is shown only for a real value; the "-" placeholder shows text
                    // alone.
                    pic_dropdown.Visible = Value.ToString() != "-";
                }
                else
                {
                    dui_lb_job.Text = "请填写岗位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                // Centred columns centre the prompt both ways. For example, a 120x26 cell with the
                // 90x26 label puts it at (15, 0). Other alignments keep its X and centre it only
                // vertically.
                if (this.textAlign == ContentAlignment.MiddleCenter)
                {
                    dui_lb_job.Location = new Point((this.Width - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("加载竖向单元格模板时发生错误：" + ex.ToString());
            }

        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            try
            {
                // Hovering a real value keeps the name and arrow visible; a blank or "-" value
                // switches to the prompt label instead.
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()) && Value.ToString() != "-")
                {
                    duilb_Name.Visible = true;
                    pic_dropdown.BackgroundImage = Properties.Resources.pic_putong_xiala;
                    pic_dropdown.Visible = true;
                }
                else
                {
                    dui_lb_job.Text = "请填写岗位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                    pic_dropdown.Visible = false;
                }
                // Underlining the prompt and tinting the name in the prompt's blue mark the cell
                // as clickable; OnMouseLeave reverts both.
                dui_lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(134)));
                dui_chirlName.ForeColor = Color.FromArgb(76, 137, 251);
            }
            catch (Exception ex)
            {
                WebApi.Log("onmouseeenter,竖向单元格创建时发异常：" + ex.ToString());
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                // Both branches hide the prompt and show the name label, so after the pointer
                // leaves, only the arrow depends on whether the value is real.
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()) && Value.ToString() != "-")
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    pic_dropdown.Visible = true;
                }
                else
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    pic_dropdown.Visible = false;
                }
                dui_lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                // #333333 is the name text's designer colour, undoing the hover tint.
                dui_chirlName.ForeColor = ColorTranslator.FromHtml("#333333");
                pic_dropdown.BackgroundImage = Properties.Resources.pic_putong_xiala;
            }
            catch (Exception ex)
            {
                WebApi.Log("onmoseleave,竖向单元格发生异常：" + ex.ToString());
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                // Runs alongside the designer-wired SizeChanged handler, which repositions the
                // name and arrow; this override moves only the prompt label.
                if (this.textAlign == ContentAlignment.MiddleCenter)
                {
                    dui_lb_job.Location = new Point((this.Width - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("竖向单元格,onSizeChanged发生异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Centres the name text and arrow as one group across the cell width and vertically within
        /// the name label. For a 90-wide cell with a 29x18 name and a 16x18 arrow in a 26-high
        /// label, the name goes to (22, 4) by integer division and the arrow follows at (51, 4).
        /// </summary>
        private void lb_name_changeSize()
        {

            dui_chirlName.Location = new Point((this.Width - dui_chirlName.Width - pic_dropdown.Width) / 2, (duilb_Name.Height - dui_chirlName.Height) / 2);
            pic_dropdown.Location = new Point((dui_chirlName.Location.X + dui_chirlName.Width), (duilb_Name.Height - pic_dropdown.Height) / 2);

        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                // Same normalisation as OnLoad, repeated because the value can change after the
                // cell has loaded.
                Value = Value == null || string.IsNullOrEmpty(Value.ToString().Trim()) ? "-" : Value;
                //判断值
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    dui_chirlName.Text = Value.ToString();
                    duilb_Name.Virtualization = true;
                    pic_dropdown.Visible = Value.ToString() != "-";
                }
                else
                {
                    dui_lb_job.Text = "请填写岗位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                    duilb_Name.Virtualization = false;
                }
                // Layout runs after the text is set so that the auto-sized name's new width feeds
                // the centring.
                lb_name_changeSize();
            }
            catch (Exception ex)
            {
                WebApi.Log("竖向单元格赋值时发生异常：" + ex.ToString());
            }
        }

        private void Interview_job_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The designer wires this to clicks anywhere on the cell; the prompt label is passed
            // with the task whether or not it is visible.
            SendTask("ShowUpdateJob", dui_lb_job);
        }

        private void dui_basectrl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("ShowUpdateJob", sender);
        }

        /// <summary>
        /// Wired to this cell's SizeChanged in the designer, it re-centres the name and arrow on
        /// every resize.
        /// </summary>
        private void Interview_EditMobile_SizeChanged(object sender, EventArgs e)
        {
            lb_name_changeSize();
        }
    }
}
