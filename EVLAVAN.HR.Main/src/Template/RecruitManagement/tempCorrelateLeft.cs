/*
 * Draws one department row in a DSkin list box from a bound Department. On load it shows the name,
 * fits the row to the list box's width, and, if the row is marked selected, sends the department's
 * Jobs under the task key "TempCorrelateLeft_MouseClick". A click sends the same key, so a
 * listener treats a pre-selected row and a clicked row alike. Mouse and selection handlers swap
 * the row and label colours. Load errors are logged rather than thrown.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public class tempCorrelateLeft : DSkinListItemTemplate
    {
        int rowNum = 1;
        private IContainer components = null;
        private DuiLabel dui_lab_department;
        private DuiPictureBox duiPb_folder;

        public tempCorrelateLeft()
        {
            // Creates the label and arrow icon and wires the mouse and selection handlers, so
            // OnLoad can fill dui_lab_department.
            InitializeComponent();
        }

        /// <summary>
        /// Holds the Department of the last click on this row; it stays null until a click.
        /// </summary>
        Department dept = null;
        /// <summary>
        /// 重写加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The rows are the Department models that ucPosition binds: the name is their Name.
                dui_lab_department.Text = Eval("Name").ToString();
                dui_lab_department.ToolTip = Eval("Name").ToString();

                // A null or non-bool IsSelected makes this cast throw; the catch logs it, and the
                // width and job send below are skipped.
                bool isSelect = (bool)Eval("IsSelected");

                this.Width = this.DSkinListBox.Width;

                // A row already selected at load pushes its jobs right away, so the job list fills
                // without a user click.
                if (isSelect)
                {
                    var department = (Department)RowData;
                    SendTask("TempCorrelateLeft_MouseClick", department.Jobs);
                }

                rowNum++;
            }

            catch (Exception ex)
            {
                WebApi.Log("部门左侧list加载事件出错：" + ex.ToString());
            }
        }

        /// <summary>
        ///  左侧部门list鼠标移上事件
        /// </summary>
        private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsSelected == false)
            {
                // #ECF3FB is the pressed colour set on mouse up; a pressed row keeps it and
                // ignores hover.
                if (BackColor != ColorTranslator.FromHtml("#ECF3FB"))
                {
                    BackColor = ColorTranslator.FromHtml("#F9F9F9");
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#368FDF");
                }
            }
        }

        /// <summary>
        ///  左侧部门list鼠标离开事件
        /// </summary>
        private void tempCorrelateLeft_MouseLeave(object sender, EventArgs e)
        {
            if (IsSelected == false)
            {
                if (BackColor != ColorTranslator.FromHtml("#ECF3FB"))
                {
                    BackColor = Color.White;
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#555555");
                }
            }
        }

        /// <summary>
        ///  左侧部门list鼠标左键弹起事件
        /// </summary>
        private void tempCorrelateLeft_MouseUp(object sender, DuiMouseEventArgs e)
        {
            if (IsSelected == false)
            {
                if (BackColor != Color.FromArgb(249, 249, 249))
                {
                    // Marks the row pressed; the enter and leave handlers then leave it alone.
                    BackColor = ColorTranslator.FromHtml("#ECF3FB");
                    dui_lab_department.ForeColor = ColorTranslator.FromHtml("#368FDF");
                }
            }
        }

        private void tempCorrelateLeft_IsSelectedChanged(object sender, EventArgs e)
        {
            if (IsSelected == false)
            {
                // Deselecting resets to white. Selecting uses the hover grey, not the pressed
                // blue.
                BackColor = Color.White;
            }
            else
            {
                BackColor = ColorTranslator.FromHtml("#F9F9F9");
            }
        }

        /// <summary>
        ///  左侧部门鼠标左键按下事件
        /// </summary>
        private void tempCorrelateLeft_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Reads RowData at click time, so the row's current Department is used.
            dept = (Department)RowData;
            SendTask("TempCorrelateLeft_MouseClick", dept.Jobs);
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
            this.duiPb_folder = new DuiPictureBox();
            this.SuspendLayout();
            // 
            // dui_lab_department
            // 
            this.dui_lab_department.AutoEllipsis = true;
            this.dui_lab_department.Cursor = Cursors.Hand;
            this.dui_lab_department.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lab_department.ForeColor = Color.FromArgb(85, 85, 85);
            this.dui_lab_department.Location = new Point(7, 7);
            this.dui_lab_department.Name = "dui_lab_department";
            this.dui_lab_department.Size = new Size(85, 18);
            this.dui_lab_department.Text = "部门名称";
            // 
            // duiPb_folder
            // 
            this.duiPb_folder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.duiPb_folder.AutoSize = false;
            this.duiPb_folder.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_jiantou;
            this.duiPb_folder.BackgroundImageLayout = ImageLayout.Center;
            this.duiPb_folder.Cursor = Cursors.Hand;
            this.duiPb_folder.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiPb_folder.Images = null;
            this.duiPb_folder.Location = new Point(88, 8);
            this.duiPb_folder.Name = "duiPb_folder";
            this.duiPb_folder.Size = new Size(16, 16);
            this.duiPb_folder.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // tempCorrelateLeft
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.dui_lab_department);
            this.Controls.Add(this.duiPb_folder);
            this.Cursor = Cursors.Hand;
            this.Size = new Size(110, 32);
            this.Text = "tempCorrelateLeft";
            this.IsSelectedChanged += new EventHandler(this.tempCorrelateLeft_IsSelectedChanged);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCorrelateLeft_MouseEnter);
            this.MouseLeave += new EventHandler(this.tempCorrelateLeft_MouseLeave);
            this.MouseUp += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateLeft_MouseUp);
            this.MouseClick += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateLeft_MouseClick);
            this.ResumeLayout();
        }
    }
}
