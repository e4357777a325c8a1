/*
 * A grid-list cell template that shows a status value as text in a hand-cursor label, with a
 * drop-down image docked on the label's right. The value's string form reaches the label on load
 * and on each value change, and a null value gives empty text. Resizing the cell recentres the
 * auto-sized label, hovering recolours the text, and a click raises an Opt task.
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

    /// <summary>
    /// Cell that shows an interview's status text, with a drop-down image docked to the right
    /// inside the label.
    /// </summary>
    public class Interview_status : DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Left null by the constructor, so Dispose only disposes it if something later assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DuiPictureBox dui_pb_file;
        private DuiLabel dui_lb_job;

        public Interview_status()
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

        /// <summary>
        /// Nests the image inside the label and the label inside the cell, then wires the cell's
        /// events. The label's right text padding reserves room beside the docked image.
        /// </summary>
        private void InitializeComponent()
        {
            dui_pb_file = new DuiPictureBox();
            dui_lb_job = new DuiLabel();
            dui_lb_job.SuspendLayout();
            // 
            // dui_pb_file
            // 
            dui_pb_file.AutoSize = false;
            dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            dui_pb_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            dui_pb_file.Cursor = System.Windows.Forms.Cursors.Hand;
            dui_pb_file.DesignModeCanMove = false;
            dui_pb_file.DesignModeCanResize = false;
            dui_pb_file.Dock = System.Windows.Forms.DockStyle.Right;
            dui_pb_file.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dui_pb_file.Images = null;
            dui_pb_file.Location = new System.Drawing.Point(72, 0);
            dui_pb_file.Name = "dui_pb_file";
            dui_pb_file.Size = new System.Drawing.Size(16, 18);
            dui_pb_file.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // dui_lb_job
            // 
            dui_lb_job.AutoSize = true;
            dui_lb_job.Controls.Add(this.dui_pb_file);
            dui_lb_job.Cursor = System.Windows.Forms.Cursors.Hand;
            dui_lb_job.DesignModeCanResize = false;
            dui_lb_job.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dui_lb_job.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dui_lb_job.Location = new System.Drawing.Point(0, 0);
            dui_lb_job.Name = "dui_lb_job";
            dui_lb_job.Size = new System.Drawing.Size(88, 18);
            dui_lb_job.Text = "面试未处理";
            dui_lb_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            dui_lb_job.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            dui_lb_job.Virtualization = true;
            // 
            // Interview_status
            // 
            this.Controls.Add(this.dui_lb_job);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(120, 18);
            this.ValueChanged += new System.EventHandler(this.Interview_status_ValueChanged);
            this.TextChanged += new System.EventHandler(this.Interview_status_TextChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.Interview_status_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Interview_status_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Interview_status_MouseClick);
            this.SizeChanged += new System.EventHandler(this.Interview_job_SizeChanged);
            dui_lb_job.ResumeLayout();

        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // A null value shows empty text instead of the designer's placeholder.
                dui_lb_job.Text = this.Value == null ? string.Empty : this.Value.ToString();
            }
            catch (Exception ex)
            {
                // Errors from the base load or from ToString are logged, not thrown, so the label
                // keeps its designer text.
                WebApi.Log("初始化面试职位单元格信息异常" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds nothing to the base call; the label is updated by the ValueChanged handler wired in
        /// InitializeComponent.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
        }

        /// <summary>
        /// Runs only when the cell is resized, so a text change that alters the label's width keeps
        /// the old position until the next resize.
        /// </summary>
        private void Interview_job_SizeChanged(object sender, EventArgs e)
        {
            // Centres the label on both axes. The label is AutoSize, so its width follows the
            // text. For example, a 120x18 cell with an 88x18 label places it at (16, 0).
            dui_lb_job.Location = new System.Drawing.Point((this.Width - dui_lb_job.Width) / 2, (this.Height - dui_lb_job.Height) / 2);
        }

        private void Interview_status_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The label, not the cell, is passed as the sender for the Opt task.
            this.SendTask("Opt", this.dui_lb_job);
        }

        private void Interview_status_TextChanged(object sender, EventArgs e)
        {
        }

        private void Interview_status_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the label text in step with later value changes, as OnLoad does on first
            // display.
            this.dui_lb_job.Text = this.Value == null ? string.Empty : Value.ToString();
        }

        private void Interview_status_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hover changes only the text colour. The image is set to the same resource on both
            // enter and leave.
            dui_lb_job.ForeColor = Color.FromArgb(76, 137, 251);
            dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void Interview_status_MouseLeave(object sender, EventArgs e)
        {
            // Restores the resting colour set in InitializeComponent.
            dui_lb_job.ForeColor = Color.FromArgb(51, 51, 51);
            dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }
    }
}
