/*
 * Shows a grid-list cell's interview time as a plain label when the cell value is non-blank, and
 * otherwise as a clickable link inside a combo box whose drop-down holds a calendar time picker.
 * OnLoad reads the column's text alignment and fills the drop-down. A click opens it, and picking
 * a time writes the formatted value back to the cell and passes it on through SendTask. Mouse
 * enter and leave swap the label and the link so that a time already set can be changed. The size
 * handler relies on the alignment stored by OnLoad.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

using DSkin.DirectUI;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public partial class Interview_SetTime : DSkinGirdListCellTemplate
    {
        ContentAlignment textAlign;
        ucCalanderTime monthCalendar1;
        public Interview_SetTime()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The cell's position in its row serves as the column index, so cells and columns
                // must be in the same order; a result of -1 makes Columns throw, and the catch
                // below logs it.
                int index = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == DSkinGridListCell);
                textAlign = this.DSkinGridList.Columns[index].Item.TextAlign;
                duilb_time.TextAlign = textAlign;

                // Blank means null or only whitespace after ToString, so a value of "  " still
                // shows the link.
                if ((this.Value != null) && (!string.IsNullOrEmpty(this.Value.ToString().Trim())))
                {
                    duicbox_SetTime.Visible = false;
                    duilb_time.Visible = true;
                    duilb_time.Text = this.Value.ToString();
                }
                else
                {
                    dui_settime.Text = "设置面试";
                    duicbox_SetTime.Visible = true;
                    duilb_time.Visible = false;
                }
                // Clearing first keeps a second load from adding a second calendar host to the
                // drop-down.
                this.duicbox_SetTime.ToolStripDropDown.Items.Clear();
             
                //日历控件
                monthCalendar1 = new ucCalanderTime();
                monthCalendar1.IsShowShortTime = true;
                ToolStripControlHost tsh = new ToolStripControlHost(monthCalendar1);
                monthCalendar1.SelectTime += monthCalendar1_SelectTime;
                this.duicbox_SetTime.ToolStripDropDown.Items.Add(tsh);
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    // Centers the link in the cell; with width 90 and link width 54, X = (90 - 54)
                    // / 2 = 18.
                    this.dui_settime.Location = new Point((this.Width - this.dui_settime.Width) / 2, (this.Height - this.dui_settime.Height) / 2);
                }
                else
                {
                    // Only the vertical position is centered and X is kept; with height 18 and
                    // link height 18, Y = 0.
                    this.dui_settime.Location = new Point((this.dui_settime.Location.X), (this.Height - this.dui_settime.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Interview_SetTime异常："+ex.ToString());
            }
        }

        private void monthCalendar1_SelectTime(object sender, TimeEventArgs e)
        {
            if (this.duilb_time.Text != e.SelectedDateTime.ToString())
            {
                // The label and the cell value keep minutes only, so seconds are dropped.
                this.duilb_time.Text = e.SelectedDateTime.ToString("yyyy-MM-dd HH:mm");
                this.duicbox_SetTime.Visible = false;
                base.Value = e.SelectedDateTime.ToString("yyyy-MM-dd HH:mm");
                // The task payload uses its own unpadded format with seconds, separate from the
                // stored value.
                base.SendTask("投诉箱-保存渠道投诉结果", e.SelectedDateTime.ToString("yyyy/M/d H:m:s"));
            }
            // The drop-down closes even when the chosen time matched the label.
            this.duicbox_SetTime.ToolStripDropDown.Hide();
        }

        private void Interview_SetTime_SizeChanged(object sender, EventArgs e)
        {
            if (textAlign == ContentAlignment.MiddleCenter)
            {
                // Measures against the combo box rather than the cell as OnLoad does; both are
                // docked Fill, so the sizes normally match.
                this.dui_settime.Location = new Point((this.duicbox_SetTime.Width - this.dui_settime.Width) / 2, (this.duicbox_SetTime.Height - this.dui_settime.Height) / 2);
            }
            else
            {
                this.dui_settime.Location = new Point((this.dui_settime.Location.X), (this.duicbox_SetTime.Height - this.dui_settime.Height) / 2);
            }
        }

        private void Interview_SetTime_MouseEnter(object sender, MouseEventArgs e)
        {
            if ((this.Value != null) && (!string.IsNullOrEmpty(this.Value.ToString().Trim())))
            {
                // Hovering over a cell that has a value swaps the label for the link with new
                // text, which opens the picker again.
                this.dui_settime.Text = "重新设置";
                this.duicbox_SetTime.Visible = true;
                this.duilb_time.Visible = false;
            }
            // The underline marks the link as clickable on hover; the leave handler puts back the
            // regular style.
            this.dui_settime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        private void Interview_SetTime_MouseLeave(object sender, EventArgs e)
        {
            if ((this.Value != null) && (!string.IsNullOrEmpty(this.Value.ToString().Trim())))
            {
                // Only cells with a value go back to the label; blank cells keep showing the link.
                this.duicbox_SetTime.Visible = false;
                this.duilb_time.Visible = true;
            }
            this.dui_settime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        private void Interview_SetTime_ValueChanged(object sender, EventArgs e)
        {
           
        }

        private void Interview_SetTime_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule as OnLoad again, so the display follows values set after load.
            if ((this.Value != null) && (!string.IsNullOrEmpty(this.Value.ToString().Trim())))
            {
                duicbox_SetTime.Visible = false;
                duilb_time.Visible = true;
                duilb_time.Text = this.Value.ToString();
            }
            else
            {
                dui_settime.Text = "设置面试";
                duicbox_SetTime.Visible = true;
                duilb_time.Visible = false;
            }
        }

        private void Interview_SetTime_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Opens the drop-down that holds the calendar added in OnLoad.
            duicbox_SetTime.ShowDropDown();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
            components.Dispose();
        }
        // The calendar is created in code, not by the designer, so it is not in components and is
        // released here when disposing.
        if (disposing && this.monthCalendar1 != null)
            {
                this.monthCalendar1.Dispose();
                this.monthCalendar1 = null;
            }
            base.Dispose(disposing);
            
        }
    }
}
