/*
 * Runs as a grid-list cell template: the constructor applies SetStyleNew and then builds the
 * picture box and label. On load it reads the row's TaskType field to choose the icon, then copies
 * the cell's own Value into the label and the cell tooltip. A TaskType with no case in the switch,
 * and a missing one, leaves the icon that InitializeComponent assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template.Robot
{
    public partial class tempTaskSchedule : DSkinGirdListCellTemplate
    {
        private IContainer components = null;
        private DuiPictureBox pic_type;
        private DuiLabel lb_name;

        /// <summary>
        /// Grid cell that shows a task-type icon to the left of the task name, which comes from
        /// this cell's Value.
        /// </summary>
        public tempTaskSchedule()
        {
            SetStyleNew();
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //显示任务类型图标
            var type = Eval("TaskType") == null ? 2 : Convert.ToInt32(Eval("TaskType"));
            // A missing TaskType is treated as 2. Any type not listed below keeps the icon set in
            // InitializeComponent.
            switch ((EnumTaskType)type)
            {
                case EnumTaskType.EmailReceipt:
                    pic_type.BackgroundImage = Resources.pic_auto_save_mail_small;
                    break;
                // AutoMove sets the same picture InitializeComponent already assigns, so an
                // unlisted type looks exactly like AutoMove.
                case EnumTaskType.AutoMove:
                    pic_type.BackgroundImage = Resources.pic_auto_move_small;
                    break;
                case EnumTaskType.EmailForward:
                    pic_type.BackgroundImage = Resources.pic_auto_forward_small;
                    break;
            }

            // The name also becomes the tooltip for the whole cell, and a null Value gives empty
            // text and tooltip.
            var name = this.Value != null ? this.Value.ToString() : string.Empty;
            // lb_name has AutoSize on, so its 120 design width is not a fixed limit for the name.
            lb_name.Text = name;
            this.ToolTip = name;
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
        /// The 34-wide icon sits at x 0 and the label starts at x 34, so the name begins right
        /// where the icon ends inside the 200x50 cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_type = new DSkin.DirectUI.DuiPictureBox();
            this.lb_name = new DSkin.DirectUI.DuiLabel();
            this.pic_type.AutoSize = false;
            this.pic_type.BackgroundImage = Resources.pic_auto_move_small;
            this.pic_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_type.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_type.Images = null;
            this.pic_type.Location = new System.Drawing.Point(0, 8);
            this.pic_type.Name = "pic_type";
            this.pic_type.Size = new System.Drawing.Size(34, 34);
            this.pic_type.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_type.Virtualization = true;

            this.lb_name.AutoSize = true;
            this.lb_name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_name.DesignModeCanResize = false;
            this.lb_name.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_name.Location = new System.Drawing.Point(34, 12);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(120, 21);
            this.lb_name.Text = string.Empty;
            this.lb_name.Virtualization = true;

            this.Controls.Add(this.pic_type);
            this.Controls.Add(this.lb_name);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Size = new System.Drawing.Size(200, 50);
        }

    }
}
