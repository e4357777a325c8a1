/*
 * Renders a grid cell that shows a position name or, when the value is null or blank, a prompt
 * label with an edit icon inside it. OnLoad copies the column's text alignment and chooses between
 * two layouts: centred, or left-aligned with the icon at x = 27 and the text padded to 47.
 * OnValueChanged keeps the name-or-prompt choice in step with the value. Hovering swaps a filled
 * cell to the underlined prompt, and leaving swaps it back. A click passes the "edit_job" task to
 * SendTask, and OnSizeChanged re-centres the prompt using the stored alignment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public class Interview_job_edit : DSkin.Controls.DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Filled in by OnLoad from the column. Until then it holds the enum default, which is not
        /// MiddleCenter, so OnSizeChanged uses the left layout.
        /// </summary>
        private ContentAlignment textAlign; 
        private System.ComponentModel.IContainer components = null;
        private DSkin.DirectUI.DuiPictureBox dui_pb_file;
        private DSkin.DirectUI.DuiLabel dui_lb_job;
        private DSkin.DirectUI.DuiLabel duilb_Name;

        public Interview_job_edit()
        { 
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e); 
                // The cell's index within its row picks its column, whose alignment drives the
                // layout below.
                var index = base.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == base.DSkinGridListCell);
                textAlign = base.DSkinGridList.Columns[index].Item.TextAlign;
                duilb_Name.TextAlign = textAlign;

                // A whitespace-only value counts as empty, so the prompt is shown instead of a
                // blank name.
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = base.Value == null ? string.Empty : base.Value.ToString();
                }
                else
                { 
                    dui_lb_job.Text = "设置职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    // Centres the prompt in the cell; with the designer sizes (cell 170×40, label
                    // 170×18) this gives (0, 11).
                    dui_lb_job.Location = new System.Drawing.Point((Width - dui_lb_job.Width) / 2, (Height - dui_lb_job.Height) / 2);
                    dui_lb_job.TextInnerPadding = new Padding(20, 0, 0, 0);
                    // The icon is a child of the prompt label, so this location is relative to the
                    // label, not the cell.
                    dui_pb_file.Location = new Point(0, 0);
                    duilb_Name.TextInnerPadding = new Padding(0, 5, 0, 5);
                }
                else
                {
                    // The left layout keeps the current X and only centres vertically. Padding of
                    // 47 clears the 16 px icon at x = 27, which ends at 43, leaving a 4 px gap.
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (Height - dui_lb_job.Height) / 2);
                    dui_lb_job.TextInnerPadding = new Padding(47, 0, 0, 0);
                    dui_pb_file.Location = new Point(27, 0);
                    duilb_Name.TextInnerPadding = new Padding(27, 5, 0, 5);
                }

              
            }
            catch (Exception ep)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("Interview_job_edit_OnLoad" + ep.ToString());

            }

        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            try
            {
                // For a cell that already has a name, hovering swaps the name out for the prompt
                // so the edit link can be clicked; an empty cell already shows the prompt.
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()))
                {
                    dui_lb_job.Text = "设置职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                // A new underlined font on each hover marks the prompt as a link; OnMouseLeave
                // restores the regular font.
                dui_lb_job.Font = new Font("Microsoft YaHei UI", 12, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(134)));
               
            }
            catch (Exception ep)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("Interview_job_edit_OnLoad" + ep.ToString());

            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                // Mirrors OnMouseEnter: the name is put back only when there is one, otherwise the
                // prompt stays.
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                }
                dui_lb_job.Font = new Font("Microsoft YaHei UI", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
               
            }
            catch (Exception ep)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("Interview_job_edit_OnLoad" + ep.ToString());

            }
        }
        /// <summary>
        /// Only the prompt needs repositioning, because the name label is docked to fill the cell.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                if (textAlign == ContentAlignment.MiddleCenter)
                {
                    dui_lb_job.Location = new System.Drawing.Point((Width - dui_lb_job.Width) / 2, (Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (Height - dui_lb_job.Height) / 2);
                }

            }
            catch (Exception ep)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("Interview_job_edit_OnSizeChanged" + ep.ToString());

            }
        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {

                // Uses the same blank test as OnLoad, so setting a blank value brings the prompt
                // back.
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = base.Value.ToString();
                    duilb_Name.Virtualization = true;
                }
                else
                {
                    dui_lb_job.Text = "设置职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
            }
            catch (Exception ep)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("Interview_job_edit_OnValueChanged" + ep.ToString());

            }
        }
        /// <summary>
        /// Wired to the template's own MouseClick in InitializeComponent; it hands the task name
        /// "edit_job" and the sender to SendTask.
        /// </summary>
        private void Interview_job_new_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            base.SendTask("edit_job", sender);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.dui_pb_file = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_job = new DSkin.DirectUI.DuiLabel();
            this.duilb_Name = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_job.SuspendLayout();
            this.SuspendLayout();
            // 
            // dui_pb_file
            // 
            this.dui_pb_file.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dui_pb_file.AutoSize = false;
            this.dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_edit;
            this.dui_pb_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pb_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pb_file.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_file.Images = null;
            this.dui_pb_file.Location = new System.Drawing.Point(27, 0);
            this.dui_pb_file.Name = "dui_pb_file";
            this.dui_pb_file.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_file.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_file.Virtualization = true;
            // 
            // dui_lb_job
            // 
            this.dui_lb_job.Controls.Add(this.dui_pb_file);
            this.dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_job.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_lb_job.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_job.Name = "dui_lb_job";
            this.dui_lb_job.Size = new System.Drawing.Size(170, 18);
            this.dui_lb_job.Text = "设置职位";
            this.dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(47, 0, 0, 0);
            this.dui_lb_job.Virtualization = true;
            // 
            // duilb_Name
            // 
            this.duilb_Name.AutoEllipsis = true;
            this.duilb_Name.DesignModeCanMove = false;
            this.duilb_Name.DesignModeCanResize = false;
            this.duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_Name.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_Name.Location = new System.Drawing.Point(0, 0);
            this.duilb_Name.Name = "duilb_Name";
            this.duilb_Name.Size = new System.Drawing.Size(170, 40);
            this.duilb_Name.Text = "duiLabel1";
            this.duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duilb_Name.TextInnerPadding = new System.Windows.Forms.Padding(27, 5, 0, 5);
            this.duilb_Name.Virtualization = true;
            // 
            // Interview_job_edit
            // 
            this.Controls.Add(this.dui_lb_job);
            this.Controls.Add(this.duilb_Name);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(170, 40);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Interview_job_new_MouseClick);
            this.dui_lb_job.ResumeLayout();
            this.ResumeLayout();
        }
    }
}
