using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public class tempCorrelateRight : DSkinListItemTemplate
    {
        private IContainer components = null;
        private DuiLabel dui_lab_department;
        private DuiLabel dui_lb_time;

        public tempCorrelateRight()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  重写加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // The rows are the JobTitle models that ucPosition binds (name, add_time, id).
                string jobTitle = EVLAVAN.HR.Common.ConvertObjectData.GetCnEnSubString(Eval("name").ToString(), 20);
                dui_lab_department.Text = jobTitle;

                string tooltipHtml = string.Format("名称:{0}<br>创建时间:{1}", Eval("name"), Eval("add_time"));
                dui_lab_department.ToolTip = tooltipHtml;
                dui_lb_time.Text = "(" + Eval("add_time") + ")";
                dui_lb_time.ToolTip = tooltipHtml;

                this.IsSelected = (bool)Eval("IsSelected");

                this.Width = this.DSkinListBox.Width;
                this.Tag = Eval("id");

                if (this.IsSelected)
                {
                    this.BackColor = ColorTranslator.FromHtml("#ECF3FB");
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#368FDF");
                    dui_lb_time.ForeColor = ColorTranslator.FromHtml("#368FDF");
                    var item = (JobTitle)RowData;
                    SendTask("TempCorrelateRight_MouseClick", item);
                }

                dui_lb_time.Location = new Point(dui_lab_department.Location.X + dui_lab_department.Width - 3, dui_lb_time.Location.Y);
            }

            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("技能标签右侧list加载事件出错：" + ex.ToString());
            }
        }
        /// <summary>
        ///  右侧岗位list鼠标移上事件
        /// </summary>
        private void tempCorrelateRight_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsSelected == false)
            {
                if (BackColor != ColorTranslator.FromHtml("#ECF3FB"))
                {
                    BackColor = ColorTranslator.FromHtml("#F9F9F9");
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#368FDF");
                    dui_lb_time.ForeColor = ColorTranslator.FromHtml("#368FDF");
                }
            }
        }

        /// <summary>
        ///  右侧岗位list鼠标离开事件
        /// </summary>
        private void tempCorrelateRight_MouseLeave(object sender, EventArgs e)
        {
            if (IsSelected == false)
            {
                if (BackColor != ColorTranslator.FromHtml("#ECF3FB"))
                {
                    BackColor = Color.White;
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#555555");
                    dui_lb_time.ForeColor = ColorTranslator.FromHtml("#999999");
                }
            }
        }

        /// <summary>
        ///  右侧岗位list鼠标左键弹起事件
        /// </summary>
        private void tempCorrelateRight_MouseUp(object sender, DuiMouseEventArgs e)
        {
            if (IsSelected == false)
            {
                if (BackColor != Color.FromArgb(249, 249, 249))
                {
                    BackColor = ColorTranslator.FromHtml("#ECF3FB");
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#368FDF");
                    dui_lb_time.ForeColor = ColorTranslator.FromHtml("#368FDF");
                }
            }
        }

        private void tempCorrelateRight_IsSelectedChanged(object sender, EventArgs e)
        {
            if (IsSelected == false)
            {
                BackColor = Color.White;
            }
            else
            {
                BackColor = ColorTranslator.FromHtml("#F9F9F9");
            }
        }

        /// <summary>
        ///  右侧岗位鼠标左键按下事件
        /// </summary>
        private void tempCorrelateRight_MouseClick(object sender, DuiMouseEventArgs e)
        {
            var item = (JobTitle)RowData;
            SendTask("TempCorrelateRight_MouseClick1click", item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dui_lab_department = new DuiLabel();
            this.dui_lb_time = new DuiLabel();
            // 
            // dui_lab_department
            // 
            this.dui_lab_department.AutoSize = true;
            this.dui_lab_department.Cursor = Cursors.Hand;
            this.dui_lab_department.DesignModeCanResize = false;
            this.dui_lab_department.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lab_department.ForeColor = Color.FromArgb(51, 51, 51);
            this.dui_lab_department.Location = new Point(2, 7);
            this.dui_lab_department.Name = "dui_lab_department";
            this.dui_lab_department.Size = new Size(54, 18);
            this.dui_lab_department.Text = "岗位名称";
            this.dui_lab_department.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dui_lb_time
            // 
            this.dui_lb_time.AutoEllipsis = true;
            this.dui_lb_time.Cursor = Cursors.Hand;
            this.dui_lb_time.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lb_time.ForeColor = Color.FromArgb(153, 153, 153);
            this.dui_lb_time.Location = new Point(60, 3);
            this.dui_lb_time.Name = "dui_lb_time";
            this.dui_lb_time.Size = new Size(81, 26);
            this.dui_lb_time.Text = "(创建时间)";
            this.dui_lb_time.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tempCorrelateRight
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.dui_lab_department);
            this.Controls.Add(this.dui_lb_time);
            this.Cursor = Cursors.Hand;
            this.Size = new Size(200, 32);
            this.IsSelectedChanged += new EventHandler(this.tempCorrelateRight_IsSelectedChanged);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCorrelateRight_MouseEnter);
            this.MouseLeave += new EventHandler(this.tempCorrelateRight_MouseLeave);
            this.MouseUp += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateRight_MouseUp);
            this.MouseClick += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateRight_MouseClick);
        }
    }
}
