/*
 * A list item template that shows one schedule entry as a time label and a content label on a
 * rounded tile. OnLoad takes the text, font color and background color from the ScheduleModel in
 * RowData.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.Schedule
{
    public class tempSchedule : DSkinListItemTemplate
    {
        private System.ComponentModel.IContainer components;
        private DuiLabel lb_time;
        private DuiLabel lb_content;

        /// <summary>
        /// 构造函数
        /// </summary>
        public tempSchedule()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// 加载时根据数据初始化显示
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A RowData that is not a ScheduleModel leaves the blue-on-light-blue design defaults
            // in place.
            EVLAVAN.HR.Main.Model.ScheduleModel data = this.RowData as EVLAVAN.HR.Main.Model.ScheduleModel;
            if (data != null)
            {
                this.lb_time.Text = data.time;
                this.lb_time.ToolTip = data.time;
                this.lb_content.Text = data.content;
                this.lb_content.ToolTip = data.content;
                this.lb_time.ForeColor = data.fontColor;
                this.lb_content.ForeColor = data.fontColor;
                this.BackColor = data.backColor;
                // The border is set to the background color so the rounded edge blends into the
                // tile.
                this.BackgroundRender.BorderColor = data.backColor;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_time = new DuiLabel();
            this.lb_content = new DuiLabel();
            // 
            // lb_time
            // 
            this.lb_time.AutoEllipsis = true;
            this.lb_time.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_time.ForeColor = Color.FromArgb(76, 137, 251);
            this.lb_time.Location = new Point(8, 0);
            this.lb_time.Name = "";
            this.lb_time.Size = new Size(36, 26);
            this.lb_time.Text = "";
            this.lb_time.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_content
            // 
            this.lb_content.AutoEllipsis = true;
            this.lb_content.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_content.ForeColor = Color.FromArgb(76, 137, 251);
            this.lb_content.Location = new Point(45, 0);
            this.lb_content.Name = "";
            this.lb_content.Size = new Size(125, 26);
            this.lb_content.Text = "";
            this.lb_content.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_content.TextInnerPadding = new Padding(0, 5, 0, 5);
            // 
            // tempSchedule
            // 
            this.BackColor = Color.FromArgb(232, 240, 255);
            this.BackgroundRender.BorderColor = Color.FromArgb(232, 240, 255);
            this.BackgroundRender.Radius = 4;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.lb_time);
            this.Controls.Add(this.lb_content);
            this.Size = new Size(170, 26);
        }
    }
}
