/*
 * Renders a grid-list cell that shows either the cell's value or, when the value is null, empty or
 * whitespace, a blue clickable prompt with an edit icon. OnLoad and TextChanged choose which of
 * the two labels is visible. Hovering a non-empty cell swaps the value for the "修改分值" prompt and
 * underlines it, and leaving restores it. The column alignment read at load is kept in textAlign,
 * which later positions the prompt on resize. A click anywhere on the cell sends a task to the
 * base class.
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
    public class Interview_SetCount : DSkinGirdListCellTemplate
    {
        private ContentAlignment textAlign;
        private IContainer components = null;
        private DuiPictureBox dui_pb_file;
        private DuiLabel dui_lb_job;
        private DuiLabel duilb_Name;

        public Interview_SetCount()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Finds this cell's index in its row to read its column's alignment; it is stored
                // in a field so the SizeChanged handler can reuse it, and any exception here is
                // caught and logged below.
                textAlign = base.DSkinGridList.Columns[DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == DSkinGridListCell)].Item.TextAlign;
                duilb_Name.TextAlign = textAlign;
                // Whitespace-only values count as empty, so a value of "  " shows the prompt
                // instead.
                if (Value != null&& !string.IsNullOrEmpty(Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = Value.ToString();
                }
                else
                {
                    dui_lb_job.Text = "设置分值";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    // Centres the prompt with integer division: a 120×30 cell and a 79×18 label
                    // give (20, 6).
                    dui_lb_job.Location = new Point((base.Width - dui_lb_job.Width) / 2, (base.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    // Keeps the label's current X, which starts at the designer's 2, and only
                    // centres it vertically.
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (base.Height - dui_lb_job.Height) / 2);

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so one bad cell does not stop the grid from
                // loading.
                WebApi.Log("设置分值:" + ex.ToString());
            }
        }

        /// <summary>
        /// Before OnLoad sets textAlign, the field holds its default, which is not MiddleCenter, so
        /// the vertical-only branch runs.
        /// </summary>
        private void Interview_job_SizeChanged(object sender, EventArgs e)
        {
            if (textAlign == ContentAlignment.MiddleCenter)
            {
                dui_lb_job.Location = new Point((base.Width - dui_lb_job.Width) / 2, (base.Height - dui_lb_job.Height) / 2);
            }
            else
            {
                dui_lb_job.Location = new Point(dui_lb_job.Location.X, (base.Height - dui_lb_job.Height) / 2);
            }
        }

        /// <summary>
        /// Empty cells keep the set-score prompt and only get underlined; a non-empty cell hides
        /// its value label here.
        /// </summary>
        private void Interview_job_MouseEnter(object sender, MouseEventArgs e)
        {
            if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
            {
                dui_lb_job.Text = "修改分值";
                dui_lb_job.Visible = true;
                duilb_Name.Visible = false;
            }
            dui_lb_job.Font = new Font("PingFang SC", 12f, FontStyle.Underline, GraphicsUnit.Pixel, 134);

        }

        /// <summary>
        /// The prompt's text stays "修改分值" while it is hidden; OnLoad and TextChanged reset it when
        /// the value is empty.
        /// </summary>
        private void Interview_job_MouseLeave(object sender, EventArgs e)
        {
            if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
            {
                dui_lb_job.Visible = false;
                duilb_Name.Visible = true;
            }
            dui_lb_job.Font = new Font("PingFang SC", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        }

        private void Interview_job_new_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repeats OnLoad's visibility choice, so a new value is shown without reloading the cell.
        /// </summary>
        private void Interview_job_new_TextChanged(object sender, EventArgs e)
        {
            if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
            {
                dui_lb_job.Visible = false;
                duilb_Name.Visible = true;
                duilb_Name.Text = Value.ToString();
                duilb_Name.Virtualization = true;
            }
            else
            {
                dui_lb_job.Text = "设置分值";
                dui_lb_job.Visible = true;
                duilb_Name.Visible = false;
            }
        }

        private void Interview_SetCount_MouseClick(object sender, DuiMouseEventArgs e)
        {
           // Uses the hover prompt's string as the task name and passes this cell, whose Value is
           // the current score.
           base.SendTask("修改分值", this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 16-pixel icon sits inside the prompt label at its left, and TextInnerPadding of 17
        /// keeps the prompt text clear of it. The value label fills the whole cell.
        /// </summary>
        private void InitializeComponent()
        {
            dui_pb_file = new DuiPictureBox();
            dui_lb_job = new DuiLabel();
            duilb_Name = new DuiLabel();
            dui_lb_job.SuspendLayout();
            base.SuspendLayout();
            // 
            // dui_pb_file
            // 
            dui_pb_file.Anchor = AnchorStyles.None;
            dui_pb_file.AutoSize = false;
            dui_pb_file.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_edit;
            dui_pb_file.BackgroundImageLayout = ImageLayout.Center;
            dui_pb_file.Cursor = Cursors.Hand;
            dui_pb_file.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dui_pb_file.Images = null;
            dui_pb_file.Location = new Point(2, 0);
            dui_pb_file.Name = "dui_pb_file";
            dui_pb_file.Size = new Size(16, 16);
            dui_pb_file.SizeMode = PictureBoxSizeMode.CenterImage;
            dui_pb_file.Virtualization = true;
            // 
            // dui_lb_job
            // 
            dui_lb_job.Controls.Add(dui_pb_file);
            dui_lb_job.Cursor = Cursors.Hand;
            dui_lb_job.Font = new Font("PingFang SC", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            dui_lb_job.ForeColor = Color.FromArgb(76, 137, 251);
            dui_lb_job.Location = new Point(2, 0);
            dui_lb_job.Name = "dui_lb_job";
            dui_lb_job.Size = new Size(79, 18);
            dui_lb_job.Text = "设置分值";
            dui_lb_job.TextAlign = ContentAlignment.MiddleLeft;
            dui_lb_job.TextInnerPadding = new Padding(17, 0, 0, 0);
            dui_lb_job.Virtualization = true;
            // 
            // duilb_Name
            // 
            duilb_Name.DesignModeCanMove = false;
            duilb_Name.DesignModeCanResize = false;
            duilb_Name.Dock = DockStyle.Fill;
            duilb_Name.Font = new Font("PingFang SC", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            duilb_Name.ForeColor = Color.FromArgb(51, 51, 51);
            duilb_Name.Location = new Point(0, 0);
            duilb_Name.Name = "duilb_Name";
            duilb_Name.Size = new Size(79, 18);
            duilb_Name.Text = "";
            duilb_Name.TextAlign = ContentAlignment.MiddleCenter;
            duilb_Name.Virtualization = true;
            // 
            // Interview_SetCount
            // 
            this.Controls.Add(dui_lb_job);
            this.Controls.Add(duilb_Name);
            this.Cursor = Cursors.Hand;
            base.DesignModeCanMove = false;
            base.DesignModeCanResize = false;
            base.Dock = DockStyle.Fill;
            this.Size = new Size(79, 18);
            base.ValueChanged += Interview_job_new_ValueChanged;
            this.TextChanged += Interview_job_new_TextChanged;
            this.MouseEnter += Interview_job_MouseEnter;
            this.MouseLeave += Interview_job_MouseLeave;
            this.MouseClick += Interview_SetCount_MouseClick;
            this.SizeChanged += Interview_job_SizeChanged;
            dui_lb_job.ResumeLayout();
            base.ResumeLayout();
        }
    }

}
