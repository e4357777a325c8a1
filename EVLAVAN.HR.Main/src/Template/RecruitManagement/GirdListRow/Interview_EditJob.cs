/*
 * A grid-list cell template that shows a cell's job value as a plain label, or a clickable
 * edit-prompt label when the value is null or blank. OnLoad copies the column's text alignment,
 * picks which label is visible and positions the prompt; OnValueChanged and OnSizeChanged redo
 * their parts of that work later. Hovering a filled cell shows a dark overlay with an edit icon
 * and caption, and leaving hides it again. Clicks on the cell and on the overlay both call
 * SendTask with the same text and the sender. Exceptions in the overrides are caught and logged
 * with the method name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using System.ComponentModel;
using DSkin.DirectUI;

using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public class Interview_EditJob: DSkinGirdListCellTemplate
    {
        #region  Content
        /// <summary>
        /// Filled in OnLoad from the owning column. OnSizeChanged reads it to choose between full
        /// centering and vertical-only centering.
        /// </summary>
        private ContentAlignment textAlign;
        #endregion
        #region Contructor
        public Interview_EditJob()
        {
            components = null;
            InitializeComponent();
            // The overlay stays hidden until OnMouseEnter shows it, which happens only for a
            // non-blank value.
            this.dui_basectrl.Visible = false;
        }
        #endregion

        #region Override
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The cell's position in its row is then used directly as the column index.
                var ibeginIndex = this.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == this.DSkinGridListCell);
                this.textAlign = this.DSkinGridList.Columns[ibeginIndex].Item.TextAlign;
                this.duilb_Name.TextAlign = this.textAlign;

                #region  Event Defination
                // A value counts as present only if its string form is non-empty after trimming,
                // so a value of "  " still shows the prompt. Each handler repeats this same test.
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    this.duilb_Name.Text = this.Value.ToString();
                }
                else
                {
                    this.dui_lb_job.Text = "编辑职位";
                    this.dui_lb_job.Visible = true;
                    this.duilb_Name.Visible = false;
                }

                if (this.textAlign == ContentAlignment.MiddleCenter)
                {
                    // Centers the prompt in the cell. For example, a 120x30 cell with a 90x26
                    // label puts the label at (15, 2).
                    this.dui_lb_job.Location = new Point((this.Width - this.dui_lb_job.Width) / 2, (this.Height - this.dui_lb_job.Height) / 2);
                }
                else
                {
                    // Keeps the prompt's current X position and centers it vertically only.
                    this.dui_lb_job.Location = new Point(this.dui_lb_job.Location.X, (this.Height - this.dui_lb_job.Height) / 2);
                }
			    #endregion                
            }
            catch (Exception ex)
            {
                WebApi.Log("【OnLoad】:" + ex.ToString());
            }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            try
            {
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    this.duilb_Name.Visible = true;
                    this.dui_basectrl.Visible = true;
                }
                // The prompt's font is replaced on every enter and leave, so it is underlined only
                // while the pointer is over the cell.
                this.dui_lb_job.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            }
            catch (Exception ex)
            {
                WebApi.Log("【OnMouseEnter】:" + ex.ToString());
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    // For a blank value nothing is hidden or shown here, so the prompt stays
                    // visible.
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    this.dui_basectrl.Visible = false;
                }
                this.dui_lb_job.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
            catch (Exception ex)
            {
                WebApi.Log("【OnMouseLeave】:" + ex.ToString());
            }
        }

        /// <summary>
        /// Repeats the OnLoad positioning so that the prompt stays aligned when the cell is
        /// resized.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                if (this.textAlign == ContentAlignment.MiddleCenter)
                {
                    this.dui_lb_job.Location = new Point((this.Width - this.dui_lb_job.Width) / 2, (this.Height - this.dui_lb_job.Height) / 2);
                }
                else
                {
                    this.dui_lb_job.Location = new Point(this.dui_lb_job.Location.X, (this.Height - this.dui_lb_job.Height) / 2);

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【OnSizeChanged】:" + ex.ToString());
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                if (this.Value != null && !string.IsNullOrEmpty(this.Value.ToString().Trim()))
                {
                    this.dui_lb_job.Visible = false;
                    this.duilb_Name.Visible = true;
                    this.duilb_Name.Text = this.Value.ToString();
                    // Virtualization is switched together with visibility, so the name label is
                    // virtualized only while it shows a value.
                    this.duilb_Name.Virtualization = true;
                }
                else
                {
                    this.dui_lb_job.Text = "编辑职位";
                    this.dui_lb_job.Visible = true;
                    this.duilb_Name.Visible = false;
                    this.duilb_Name.Virtualization = false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【OnValueChanged】:" + ex.ToString());
            }
        }

        #endregion

        #region  Event
        /// <summary>
        /// Wired to the template's own MouseClick. A click anywhere on the cell sends the same task
        /// as a click on the overlay.
        /// </summary>
        private void Interview_job_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("编辑职位",sender);
        }

        private void dui_basectrl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("编辑职位", sender);
        }

        /// <summary>
        /// Wired to SizeChanged. It stretches the overlay to the cell's width, centers it
        /// vertically, and then centers the icon and caption as one group with a 6 px gap between
        /// them. For example, with width 90, a 16 px icon and a 29 px caption, the icon goes to
        /// (90-16-29-6)/2 = 19 and the caption to 19+16+6 = 41.
        /// </summary>
        private void Interview_EditMobile_SizeChanged(object sender, EventArgs e)
        {
            this.dui_basectrl.Width = this.Width;
            this.dui_basectrl.Location = new Point(this.dui_basectrl.Location.X, (this.Height - dui_basectrl.Height) / 2);
            this.pic_edit.Location = new Point((this.dui_basectrl.Width - this.pic_edit.Width - this.dui_lb_edit.Width - 6) / 2, this.pic_edit.Location.Y);
            this.dui_lb_edit.Location = new Point(this.pic_edit.Location.X + this.pic_edit.Width + 6, this.dui_lb_edit.Location.Y);
        }
        #endregion


        #region  控件

        #region Dispose
        private IContainer components = null;
        /// <summary>
        /// Disposes the designer container only when disposing managed resources and the container
        /// exists, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.dui_pb_pic = new DuiPictureBox();
            this.dui_lb_job = new DuiLabel();
            this.duilb_Name = new DuiLabel();
            this.dui_basectrl = new DSkin.DirectUI.DuiBaseControl();
            this.pic_edit = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_edit = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_job.SuspendLayout();
            this.SuspendLayout();
            // 
            // dui_pb_pic
            // 
            this.dui_pb_pic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dui_pb_pic.AutoSize = false;
            this.dui_pb_pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit_1;
            this.dui_pb_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pb_pic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pb_pic.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_pic.Images = null;
            this.dui_pb_pic.Location = new System.Drawing.Point(0, 5);
            this.dui_pb_pic.Name = "pic_new";
            this.dui_pb_pic.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_pic.Virtualization = true;
            // 
            // dui_lb_job
            // 
            this.dui_lb_job.Controls.Add(this.dui_pb_pic);
            this.dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_job.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_lb_job.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_job.Name = "pan_sex";
            this.dui_lb_job.Size = new System.Drawing.Size(90, 26);
            this.dui_lb_job.Text = "编辑职位";
            this.dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dui_lb_job.Virtualization = true;
            // 
            // duilb_Name
            // 
            this.duilb_Name.DesignModeCanMove = false;
            this.duilb_Name.DesignModeCanResize = false;
            this.duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_Name.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_Name.Location = new System.Drawing.Point(0, 0);
            this.duilb_Name.Name = "interview_editjob";
            this.duilb_Name.Size = new System.Drawing.Size(90, 26);
            this.duilb_Name.Text = "无";
            this.duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duilb_Name.Virtualization = true;



            // 
            // dui_basectrl
            // 
            this.dui_basectrl.AutoSize = false;
            this.dui_basectrl.BackColor = Color.FromArgb(153,0,0,0);
            this.dui_basectrl.Controls.Add(this.pic_edit);
            this.dui_basectrl.Controls.Add(this.dui_lb_edit);
            this.dui_basectrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_basectrl.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_basectrl.Location = new System.Drawing.Point(0, 0);
            this.dui_basectrl.Name = "dui_basectrl";
            this.dui_basectrl.Size = new System.Drawing.Size(90, 26);
            this.dui_basectrl.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_basectrl_MouseClick);

            // 
            // pic_edit
            // 
            this.pic_edit.AutoSize = false;
            this.pic_edit.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit2;
            this.pic_edit.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_edit.Images = null;
            this.pic_edit.Location = new System.Drawing.Point(20, 4);
            this.pic_edit.Name = "pic_edit";
            this.pic_edit.Size = new System.Drawing.Size(16, 16);
            this.pic_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_edit.Virtualization = true;
            // 
            // dui_lb_edit
            // 
            this.dui_lb_edit.AutoSize = true;
            this.dui_lb_edit.DesignModeCanResize = false;
            this.dui_lb_edit.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_edit.ForeColor = System.Drawing.Color.White;
            this.dui_lb_edit.Location = new System.Drawing.Point(41, 4);
            this.dui_lb_edit.Name = "dui_lb_edit";
            this.dui_lb_edit.Size = new System.Drawing.Size(29, 18);
            this.dui_lb_edit.Text = "编辑";
            this.dui_lb_edit.Virtualization = true;

            // 
            // Interview_EditJob
            // 
            this.Controls.Add(this.dui_lb_job);
            this.Controls.Add(this.duilb_Name);
            this.Controls.Add(this.dui_basectrl);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(90, 26);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Interview_job_new_MouseClick);
            this.SizeChanged += new System.EventHandler(this.Interview_EditMobile_SizeChanged);
            this.dui_lb_job.ResumeLayout();
            this.ResumeLayout();
        }
        #endregion

        private DuiPictureBox dui_pb_pic;
        private DuiLabel dui_lb_job;
        private DuiLabel duilb_Name;
        private DuiBaseControl dui_basectrl;
        private DuiPictureBox pic_edit;
        private DuiLabel dui_lb_edit;
        #endregion
    }
}
