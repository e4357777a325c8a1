/*
 * Renders an execution-time cell with the row's ExecDatetime. When NumFails is positive, it adds a
 * red, hand-cursor label beneath the time. That label holds the 16-pixel failure icon as a child,
 * and a 16-pixel left text padding keeps the text clear of the icon. Clicking the label passes the
 * current fail count to SendTask.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// 任务管理列表执行时间封面
    /// </summary>
    public class tempExecutTime : DSkin.Controls.DSkinGirdListCellTemplate
    {
        private IContainer components;
        private DuiLabel lb_time;
        private DuiLabel lb_fail;
        private DuiPictureBox pic_fail;
        public tempExecutTime()
        {
            components = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            int numFails = Eval("NumFails") != null ? Convert.ToInt32(Eval("NumFails")) : 0;
            string execDatetime = Eval("ExecDatetime") != null ? (Eval("ExecDatetime")).ToString() : string.Empty;
            lb_time.Text = execDatetime;
            lb_time.ToolTip = execDatetime;
            if (numFails > 0)
            {
                // Counts of 1000 or more are capped in the text, so 2300 shows as "999+份".
                lb_fail.Text = string.Format("{0}份", numFails >= 1000 ? "999+" : numFails.ToString());
                lb_fail.Visible = true;
                // The time moves up to leave room for the fail label at y 19.
                lb_time.Location = new Point(0, 4);
            }
            else
            {
                lb_fail.Visible = false;
                // With no failures the single time line is centred vertically in the 40-pixel
                // cell.
                lb_time.Location = new Point(0, 12);
            }
        }
        /// <summary>
        /// The fail label is visible only when NumFails is above 0, so a click normally carries a
        /// positive count.
        /// </summary>
        private void lb_fail_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("NumFails", Convert.ToInt32(Eval("NumFails")));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_time = new DSkin.DirectUI.DuiLabel();
            this.lb_fail = new DSkin.DirectUI.DuiLabel();
            this.pic_fail = new DSkin.DirectUI.DuiPictureBox();
            // 
            // lb_time
            // 
            this.lb_time.AutoSize = true;
            this.lb_time.DesignModeCanResize = false;
            this.lb_time.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_time.Location = new System.Drawing.Point(0, 4);
            this.lb_time.Name = "lb_account";
            this.lb_time.Size = new System.Drawing.Size(104, 18);
            this.lb_time.Text = "2017-01-01 00:00:00";
            // 
            // lb_fail
            // 
            this.lb_fail.BackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.lb_fail.BackgroundRender.Radius = 2;
            this.lb_fail.BackgroundRender.RenderBorders = true;
            this.lb_fail.Controls.Add(this.pic_fail);
            this.lb_fail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_fail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_fail.ForeColor = System.Drawing.Color.Red;
            this.lb_fail.Location = new System.Drawing.Point(2, 19);
            this.lb_fail.Name = "lb_fail";
            this.lb_fail.Size = new System.Drawing.Size(70, 18);
            this.lb_fail.Text = "999+";
            this.lb_fail.TextInnerPadding = new Padding(16, 0, 0, 0);
            this.lb_fail.MouseClick += lb_fail_MouseClick;
            // 
            // pic_fail
            // 
            this.pic_fail.AutoSize = false;
            this.pic_fail.Font = new System.Drawing.Font("ę▓│ĶĮ»ķøģķ╗æ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_fail.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_fail_promt;
            this.pic_fail.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_task_fail_promt};
            this.pic_fail.Location = new System.Drawing.Point(0,0);
            this.pic_fail.Name = "pic_fail";
            this.pic_fail.Size = new System.Drawing.Size(16, 16);
            this.pic_fail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // tempExecutTime
            // 
            this.Controls.Add(this.lb_time);
            this.Controls.Add(this.lb_fail);
            this.Size = new System.Drawing.Size(100, 40);
        }
        #endregion
    }
}
