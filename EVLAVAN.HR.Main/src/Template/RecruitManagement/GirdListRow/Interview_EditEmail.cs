/*
 * Shows one email cell of a DSkin grid list: the cell's Value appears in a name label, or a
 * "+添加邮箱" prompt with an icon appears in its place. OnLoad copies the owning column's alignment
 * into textAlign, and OnSizeChanged reuses it to place the prompt. OnValueChanged refreshes the
 * labels whenever Value changes. Mouse enter and leave show and hide a semi-transparent edit
 * overlay over a stored address and underline the prompt while hovered. Clicks on the cell send
 * "interview_add_job" and clicks on the overlay send "interview_edit_namejob" to the hosting list
 * through SendTask.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    /// <summary>
    /// 邮箱 是否可编辑，修改
    /// </summary>
    public class Interview_EditEmail : DSkinGirdListCellTemplate
    {
        //对齐方式
        private ContentAlignment textAlign ;

        /// <summary>
        /// 必须的，设计器支持所需的
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Icon inside the add prompt, placed at x = 0; the prompt's 20 px left text padding leaves
        /// room for this 16 px image.
        /// </summary>
        private DuiPictureBox dui_pb_pic;
        /// <summary>
        /// Clickable add prompt. Each branch that shows it first resets its text to "+添加邮箱".
        /// </summary>
        private DuiLabel dui_lb_job;
        /// <summary>
        /// Fills the whole cell (Dock Fill) and cuts long addresses with an ellipsis, which is why
        /// the full value is also set as its tooltip.
        /// </summary>
        private DuiLabel duilb_Name;
        /// <summary>
        /// Overlay with a black background at alpha 127 that holds pic_edit and dui_lb_edit; it has
        /// its own click handler for the edit task.
        /// </summary>
        private DuiBaseControl dui_basectrl;
        private DuiPictureBox pic_edit;
        private DuiLabel dui_lb_edit;

        public Interview_EditEmail()
            : base()
        {
            // InitializeComponent must run first: it creates dui_basectrl before the next line
            // hides it, and it wires the cell's click and resize handlers.
            InitializeComponent();
            // The edit overlay stays hidden until the pointer enters a cell that holds a real
            // address.
            dui_basectrl.Visible = false;
        }


        /// <summary>
        /// Runs when the cell loads. It reads the column alignment, replaces an empty value with
        /// the placeholder, sets which label is visible, then places the prompt.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Finds the column this cell belongs to by its position in the row. If the cell is
                // not found the index is -1, indexing Columns throws, and the exception is logged
                // below.
                int idx = base.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == base.DSkinGridListCell);
                // The alignment is taken from the column's Item, so every cell in one column uses
                // the same alignment.
                textAlign = base.DSkinGridList.Columns[idx].Item.TextAlign;
                // The name label follows the column alignment; the same value stays in textAlign
                // for OnSizeChanged to reuse.
                duilb_Name.TextAlign = textAlign;
                // Empty or whitespace values are stored back as "---". The hover handlers treat
                // "---" as "no address", so this placeholder text must match theirs.
                base.Value = base.Value == null || string.IsNullOrEmpty(base.Value.ToString().Trim()) ? "---" : base.Value;

                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = !string.IsNullOrEmpty(base.Value.ToString()) ? base.Value.ToString() : "---";
                    // The tooltip holds the full value, because AutoEllipsis may shorten the
                    // visible text.
                    duilb_Name.ToolTip = base.Value.ToString();
                }
                else
                {
                    dui_lb_job.Text = "+添加邮箱";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }

                if (textAlign == ContentAlignment.MiddleCenter)//中间
                {
                    // Centers the add prompt. With the designer sizes: x = (120 - 90) / 2 = 15, y
                    // = (26 - 26) / 2 = 0.
                    dui_lb_job.Location = new Point(((this.Width) - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    // Keeps the designer's x position and only centers the prompt vertically.
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including the column lookup, is logged through WebApi.Log and
                // swallowed, so the labels stay in whatever state was reached.
                _2haoZP.Common.WebApi.Log("Interview_job.OnLoad:" + ex.ToString());
            }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            // The base handler runs before the overlay and prompt are changed.
            base.OnMouseEnter(e);

            try
            {
                // Only a real address, not the "---" placeholder, gets the edit overlay. Otherwise
                // the add prompt is shown.
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()) && base.Value != "---")
                {
                    duilb_Name.Visible = true;
                    // Shows the edit overlay; OnMouseLeave hides it again when the cell holds an
                    // address.
                    dui_basectrl.Visible = true;
                }
                else
                {
                    dui_lb_job.Text = "+添加邮箱";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                // Underlines the add prompt while hovered. OnMouseLeave sets it back to regular.
                dui_lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(134)));
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("Interview_job.OnMouseEnter:" + ex.ToString());
            }
        }
        /// <summary>
        /// Restores the resting state after a hover. Both branches hide the prompt and show the
        /// name label, and only the address branch also hides the overlay.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()) && base.Value != "---")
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
                // A new regular-style Font is built on each leave, just as OnMouseEnter builds an
                // underlined one on each enter.
                dui_lb_job.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("Interview_job.OnMouseLeave:" + ex.ToString());
            }
        }


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                // Repeats the OnLoad placement so the prompt stays centered after the cell is
                // resized.
                if (textAlign == ContentAlignment.MiddleCenter)//中间
                {
                    dui_lb_job.Location = new Point(((this.Width) - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("Interview_job.OnSizeChanged:" + ex.ToString());
            }
        }

        /// <summary>
        /// Unlike OnLoad, this handler does not substitute "---". A null, empty or whitespace-only
        /// value such as "  " shows the add prompt and hides the name label.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                if (base.Value != null && !string.IsNullOrEmpty(base.Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    // The raw value is shown without trimming; the check above only trims to test
                    // for emptiness.
                    duilb_Name.Text = base.Value.ToString();
                    // Virtualization on the name label is turned on only while it shows an
                    // address.
                    duilb_Name.Virtualization = true;
                    duilb_Name.ToolTip = base.Value.ToString();
                }
                else
                {
                    dui_lb_job.Text = "+添加邮箱";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                    duilb_Name.Virtualization = false;
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("Interview_job.OnValueChanged:" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Interview_job_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clicking anywhere on the cell sends the add request to the hosting list. The task
            // name is the key the list handles.
            base.SendTask("interview_add_job", sender);
        }

        
        /// <summary>
        /// 设置 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_basectrl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A click on the overlay sends the edit request with the overlay as sender.
            base.SendTask("interview_edit_namejob", sender);
        }
        /// <summary>
        /// Wired to this cell's SizeChanged in InitializeComponent. It lays out the overlay, its
        /// icon and label, and the name label's padding for the current size.
        /// </summary>
        private void Interview_EditMobile_SizeChanged(object sender, EventArgs e)
        {
            // The overlay spans the full cell width and is centered vertically.
            dui_basectrl.Width = base.Width;
            // Only y changes here. With the designer height of 26 for both, y = (26 - 26) / 2 = 0.
            dui_basectrl.Location = new Point(dui_basectrl.Location.X, (base.Height - dui_basectrl.Height) / 2);
            // Centers the icon plus the "编辑" label as one group, with a 6 px gap, inside the
            // overlay. With the designer sizes: (120 - 16 - 29 - 6) / 2 = 34, so the icon sits at
            // x = 34 and the label at 34 + 16 + 6 = 56.
            pic_edit.Location = new Point((dui_basectrl.Width - pic_edit.Width - dui_lb_edit.Width - 6) / 2, pic_edit.Location.Y);
            dui_lb_edit.Location = new Point(pic_edit.Location.X + pic_edit.Width + 6, dui_lb_edit.Location.Y);

            // Pads the name text vertically so a 14 px text line is centered. With a 26 px height:
            // (26 - 14) / 2 = 6 px top and bottom.
            int textpadding = (duilb_Name.Height - 14) / 2;
            // Left and right padding become 0, replacing the designer padding of (0, 5, 6, 6) with
            // (0, 6, 0, 6) at a 26 px height.
            duilb_Name.TextInnerPadding = new Padding(0, textpadding, 0, textpadding);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls at a 120 x 26 design size. It nests the icon in the prompt and
        /// the icon plus "编辑" label in the overlay, then adds the prompt, name label and overlay to
        /// the cell in that order. Layout on the prompt and the cell stays suspended until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_pb_pic = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_job = new DSkin.DirectUI.DuiLabel();
            this.duilb_Name = new DSkin.DirectUI.DuiLabel();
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
            this.dui_pb_pic.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_pic.Images = null;
            this.dui_pb_pic.Location = new System.Drawing.Point(0, 5);
            this.dui_pb_pic.Name = "dui_pb_pic";
            this.dui_pb_pic.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_pic.Virtualization = true;
            // 
            // dui_lb_job
            // 
            this.dui_lb_job.Controls.Add(this.dui_pb_pic);
            this.dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_lb_job.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_job.Name = "dui_lb_job";
            this.dui_lb_job.Size = new System.Drawing.Size(90, 26);
            this.dui_lb_job.Text = "+添加邮箱";
            this.dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dui_lb_job.Virtualization = true;
            // 
            // duilb_Name
            // 
            this.duilb_Name.AutoEllipsis = true;
            this.duilb_Name.DesignModeCanMove = false;
            this.duilb_Name.DesignModeCanResize = false;
            this.duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_Name.Location = new System.Drawing.Point(0, 0);
            this.duilb_Name.Name = "duilb_Name";
            this.duilb_Name.Size = new System.Drawing.Size(120, 26);
            this.duilb_Name.Text = "尾房师徒";
            this.duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duilb_Name.TextInnerPadding = new System.Windows.Forms.Padding(0, 5, 6, 6);
            this.duilb_Name.Virtualization = true;
            // 
            // dui_basectrl
            // 
            this.dui_basectrl.AutoSize = false;
            this.dui_basectrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dui_basectrl.Controls.Add(this.pic_edit);
            this.dui_basectrl.Controls.Add(this.dui_lb_edit);
            this.dui_basectrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_basectrl.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_basectrl.Location = new System.Drawing.Point(0, 0);
            this.dui_basectrl.Name = "dui_basectrl";
            this.dui_basectrl.Size = new System.Drawing.Size(120, 26);
            this.dui_basectrl.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_basectrl_MouseClick);
            // 
            // pic_edit
            // 
            this.pic_edit.AutoSize = false;
            this.pic_edit.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit2;
            this.pic_edit.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_edit.Images = null;
            this.pic_edit.Location = new System.Drawing.Point(34, 4);
            this.pic_edit.Name = "pic_edit";
            this.pic_edit.Size = new System.Drawing.Size(16, 16);
            this.pic_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_edit.Virtualization = true;
            // 
            // dui_lb_edit
            // 
            this.dui_lb_edit.AutoSize = true;
            this.dui_lb_edit.DesignModeCanResize = false;
            this.dui_lb_edit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_edit.ForeColor = System.Drawing.Color.White;
            this.dui_lb_edit.Location = new System.Drawing.Point(54, 4);
            this.dui_lb_edit.Name = "dui_lb_edit";
            this.dui_lb_edit.Size = new System.Drawing.Size(29, 18);
            this.dui_lb_edit.Text = "编辑";
            this.dui_lb_edit.Virtualization = true;
            // 
            // Interview_EditEmail
            // 
            this.Controls.Add(this.dui_lb_job);
            this.Controls.Add(this.duilb_Name);
            this.Controls.Add(this.dui_basectrl);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(120, 26);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Interview_job_new_MouseClick);
            this.SizeChanged += new System.EventHandler(this.Interview_EditMobile_SizeChanged);
            this.dui_lb_job.ResumeLayout();
            this.ResumeLayout();

        }
        #endregion
    }
}
