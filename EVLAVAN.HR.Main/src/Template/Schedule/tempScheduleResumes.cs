/*
 * A list item template that shows one resume as a label with an icon and a delete button. Its
 * clicks are forwarded to the owning list through SendTask, one task name for the button and
 * another for the label. Both tasks carry the row's RowData, so the receiver tells the two actions
 * apart only by the task name.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.Schedule
{
    public class tempScheduleResumes : DSkinListItemTemplate
    {
        private System.ComponentModel.IContainer components;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton btn_lb;

        /// <summary>
        /// 构造函数
        /// </summary>
        public tempScheduleResumes()
        {
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// 继承基类方法
        /// <para>用于向模板传递参数，并初始化模板基本信息</para>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.RowData != null)
            {
                EVLAVAN.HR.Model.Resume currData = this.RowData as EVLAVAN.HR.Model.Resume;
                this.Text = currData.name;
                // A null or empty name falls back to a fixed placeholder text, so the label is
                // never blank.
                this.btn_lb.Text = string.IsNullOrEmpty(currData.name) ? "无名字简历" : currData.name;
            }
        }
        /// <summary>
        /// 移除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_lb_ClickButton(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Fired by the button part of btn_lb; the row itself is not removed here, the receiver
            // handles the task.
            this.SendTask("删除简历", this.RowData);
        }
        /// <summary>
        /// 查看简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_lb_ClickLable(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Fired by the label part of btn_lb, separately from the button click, and passes the
            // same RowData as the delete task.
            this.SendTask("!选择简历!", this.RowData);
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
            this.btn_lb = new EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton();
            this.btn_lb.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_lb
            // 
            this.btn_lb.AutoEllipsis = true;
            this.btn_lb.AutoSize = false;
            this.btn_lb.ButtonHov = Properties.Resources.删除简历hov;
            this.btn_lb.ButtonMargin = new Padding(0);
            this.btn_lb.ButtonNor = Properties.Resources.删除简历nor;
            this.btn_lb.ButtonSize = new Size(16, 16);
            this.btn_lb.ButtonText = "";
            this.btn_lb.Cursor = Cursors.Hand;
            this.btn_lb.DesignModeCanMove = false;
            this.btn_lb.DesignModeCanResize = false;
            this.btn_lb.Dock = DockStyle.Fill;
            this.btn_lb.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_lb.ForeColor = Color.FromArgb(51, 51, 51);
            this.btn_lb.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn_lb.ImageHov = Properties.Resources.ic_resume_2;
            this.btn_lb.ImageMargin = new Padding(0);
            this.btn_lb.ImageNor = Properties.Resources.ic_resume_2;
            this.btn_lb.ImageSize = new Size(20, 16);
            this.btn_lb.ImageSizeMode = PictureBoxSizeMode.CenterImage;
            this.btn_lb.IsShowButton = true;
            this.btn_lb.IsShowImage = true;
            this.btn_lb.Location = new Point(0, 0);
            this.btn_lb.Name = "";
            this.btn_lb.Size = new Size(80, 16);
            this.btn_lb.ClickButton += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_lb_ClickButton);
            this.btn_lb.ClickLable += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_lb_ClickLable);
            // 
            // tempScheduleResumes
            // 
            this.Controls.Add(this.btn_lb);
            this.Size = new Size(80, 16);
            this.btn_lb.ResumeLayout();
            this.ResumeLayout();
        }
    }
}
