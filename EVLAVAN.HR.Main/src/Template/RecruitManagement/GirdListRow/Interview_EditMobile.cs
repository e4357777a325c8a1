/*
 * A grid-list cell template that shows the cell value in a label, or a clickable prompt label when
 * the value is blank, and on hover lays a translucent bar with an edit icon and caption over it.
 * OnLoad copies the owning column's alignment into textAlign and picks which label to show, and
 * OnValueChanged repeats that choice. The mouse handlers swap the overlay and underline the
 * prompt, and the two resize handlers recentre the prompt and the overlay contents.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Drawing;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_EditMobile : DSkinGirdListCellTemplate
    {
        public Interview_EditMobile()
        {
            InitializeComponent();
            // The overlay stays hidden until OnMouseEnter finds a real value.
            dui_basectrl.Visible = false;
        }

        /// <summary>
        /// Set in OnLoad and reused by OnSizeChanged; before OnLoad it holds the enum default,
        /// which is not MiddleCenter, so a resize then keeps the prompt's X.
        /// </summary>
        ContentAlignment textAlign;

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Finds this cell's position in its row by reference, so the matching column's
                // text alignment can be copied to the value label.
                int columnIndex = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == this.DSkinGridListCell);
                textAlign = this.DSkinGridList.Columns[columnIndex].Item.TextAlign;
                duilb_Name.TextAlign = textAlign;
                // Null or whitespace values become the "无" placeholder, so a blank cell shows that
                // text rather than an empty label.
                this.Value = this.Value != null && (!string.IsNullOrEmpty(this.Value.ToString().Trim())) ? this.Value : "无";

                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = this.Value.ToString();
                }
                else
                {
                    dui_lb_job.Text = "填写事由";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    // Centres the prompt on both axes; e.g. a 120x40 cell with the 90x26 prompt
                    // places it at (15, 7).
                    dui_lb_job.Location = new Point((Width - dui_lb_job.Width) / 2, (Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("异常OnLoad" + ex.ToString());
            }
        }

        protected override void OnMouseEnter(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            try
            {
                // A real value gets the dark overlay on top of the value label, otherwise the
                // prompt is shown; either way the prompt font is underlined until OnMouseLeave
                // resets it.
                if (this.Value != null && (!string.IsNullOrEmpty(this.Value.ToString().Trim())) && this.Value != "无")
                {
                    duilb_Name.Visible = true;
                    dui_basectrl.Visible = true;
                }
                else
                {
                    dui_lb_job.Text = "填写事由";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                dui_lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(134)));

            }
            catch (Exception ex)
            {
                WebApi.Log("异常OnMouseEnter" + ex.ToString());
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                // Hides the overlay again; in both branches the value label ends up shown and the
                // prompt hidden.
                if (this.Value != null && (!string.IsNullOrEmpty(this.Value.ToString().Trim())) && this.Value != "无")
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    dui_basectrl.Visible = false;
                }
                else
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                }
                dui_lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

            }
            catch (Exception ex)
            {
                WebApi.Log("异常OnMouseLeave" + ex.ToString());
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    dui_lb_job.Location = new Point((Width - dui_lb_job.Width) / 2, (Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("异常OnSizeChanged" + ex.ToString());
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                // Mirrors OnLoad's label choice without the placeholder substitution, switching
                // the value label's Virtualization together with its visibility.
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = this.Value.ToString();
                    duilb_Name.Virtualization = true;
                }
                else
                {
                    dui_lb_job.Text = "填写事由";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                    duilb_Name.Virtualization = false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("异常OnValueChanged" + ex.ToString());
            }
        }


        /// <summary>
        /// The cell and the overlay send the same task text, passing the clicked control as sender.
        /// </summary>
        private void Interview_job_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("编辑日期", sender);
        }
        private void dui_basectrl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("编辑日期", sender);
        }

        private void Interview_EditMobile_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the overlay to the cell width, centres it vertically, then centres icon
            // plus caption with a 6-pixel gap; at width 120 with the 16-pixel icon and 29-pixel
            // caption, the icon lands at X 34 and the caption at X 56.
            dui_basectrl.Width = this.Width;
            dui_basectrl.Location = new Point(dui_basectrl.Location.X, (this.Height - dui_basectrl.Height) / 2);
            pic_edit.Location = new Point((dui_basectrl.Width - pic_edit.Width - dui_lb_edit.Width - 6) / 2, pic_edit.Location.Y);
            dui_lb_edit.Location = new Point(pic_edit.Location.X + pic_edit.Width + 6, dui_lb_edit.Location.Y);
        }
    }
}
