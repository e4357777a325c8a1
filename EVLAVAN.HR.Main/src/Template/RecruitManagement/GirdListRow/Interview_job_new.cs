/*
 * Renders a grid-list cell that shows a job name, and while the pointer is over it, shows an
 * action label with a small image instead. OnLoad copies the owning column's text alignment into
 * textAlign and applies it to the name label. OnSizeChanged later reuses that stored alignment to
 * re-position the action label. OnLoad and OnValueChanged replace null, empty or whitespace-only
 * values with a fixed fallback text. Clicks are forwarded to SendTask, and exceptions in the
 * overridden handlers are logged through WebApi.Log rather than rethrown.
 */
namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    using DSkin.Common;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EVLAVAN.HR._2haoZP.Common;

    public class Interview_job_new : DSkinGirdListCellTemplate
    {
        private System.ComponentModel.IContainer components;
        private DuiPictureBox dui_pb_file;

        /// <summary>
        /// Alignment copied from the owning column in OnLoad. Until then it holds the enum's
        /// default value, which is not MiddleCenter, so OnSizeChanged uses the non-centered branch.
        /// </summary>
        private ContentAlignment textAlign;

        public Interview_job_new()
        {
            components = null;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DuiLabel dui_lb_job;
        private DuiLabel duilb_Name;

        /// <summary>
        /// Builds the child tree. The picture box sits inside the action label, whose 20-pixel left
        /// text padding leaves room for the 16-pixel image. The name label docks to fill the cell.
        /// Both the SizeChanged handler wired here and the OnSizeChanged override run on each
        /// resize.
        /// </summary>
        private void InitializeComponent()
        {
            dui_pb_file = new DuiPictureBox();
            dui_lb_job = new DuiLabel();
            duilb_Name = new DuiLabel();
            dui_lb_job.SuspendLayout();
            this.SuspendLayout();
            // 
            // dui_pb_file
            // 
            dui_pb_file.Anchor = System.Windows.Forms.AnchorStyles.None;
            dui_pb_file.AutoSize = false;
            dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_position_hov;
            dui_pb_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            dui_pb_file.Cursor = System.Windows.Forms.Cursors.Hand;
            dui_pb_file.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dui_pb_file.Images = null;
            dui_pb_file.Location = new System.Drawing.Point(0, 0);
            dui_pb_file.Name = "dui_pb_file";
            dui_pb_file.Size = new System.Drawing.Size(16, 16);
            dui_pb_file.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            dui_pb_file.Virtualization = true;
            // 
            // dui_lb_job
            // 
            dui_lb_job.Controls.Add(this.dui_pb_file);
            dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            dui_lb_job.Location = new System.Drawing.Point(0, 0);
            dui_lb_job.Name = "dui_lb_job";
            dui_lb_job.Size = new System.Drawing.Size(110, 18);
            dui_lb_job.Text = "只限本人投递";
            dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            dui_lb_job.Virtualization = true;
            // 
            // duilb_Name
            // 
            duilb_Name.AutoEllipsis = true;
            duilb_Name.DesignModeCanMove = false;
            duilb_Name.DesignModeCanResize = false;
            duilb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            duilb_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            duilb_Name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            duilb_Name.Location = new System.Drawing.Point(0, 0);
            duilb_Name.Name = "duilb_Name";
            duilb_Name.Size = new System.Drawing.Size(110, 18);
            duilb_Name.Text = "zaozao";
            duilb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            duilb_Name.Virtualization = true;
            // 
            // Interview_job_new
            // 
            this.Controls.Add(dui_lb_job);
            this.Controls.Add(duilb_Name);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(110, 18);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Interview_job_new_MouseClick);
            this.SizeChanged += new System.EventHandler(Interview_job_new_SizeChanged);
            dui_lb_job.ResumeLayout();
            this.ResumeLayout();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Finds this cell's position in its row by reference equality, so the column at
                // the same index supplies the alignment.
                int index = DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == DSkinGridListCell);
                textAlign = base.DSkinGridList.Columns[index].Item.TextAlign;
                this.duilb_Name.TextAlign = textAlign;
                // A null, empty or whitespace-only value is overwritten with the fallback text and
                // stored back into Value, so the name label normally has text to show.
                Value = (Value == null || string.IsNullOrEmpty(Value.ToString().Trim())) ? "无指定职位" : Value;
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = !string.IsNullOrEmpty(Value.ToString()) ? Value.ToString() : "无指定职位";
                }
                else
                {
                    dui_lb_job.Text = "只限本人投递";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                // Centers the action label when the column is centered. For a 150x30 cell and the
                // 110x18 label, x = (150-110)/2 = 20 and y = (30-18)/2 = 6. Otherwise only the
                // vertical position is recomputed.
                if (textAlign == System.Drawing.ContentAlignment.MiddleCenter)
                {
                    dui_lb_job.Location = new System.Drawing.Point((this.Width - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new System.Drawing.Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("初始化面试职位单元格信息异常" + ex.ToString());
            }
        }

        /// <summary>
        /// On hover the name label is hidden and the action label is shown underlined. Its text
        /// depends on whether Value differs from the fallback text.
        /// </summary>
        protected override void OnMouseEnter(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            try
            {
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()) && Value != "无指定职位")
                {
                    this.dui_lb_job.Text = "设置职位";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                else
                {
                    this.dui_lb_job.Text = "只限本人投递";
                    this.dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
                this.dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
            catch (Exception ex)
            {
                WebApi.Log("鼠标进入面试职位单元格事件异常" + ex.ToString());
            }
        }

        /// <summary>
        /// Brings the name label back in both branches and resets the action label's font to
        /// regular, undoing what OnMouseEnter changed.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            try
            {
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()) && Value != "无指定职位")
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                }
                else
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                }
                this.dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
            catch (Exception ex)
            {
                WebApi.Log("鼠标离开面试职位单元格事件异常" + ex.ToString());
            }
        }

        /// <summary>
        /// Repeats the positioning done in OnLoad so the action label keeps its place after a
        /// resize, using the alignment stored then.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            try
            {
                if (textAlign == System.Drawing.ContentAlignment.MiddleCenter)
                {
                    dui_lb_job.Location = new System.Drawing.Point((this.Width - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
                }
                else
                {
                    dui_lb_job.Location = new System.Drawing.Point(dui_lb_job.Location.X, (this.Height - dui_lb_job.Height) / 2);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("单元格大小改变异常" + ex.ToString());
            }
        }

        /// <summary>
        /// Applies the same normalization as OnLoad whenever the value changes later. Unlike
        /// OnLoad, it does not re-position the action label.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            try
            {
                Value = (Value == null || string.IsNullOrEmpty(Value.ToString().Trim())) ? "无指定职位" : Value;
                if (Value != null && !string.IsNullOrEmpty(Value.ToString().Trim()))
                {
                    dui_lb_job.Visible = false;
                    duilb_Name.Visible = true;
                    duilb_Name.Text = Value.ToString();
                    duilb_Name.Virtualization = true;
                }
                else
                {
                    dui_lb_job.Text = "只限本人投递";
                    dui_lb_job.Visible = true;
                    duilb_Name.Visible = false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("单元格值改变事件" + ex.ToString());
            }
        }

        private void Interview_job_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Every click on the cell passes the "SetJob" key and the sender to SendTask.
            SendTask("SetJob", sender);
        }

        private void Interview_job_new_SizeChanged(object sender, EventArgs e)
        {
            // Splits the leftover height evenly above and below the text. A label height of 18
            // gives y = (18-14)/2 = 2, so the padding is 2 pixels at the top and 2 at the bottom.
            int y = (this.duilb_Name.Height - 14) / 2;
            this.duilb_Name.TextInnerPadding = new Padding(0, y, 0, y);
        }
    }
}
