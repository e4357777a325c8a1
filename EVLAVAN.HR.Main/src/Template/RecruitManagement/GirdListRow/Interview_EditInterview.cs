/*
 * A grid-list cell template that either shows the cell value as a name label with a dropdown icon,
 * or shows a link-style action label whose text depends on the row's enumZpProcessState field.
 * OnLoad reads the owning column's text alignment and the row state, OnValueChanged rebuilds the
 * display when the value changes, and the mouse handlers switch underline and colour for hover.
 * Clicking the cell raises the "Interview_EditInterview" task with the action label as its
 * argument, and size changes re-position both labels.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_EditInterview : DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Read from the row in OnLoad; 1 selects the first action text and any other value the
        /// second. int.TryParse sets it to 0 when the field does not parse.
        /// </summary>
        int enumZpProcessState = 1;
        /// <summary>
        /// Action text for dui_lb_job, refreshed from enumZpProcessState in OnLoad and
        /// OnMouseEnter.
        /// </summary>
        string info;
        /// <summary>
        /// Copied from the owning column in OnLoad; until then it holds default(ContentAlignment),
        /// which is not MiddleCenter, so OnSizeChanged only centres vertically.
        /// </summary>
        ContentAlignment textAlign;
        public Interview_EditInterview()
        {
            InitializeComponent();
            info = "变更面试邀约";
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Finds this cell's position in its row by reference so the matching column can
                // supply the alignment.
                int index = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == this.DSkinGridListCell);
                textAlign = this.DSkinGridList.Columns[index].Item.TextAlign;
                this.duilb_Name.TextAlign = textAlign;

                // Null, empty or whitespace-only values become "-", so the name label is shown for
                // them, without the dropdown icon.
                this.Value = this.Value == null || string.IsNullOrEmpty(this.Value.ToString().Trim()) ? "-" : this.Value;
                int.TryParse(this.Eval("enumZpProcessState").ToString(), out enumZpProcessState);

                info = enumZpProcessState == 1 ? "变更面试邀约" : "回到初试面试";
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    // Values longer than 7 characters are cut to their first 7 plus an ellipsis,
                    // so a 10-character value shows 8 characters; the full text stays in the
                    // tooltip.
                    this.duilb_chirl_name.Text = this.Value.ToString().Length > 7 ? this.Value.ToString().Substring(0, 7) + "…" : this.Value.ToString();
                    this.duilb_chirl_name.ToolTip = this.Value.ToString();
                    this.pic_dropdown.Visible = this.Value.ToString() != "-" ? true : false;
                }
                else
                {
                    this.dui_lb_job.Text = info;
                    this.dui_lb_job.Visible = true;
                    this.duilb_Name.Visible = false;
                }
                //垂直居中
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    //水平居中
                    this.dui_lb_job.Location = new System.Drawing.Point((this.Width - this.dui_lb_job.Width) / 2, (this.Height - this.dui_lb_job.Height) / 2);
                }
                else
                {
                    // For non-centred columns the designer X is kept and only the vertical
                    // position is centred.
                    this.dui_lb_job.Location = new System.Drawing.Point(this.dui_lb_job.Location.X, (this.Height - this.dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("面试-变更面试时间Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// status_change调整
        /// </summary>
        private void lb_name_changeSize()
        {
            // Centres the name label and dropdown icon as one group, then places the icon right
            // after the label; with a 96-wide cell, a 29x18 label and a 16x18 icon the label goes
            // to (25, 4) and the icon to (54, 4).
            this.duilb_chirl_name.Location = new System.Drawing.Point((this.Width - this.duilb_chirl_name.Width - this.pic_dropdown.Width) / 2, (this.duilb_Name.Height - this.duilb_chirl_name.Height) / 2);
            this.pic_dropdown.Location = new System.Drawing.Point(this.duilb_chirl_name.Location.X + this.duilb_chirl_name.Width, (this.duilb_Name.Height - this.pic_dropdown.Height) / 2);
        }

        /// <summary>
        /// 鼠标悬浮 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            try
            {
                // The dropdown is shown only for a real value; for an empty or "-" value the
                // action label with the current state text is shown instead.
                if ((this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim())) && this.Value.ToString() != "-")
                {
                    this.duilb_Name.Visible = true;
                    this.pic_dropdown.BackgroundImage = Properties.Resources.pic_putong_xiala;
                    this.pic_dropdown.Visible = true;
                }
                else
                {
                    //邀面
                    info = enumZpProcessState == 1 ? "变更面试邀约" : "回到初试面试";
                    this.dui_lb_job.Text = info;
                    this.dui_lb_job.Visible = true;
                    this.duilb_Name.Visible = false;
                    this.pic_dropdown.Visible = false;
                }
                // While hovered, the action label is underlined and the name turns blue;
                // OnMouseLeave restores the regular font and #333333.
                this.dui_lb_job.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                this.duilb_chirl_name.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);//#4C89FB
                this.pic_dropdown.BackgroundImage = Properties.Resources.pic_putong_xiala;
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("面试-变更面试时间鼠标悬浮OnMouseEnter:" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标离开执行
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                if ((this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim())) && this.Value.ToString() != "-")
                {
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    this.pic_dropdown.Visible = true;
                }
                else
                {
                    // Leaving an empty or placeholder cell hides the action label again and shows
                    // the name label without the icon.
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    this.pic_dropdown.Visible = false;
                }
                this.dui_lb_job.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                this.duilb_chirl_name.ForeColor = ColorTranslator.FromHtml("#333333");
                this.pic_dropdown.BackgroundImage = Properties.Resources.pic_putong_xiala;
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("面试-变更面试时间鼠标离开OnMouseLeave:" + ex.ToString());
            }
        }

        //更改大小时执行
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                // Same placement rule as at the end of OnLoad: a 90x26 label in a 96x26
                // MiddleCenter cell lands at (3, 0).
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    //水平居中
                    this.dui_lb_job.Location = new System.Drawing.Point((this.Width - this.dui_lb_job.Width) / 2, (this.Height - this.dui_lb_job.Height) / 2);
                }
                else
                {
                    this.dui_lb_job.Location = new System.Drawing.Point(this.dui_lb_job.Location.X, (this.Height - this.dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("面试-变更面试时间OnSizeChanged:" + ex.ToString());
            }
        }

        //当控件的值更改时执行
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                this.Value = this.Value == null || string.IsNullOrEmpty(this.Value.ToString().Trim()) ? "-" : this.Value;
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    this.duilb_Name.Virtualization = true;
                    // This cut keeps only 6 characters before the ellipsis, so a 10-character
                    // value shows 7 characters.
                    this.duilb_chirl_name.Text = this.Value.ToString().Length > 7 ? this.Value.ToString().Substring(0, 6) + "…" : this.Value.ToString();
                    this.duilb_chirl_name.ToolTip = this.Value.ToString();
                    this.pic_dropdown.Visible = this.Value.ToString() != "-" ? true : false;
                }
                else
                {
                    this.dui_lb_job.Text = info;
                    this.dui_lb_job.Visible = true;
                    this.duilb_Name.Visible = false;
                    this.duilb_Name.Virtualization = false;
                }
                // The name label is AutoSize, so its width follows the new text and the group must
                // be re-centred after each change.
                lb_name_changeSize();
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("面试-变更面试时间OnValueChanged:" + ex.ToString());
            }
        }

        private void Interview_job_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The action label, not the cell, is passed with the task.
            SendTask("Interview_EditInterview", this.dui_lb_job);
        }

        private void dui_basectrl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Interview_EditInterview_value", this.dui_lb_job);
        }

        private void Interview_EditMobile_SizeChanged(object sender, EventArgs e)
        {
            // Wired to SizeChanged in the designer, so the name and icon are re-centred on each
            // resize while OnSizeChanged moves the action label.
            lb_name_changeSize();
        }
    }
}
