/*
 * Shows one entry of a robot task run log as a row inside a DSkin list box, and turns clicks on
 * the row into SendTask calls. OnLoad reads the row's position and its TaskRunRecodeModel from
 * RowData, then fills the controls in a fixed order: icon, background, status, texts, label
 * widths, task button and time. Every later method reads the record kept in _taskRecode. The link
 * styling set in SetTitle and SetTaskNameButton uses the same resume_id, from_to and is_del values
 * that the three click handlers test. Mouse enter tints the row, and mouse leave restores the
 * striped colour from the stored index.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Properties;
namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// One row of the robot task run list. It reads its TaskRunRecodeModel from RowData on load and
    /// raises SendTask events when the résumé, the target or the task name is clicked.
    /// </summary>
    public class tempTaskRunList : DSkinListItemTemplate
    {
        /// <summary>
        /// 当前行索引
        /// </summary>
        private int _rowIndex = 0; 

        /// <summary>
        /// 日志
        /// </summary>
        private TaskRunRecodeModel _taskRecode;



        private bool _isFirstLoad = false;
        public tempTaskRunList()
        {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The row's position in the list sets the alternating background, so it is read before
            // SetRowColor.
            _rowIndex = DSkinListBox.Items.IndexOf(this);
            // Every setter below reads this record, so RowData must hold a TaskRunRecodeModel
            // before the row loads.
            _taskRecode = this.RowData as TaskRunRecodeModel;

            SetIcon();

            SetRowColor();

            SetStatus();

            SetTitle();

            // This must run after SetTitle, because the widths it measures come from the texts
            // SetTitle fills in.
            SetTitleWidth();

            SetTaskNameButton();
            // dateline is shown exactly as stored, with no date formatting here.
            lb_time.Text = _taskRecode.dateline;

            _isFirstLoad = true;
        }

        /// <summary>
        /// Task types without a case keep the save icon set in InitializeComponent.
        /// </summary>
        private void SetIcon()
        {
            switch (_taskRecode.task_type)
            {
                case EnumTaskType.BaoCunZYJB:
                    this.pic_icon.Image = Resources.自动保存_小;
                    break;
                case EnumTaskType.PaiJianYCZJ:
                    this.pic_icon.Image = Resources.自动移动_小;
                    break;
                case EnumTaskType.ZhuanFaYJ:
                    this.pic_icon.Image = Resources.自动转发_小;
                    break;
            }
        }

        private void SetTaskNameButton()
        {
            btn_task_name.Text = _taskRecode.tast_name;
            this.btn_task_name.ToolTip = _taskRecode.tast_name;
            // An is_del of 0 disables the button and shows the deleted tooltip. Clicks only pass
            // through when is_del is 1.
            if (_taskRecode.is_del == 0)
            {
                btn_task_name.IsDisable = true;
                this.btn_task_name.ToolTip = "机器人任务已删除。";
            }
            else
            {
                // Any is_del other than 0, such as 2, leaves the button enabled, yet
                // btn_task_name_MouseClick sends nothing unless the value is exactly 1.
                btn_task_name.IsDisable = false;
            }
        }

        /// <summary>
        /// 设置行颜色
        /// </summary>
        private void SetRowColor()
        {
            // Even rows are light grey and odd rows are white. Mouse leave calls this again to
            // restore the colour.
            if (_rowIndex % 2 == 0)
            {
                this.BackColor = Color.FromArgb(249, 249, 249);
            }
            else
            {
                this.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Only a status of 1 counts as success. A status of 0, 2 or any other value shows the
        /// error icon and red text, and puts status_info as the tooltip on dui_status, which holds
        /// both the flag and the text.
        /// </summary>
        private void SetStatus()
        {
            if (_taskRecode.status == 1)
            {
                this.pic_flag.Image = Resources.ic_status_success_small;
                lb_status.ForeColor = Color.FromArgb(103, 194, 58);
                lb_status.Text = "成功";
                // The tooltip is cleared on success so a row that was reloaded keeps no stale
                // error text.
                this.dui_status.ToolTip = "";
            }
            else
            {
                this.pic_flag.Image = Resources.ic_status_error_small;
                this.lb_status.ForeColor = Color.FromArgb(245, 108, 108);
                this.lb_status.Text = "失败";
                this.dui_status.ToolTip = _taskRecode.status_info;
            }
        }

        private void SetTitle()
        {
            // lb_title and lb_to_name have AutoEllipsis on, so long texts can be cut off on
            // screen, and each tooltip carries the full text.
            this.lb_title.Text = string.Format("“{0}”简历", _taskRecode.resume_name);
            this.lb_title.ToolTip = lb_title.Text;

            this.lb_to_name.Text = _taskRecode.from_to_desc;
            this.lb_to_name.ToolTip = _taskRecode.from_to_desc;

            // A task type with no case leaves lb_action and lb_to at the texts set in
            // InitializeComponent, which are the forward wording.
            switch (_taskRecode.task_type)
            {
                case EnumTaskType.BaoCunZYJB:
                    lb_action.Text = "保存";
                    lb_to.Text = "到";
                    break;
                case EnumTaskType.PaiJianYCZJ:
                    lb_action.Text = "移动";
                    lb_to.Text = "到";
                    break;
                case EnumTaskType.ZhuanFaYJ:
                    lb_action.Text = "转发";
                    lb_to.Text = "给";
                    break;
            }



            // Only a positive resume_id is styled as a link, which matches the check in
            // lb_title_MouseClick.
            if (_taskRecode.resume_id > 0)
            {
                // This is the same blue as the hover text of btn_task_name, and it marks the label
                // as clickable.
                this.lb_title.ForeColor = Color.FromArgb(76, 137, 251);
                this.lb_title.Cursor = Cursors.Hand;
            }
            else
            {
                // This dark grey is the designer default, so a row that was styled as a link
                // before is reset here.
                this.lb_title.ForeColor = Color.FromArgb(51, 51, 51);
                this.lb_title.Cursor = Cursors.Default;
                // A save task with no résumé shows the email title instead of the résumé name.
                if (_taskRecode.task_type == EnumTaskType.BaoCunZYJB)
                {
                    this.lb_title.Text = _taskRecode.email_title;
                    this.lb_title.ToolTip = _taskRecode.email_title;
                }
            }

            // The target is only checked for save and move tasks. Forward tasks keep the
            // from_to_desc text and the default style.
            if (_taskRecode.task_type == EnumTaskType.BaoCunZYJB || _taskRecode.task_type == EnumTaskType.PaiJianYCZJ)
            {
                if (_taskRecode.from_to > 0)
                {
                    this.lb_to_name.ForeColor = Color.FromArgb(76, 137, 251);
                    this.lb_to_name.Cursor = Cursors.Hand;
                }
                else
                {
                    this.lb_to_name.Text = "未知";
                    this.lb_to_name.ToolTip = "该机器人任务暂时无法查看。";
                    this.lb_to_name.ForeColor = Color.FromArgb(187, 187, 187);
                    this.lb_to_name.Cursor = Cursors.Default;
                }
            }


        }



        /// <summary>
        /// This fits the action, title, "to" word and target into 440 pixels. For example, with
        /// action 28, title 200, "to" 20 and target 300, the total is 548. Both the title and the
        /// target are over their caps, so they are set to 150 and 230.
        /// </summary>
        private void SetTitleWidth()
        {
            // AutoSize is turned back on first so that each Width follows the current text, even
            // when an earlier pass on this row turned it off.
            lb_title.AutoSize = true;
            lb_to_name.AutoSize = true;

            int i=440;
            int j = lb_action.Width+lb_title.Width+lb_to.Width+lb_to_name.Width;

            // If the total is over 440 but the title is not above 150 and the target is not above
            // 230, no label is shrunk and the row stays wider than 440.
            if (j > i)
            {
                if (lb_title.Width > 150 && lb_to_name.Width>230)
                {
                    // AutoSize must be off before Width is set, otherwise the label sizes itself
                    // to its text again. After both caps the two labels take 380 pixels, so the
                    // row fits only if the action and the "to" word together are 60 or less.
                    lb_title.AutoSize = false;
                    lb_title.Width = 150;

                    lb_to_name.AutoSize = false;
                    lb_to_name.Width = 230;
                }
                else
                {
                    // When only one label is over its cap, that label alone absorbs the excess.
                    // For example, with title 300, target 100, action 28 and "to" 20, the total is
                    // 448, so the title shrinks by 8 to 292.
                    if (lb_title.Width > 150)
                    {
                        lb_title.AutoSize = false;
                        // The whole excess is cut from this one label, so it can end below 150.
                        // For example, with title 151, target 230, action 100 and "to" 20, the
                        // total is 501 and the title ends at 90.
                        lb_title.Width = lb_title.Width - (j - i);
                    }
                    else if (lb_to_name.Width > 230)
                    {
                        lb_to_name.AutoSize = false;
                        lb_to_name.Width = lb_to_name.Width - (j - i);
                    }
                }
            }

            // The labels are chained left to right from lb_action, so each one is placed after the
            // width before it is final.
            this.lb_title.Location = new Point(lb_action.Location.X + lb_action.Width, lb_title.Location.Y);
            this.lb_to.Location = new Point(lb_title.Location.X + lb_title.Width, lb_to.Location.Y);
            this.lb_to_name.Location = new Point(lb_to.Location.X + lb_to.Width, lb_to_name.Location.Y);
        }


        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // The row goes back to its stripe through SetRowColor, which uses the _rowIndex read
            // in OnLoad. That index is not read again if the list changes later.
            this.BackColor = Color.FromArgb(235, 244, 255);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetRowColor();
        }



        private void lb_title_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // This matches the link styling in SetTitle, so rows without a résumé ignore clicks.
            if (_taskRecode.resume_id > 0)
            {
                // The same record object goes with each of the three action names sent from this
                // row.
                SendTask("CheckResume", _taskRecode);
            }
        }

        private void lb_to_name_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // For forward tasks from_to is not checked in SetTitle, so a positive value is
            // clickable here even though the label is not styled as a link.
            if (_taskRecode.from_to > 0)
            {
                SendTask("GotoResumeFolder", _taskRecode);
            }
        }

        private void btn_task_name_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // This needs exactly 1, so the disabled case of 0 and any other value both send
            // nothing.
            if (_taskRecode.is_del == 1)
            {
                SendTask("ShowResumeList", _taskRecode); 
            }
        }




        #region 组件设计

        /// <summary>
        /// 释放掉不再使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent leaves components null, so only the base disposal runs here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_icon = new DSkin.DirectUI.DuiPictureBox();
            this.lb_action = new DSkin.DirectUI.DuiLabel();
            this.lb_time = new DSkin.DirectUI.DuiLabel();
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.lb_to = new DSkin.DirectUI.DuiLabel();
            this.lb_to_name = new DSkin.DirectUI.DuiLabel();
            this.btn_task_name = new EVLAVAN.HR.Controls.SmDuiButton();
            this.dui_status = new DSkin.DirectUI.DuiBaseControl();
            this.pic_flag = new DSkin.DirectUI.DuiPictureBox();
            this.lb_status = new DSkin.DirectUI.DuiLabel();
            this.dui_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_icon
            // 
            this.pic_icon.AutoSize = false;
            this.pic_icon.DesignModeCanMove = false;
            this.pic_icon.DesignModeCanResize = false;
            this.pic_icon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_icon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_icon.Image = global::EVLAVAN.HR.Main.Properties.Resources.自动保存_小;
            this.pic_icon.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.自动保存_小};
            this.pic_icon.Location = new System.Drawing.Point(0, 0);
            this.pic_icon.Name = "pic_icon";
            this.pic_icon.Size = new System.Drawing.Size(74, 70);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_icon.Virtualization = true;
            // 
            // lb_action
            // 
            this.lb_action.AutoSize = true;
            this.lb_action.DesignModeCanResize = false;
            this.lb_action.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_action.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_action.Location = new System.Drawing.Point(64, 18);
            this.lb_action.Name = "lb_action";
            this.lb_action.Size = new System.Drawing.Size(34, 21);
            this.lb_action.Text = "转发";
            // 
            // lb_time
            // 
            this.lb_time.AutoSize = true;
            this.lb_time.DesignModeCanResize = false;
            this.lb_time.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_time.Location = new System.Drawing.Point(64, 40);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(94, 18);
            this.lb_time.Text = "2000-02-02 13:22";
            // 
            // lb_title
            // 
            this.lb_title.AutoEllipsis = true;
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_title.Location = new System.Drawing.Point(96, 18);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(150, 21);
            this.lb_title.Text = "“小雅”的简历";
            this.lb_title.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_title_MouseClick);
            // 
            // lb_to
            // 
            this.lb_to.AutoSize = true;
            this.lb_to.DesignModeCanResize = false;
            this.lb_to.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_to.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_to.Location = new System.Drawing.Point(250, 18);
            this.lb_to.Name = "lb_to";
            this.lb_to.Size = new System.Drawing.Size(20, 21);
            this.lb_to.Text = "给";
            // 
            // lb_to_name
            // 
            this.lb_to_name.AutoEllipsis = true;
            this.lb_to_name.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_to_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_to_name.Location = new System.Drawing.Point(269, 18);
            this.lb_to_name.Name = "lb_to_name";
            this.lb_to_name.Size = new System.Drawing.Size(230, 21);
            this.lb_to_name.Text = "张三、李四、王呛呛、张三、李四、王呛呛";
            this.lb_to_name.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_to_name_MouseClick);
            // 
            // btn_task_name
            // 
            this.btn_task_name.AutoEllipsis = true;
            this.btn_task_name.BaseColor = System.Drawing.Color.Empty;
            this.btn_task_name.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.btn_task_name.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_task_name.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_task_name.ButtonBorderPenHov = null;
            this.btn_task_name.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_task_name.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.icon_机器人dis;
            this.btn_task_name.DisImage = null;
            this.btn_task_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_task_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_task_name.ForeColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btn_task_name.HoverColor = System.Drawing.Color.White;
            this.btn_task_name.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.icon_机器人;
            this.btn_task_name.HoverIsShowButtonBorder = true;
            this.btn_task_name.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_task_name.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_task_name.Icon = global::EVLAVAN.HR.Main.Properties.Resources.icon_机器人;
            this.btn_task_name.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.OnTextLeft;
            this.btn_task_name.IconPadding = 9;
            this.btn_task_name.IconTopPadding = 0;
            this.btn_task_name.IconToTextPadding = 5;
            this.btn_task_name.IsAutoCreatButtonBorderPenNor = false;
            this.btn_task_name.IsDisable = false;
            this.btn_task_name.IsDrawText = false;
            this.btn_task_name.IsIconLeftToRight = true;
            this.btn_task_name.IsShowText = true;
            this.btn_task_name.Location = new System.Drawing.Point(521, 21);
            this.btn_task_name.Name = "btn_task_name";
            this.btn_task_name.PressColor = System.Drawing.Color.White;
            this.btn_task_name.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.icon_机器人;
            this.btn_task_name.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_task_name.Radius = 8;
            this.btn_task_name.Size = new System.Drawing.Size(143, 26);
            this.btn_task_name.Text = "工作谢谢了简历转发谢谢了简历转发";
            this.btn_task_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_task_name.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_task_name_MouseClick);
            // 
            // dui_status
            // 
            this.dui_status.AutoSize = false;
            this.dui_status.Controls.Add(this.pic_flag);
            this.dui_status.Controls.Add(this.lb_status);
            this.dui_status.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_status.Location = new System.Drawing.Point(770, 23);
            this.dui_status.Name = "dui_status";
            this.dui_status.Size = new System.Drawing.Size(63, 21);
            // 
            // pic_flag
            // 
            this.pic_flag.AutoSize = false;
            this.pic_flag.DesignModeCanMove = false;
            this.pic_flag.DesignModeCanResize = false;
            this.pic_flag.DesignModeCanSelect = false;
            this.pic_flag.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_flag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_flag.Images = null;
            this.pic_flag.Location = new System.Drawing.Point(0, 0);
            this.pic_flag.Name = "pic_flag";
            this.pic_flag.Size = new System.Drawing.Size(20, 21);
            this.pic_flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_flag.Virtualization = true;
            // 
            // lb_status
            // 
            this.lb_status.AutoEllipsis = true;
            this.lb_status.DesignModeCanMove = false;
            this.lb_status.DesignModeCanResize = false;
            this.lb_status.DesignModeCanSelect = false;
            this.lb_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.lb_status.Location = new System.Drawing.Point(20, 0);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(43, 21);
            this.lb_status.Text = "失败";
            this.lb_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_status.Virtualization = true;
            // 
            // tempTaskRunList
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.pic_icon);
            this.Controls.Add(this.lb_action);
            this.Controls.Add(this.lb_time);
            this.Controls.Add(this.lb_title);
            this.Controls.Add(this.lb_to);
            this.Controls.Add(this.lb_to_name);
            this.Controls.Add(this.btn_task_name);
            this.Controls.Add(this.dui_status);
            this.Size = new System.Drawing.Size(879, 70);
            this.dui_status.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion

        private DuiPictureBox pic_icon;
        private DuiLabel lb_action;
        private DuiLabel lb_time;
        private DuiLabel lb_title;
        private DuiLabel lb_to;
        private DuiLabel lb_to_name;
        /// <summary>
        /// SetTaskNameButton sets IsDisable from is_del, and InitializeComponent sets DisIcon,
        /// BaseColorDis and ForeColorDis for that state.
        /// </summary>
        private SmDuiButton btn_task_name;
        /// <summary>
        /// This is the container for pic_flag, docked left, and lb_status, which fills the rest.
        /// SetStatus puts the error tooltip on this container rather than on the label.
        /// </summary>
        private DuiBaseControl dui_status;
        private DuiPictureBox pic_flag;
        private DuiLabel lb_status;

    }
}
