/*
 * Shows a small always-on-top robot window that the user can drag within the screen's working
 * area, with a context menu for task dialogs, panels, notice settings and hiding. Pushes assigned
 * to RobotPushModel go through SetFrmNotice, which creates, moves or closes a companion FrmNotice
 * and places it beside the robot through GetFrmNotice and GetPointY, based on the robot's position
 * and the push text length. The robot's position is saved per user through CacheBLL after a drag
 * and restored by GetFrmRobotPoint. MouseMove and Click share blMouseMove so that a drag is not
 * also handled as a click. Notice-setting changes and closing are reported through events, and a
 * plain left click raises OpenMainForm.
 */
namespace EVLAVAN.HR.Main.Forms.Robot
{
    using DSkin.Common;
    using DSkin.Controls;
    using DSkin.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Common.Modl;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Common.Robot;
    using EVLAVAN.HR.Main.Model.Robot;
    using EVLAVAN.HR.Main.Properties;
    using EVLAVAN.HR.Main.usContrl.Common;

    /// <summary>
    /// The picture box fills the whole 90x90 client area, so every mouse action on the robot
    /// arrives through the pic_robot handlers, not through the form's own events.
    /// </summary>
    public class FrmRobot : DSkinForm
    {
        /// <summary>
        /// The last assigned push, which may be null. GetContentType also reads it to choose the
        /// notice's vertical offset.
        /// </summary>
        private RobotPushModel robotPushModel;
        /// <summary>
        /// Set on every mouse-down, whatever the button, in picture-box coordinates.
        /// </summary>
        private Point downPoint;
        /// <summary>
        /// The one notice window. SetFrmNotice creates it on demand and again after it has been
        /// disposed, so each use first checks for null and IsDisposed.
        /// </summary>
        private FrmNotice frm;
        /// <summary>
        /// Per-user temporary storage used to keep the robot's "x,y" position.
        /// </summary>
        private CacheBLL cacheBLL;
        /// <summary>
        /// Set during a drag when the position changes, and cleared by the Click that ends the
        /// drag.
        /// </summary>
        private bool blMouseMove;
        private IContainer components;
        /// <summary>
        /// Attached to pic_robot in InitializeComponent. Its renderer is replaced in the
        /// constructor.
        /// </summary>
        private DSkinContextMenuStrip cm_robot;
        private ToolStripMenuItem 创建任务;
        private ToolStripMenuItem 机器面板;
        private ToolStripMenuItem 通知设置;
        private ToolStripMenuItem 隐藏悬浮窗;
        /// <summary>
        /// The create-task items. SetRobotToolTip refreshes their Enabled state from permissions on
        /// each right mouse-down.
        /// </summary>
        private ToolStripMenuItem 自动保存邮件简历ToolStripMenuItem;
        private ToolStripMenuItem 自动移动简历ToolStripMenuItem;
        private ToolStripMenuItem 自动转发简历ToolStripMenuItem;
        /// <summary>
        /// These notice-level items act as a single choice shown by the pic_selected image, not by
        /// a checked state.
        /// </summary>
        private ToolStripMenuItem 不接受任何通知ToolStripMenuItem;
        private ToolStripMenuItem 仅接收我创建的任务通知ToolStripMenuItem;
        private ToolStripMenuItem 接收团队全部任务通知ToolStripMenuItem;
        private DSkinPictureBox pic_robot;
        private ToolStripMenuItem 任务日程;

        /// <summary>
        /// The getter also feeds the stored push back into SetFrmNotice after moves. A non-null
        /// push then gets assigned to the notice again at its new place.
        /// </summary>
        [Description("后台机器人推送内容"), Browsable(false)]
        public RobotPushModel RobotPushModel
        {
            get => this.robotPushModel;
            // Assigning a push immediately shows, moves or closes the notice through SetFrmNotice.
            set
            {
                this.robotPushModel = value;
                this.SetFrmNotice(this.robotPushModel);
            }
        }

        /// <summary>
        /// Raised by SetNotice as (1, new EnumRobotType1 value), after the user setting and the
        /// menu images have been changed.
        /// </summary>
        [Category("自定义"), Description("通知设置"), Browsable(true)]
        public event SetNotifiHandler SetNotifiClick;

        /// <summary>
        /// Raised only while closing, with (2, 2).
        /// </summary>
        [Category("自定义"), Description("是否隐藏悬浮窗 1为显示 2为关闭"), Browsable(true)]
        public event RobotHandler RobotClick;

        /// <summary>
        /// Passes on the picture box's sender and its click event args.
        /// </summary>
        [Description("打开主窗体界面"), Browsable(true), Category("自定义")]
        public event EventHandler OpenMainForm;

        /// <summary>
        /// cacheBLL is created before InitializeComponent runs. The renderer is set afterwards
        /// because cm_robot exists only after InitializeComponent.
        /// </summary>
        public FrmRobot()
        {
            this.cacheBLL = new CacheBLL();
            this.blMouseMove = false;
            this.components = null;
            this.InitializeComponent();
            this.cm_robot.Renderer = new MyMenuRender(this.cm_robot);
        }

        /// <summary>
        /// The abnormal-task count is read from UserToken at call time, so the icon and tooltip
        /// change only when this runs, for example on a right mouse-down.
        /// </summary>
        public void SetRobotToolTip()
        {
            // A positive task_abnormal_num switches to the abnormal image and a tooltip that gives
            // the count. Otherwise the normal image is used.
            if (UserToken.userInitData.task_abnormal_num > 0)
            {
                pic_robot.Image = Resources.机器人_异常;
                ControlManage.RemoveToolTip();
                string tip = string.Format("当前有{0}个任务异常,请重新运行该任务", UserToken.userInitData.task_abnormal_num);
                ControlManage.SetToolTip(pic_robot, tip);
            }
            else
            {
                pic_robot.Image = Resources.机器人_正常;
                ControlManage.RemoveToolTip();
                string tip = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146400);
                ControlManage.SetToolTip(pic_robot, tip);
            }

            // The create-task items are enabled only with the matching permission.
            自动保存邮件简历ToolStripMenuItem.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask);
            自动移动简历ToolStripMenuItem.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMoveTask);
            自动转发简历ToolStripMenuItem.Enabled = AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmShareTask);
        }

        /// <summary>
        /// 设置窗体默认位置
        /// </summary>
        private void SetWinformDefaultState()
        {
            System.Drawing.Rectangle workingArea = Screen.GetWorkingArea(this);
            // The default place is 400 px left of the working area's right edge and 300 px above
            // its bottom. Example: 1920x1040 gives (1520,740).
            this.Location = new System.Drawing.Point(workingArea.Width - 400, workingArea.Height - 300);
        }

        /// <summary>
        /// The right-button check runs after the offset is stored, so the menu permissions are
        /// current before the context menu appears.
        /// </summary>
        private void pic_robot_MouseDown(object sender, MouseEventArgs e)
        {
            this.downPoint = new System.Drawing.Point(e.X, e.Y);
            // A right click refreshes the icon, tooltip and menu permissions before the context
            // menu opens.
            if (e.Button == MouseButtons.Right)
            {
                SetRobotToolTip();
            }
        }

        /// <summary>
        /// Only left-button moves drag the robot. Other buttons leave it in place.
        /// </summary>
        private void pic_robot_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Drawing.Rectangle workingArea = Screen.GetWorkingArea(this);

                // downPoint is the press offset inside the picture box, so the same point of the
                // robot stays under the cursor. Example: form at (100,100), pressed at (10,10),
                // mouse now at (30,15) gives (120,105).
                int x = base.Location.X + e.X - this.downPoint.X;
                int y = base.Location.Y + e.Y - this.downPoint.Y;
                // This keeps x within 0 to workingArea.Width - Width. With a width of 90 on a
                // 1920-wide area, 1900 becomes 1830 and -5 becomes 0. The same rule applies to y
                // below.
                if (x > 0)
                    x = (x + base.Width > workingArea.Width) ? (workingArea.Width - base.Width) : x;
                else
                    x = 0;
                if (y > 0)
                    y = (y + base.Height > workingArea.Height) ? (workingArea.Height - base.Height) : y;
                else
                    y = 0;
                if (base.Location.X != x || base.Location.Y != y)
                {
                    // The flag is set only when the clamped position actually changes, so a press
                    // and release in place still counts as a click.
                    this.blMouseMove = true;
                }
                // The location is assigned even when the clamped point equals the current one.
                base.Location = new Point(x, y);
                // An open notice is placed again on every move so it follows the robot.
                if (this.frm != null && !this.frm.IsDisposed)
                    this.SetFrmNotice(this.RobotPushModel);

            }
        }

        /// <summary>
        /// Called from the Click that ends a drag, so the saved place is the one after clamping.
        /// </summary>
        public void SetFrmRobotPoint()
        {
            // The position is stored per user as "x,y" under the key that GetFrmRobotPoint reads.
            this.cacheBLL.AddUserTempData(UserToken.UserId, "SetFrmRobotPoint", string.Format("{0},{1}", base.Location.X, base.Location.Y));
        }

        /// <summary>
        /// The saved string must be in the form SetFrmRobotPoint writes, because Convert.ToInt32
        /// parses both parts as integers.
        /// </summary>
        public void GetFrmRobotPoint()
        {
            // With no saved value the default position is used. In every case, an open notice is
            // then moved to match.
            string str = this.cacheBLL.GetUserTempData(UserToken.UserId, "SetFrmRobotPoint");
            if (!string.IsNullOrEmpty(str))
            {
                // The first part is taken as x and the second as y.
                string[] strArray = str.Split(new char[] { ',' });
                if ((strArray != null) && (strArray.Length > 0))
                {
                    int x = Convert.ToInt32(strArray[0]);
                    int y = Convert.ToInt32(strArray[1]);
                    base.Location = new Point(x, y);
                }
            }
            else
            {
                SetWinformDefaultState();
            }
            if (this.frm != null && !this.frm.IsDisposed)
                this.SetFrmNotice(this.RobotPushModel);
        }

        /// <summary>
        /// The whole body is inside try/catch. Any exception is logged with its full text and not
        /// rethrown, so a failing notice does not break the property setter or the drag handler
        /// that called it.
        /// </summary>
        private void SetFrmNotice(RobotPushModel model)
        {
            try
            {
                EnumFrmState frmState;
                // With a null model the notice is only moved; its content and visibility stay the
                // same.
                if (model == null)
                {
                    if (this.frm != null && !this.frm.IsDisposed)
                    {
                        this.frm.Location = this.GetFrmNotice(this.frm, out frmState);
                        this.frm.FrmState = frmState;
                    }
                }
                else if ((UserToken.userInitData.robot_type.robot_type_1 != 1)|| model.IsCustomPush)
                {
					//如果类型 为 1  不接受任何消息 那么不接受通知内容
                    if (!string.IsNullOrEmpty(model.details))
                    {
                        // An existing notice is reused, so a new push replaces the content of the
                        // one already shown.
                        if (this.frm == null || this.frm.IsDisposed)
                        {
                            this.frm = new FrmNotice();
                        }
                        // Placement depends on this form's robotPushModel. The setter has already
                        // stored the same push, so the offset fits the new text.
                        this.frm.Location = this.GetFrmNotice(this.frm, out frmState);
                        this.frm.RobotPushModel = model;
                        this.frm.FrmState = frmState;
                        if (!this.frm.Visible)
                        {
                            // robot_type_2 is set to 1 only when a hidden or new notice is shown.
                            // Repositioning a notice that is already visible leaves it as it is.
                            UserToken.userInitData.robot_type.robot_type_2 = 1;
                            // Showing with this form as owner links the notice to the robot.
                            // TopMost is set afterwards to keep it above other windows as well.
                            this.frm.Show(this);
                            this.frm.TopMost = true;
                        }
                    }
                    else
                    {
                        // A push with empty details closes any open notice instead of showing it.
                        if (this.frm != null && !this.frm.IsDisposed)
                            this.frm.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Config.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146500) + ex.ToString());
            }
        }

        /// <summary>
        /// frmState starts as TopRight, and the last else branch keeps that value. Example with a
        /// 200x100 notice and the robot at (100,150): 100 &lt; 290 and 150 &lt; 190, so the result
        /// is LeftBottom at (160,240).
        /// </summary>
        private Point GetFrmNotice(FrmNotice frmNotice, out EnumFrmState frmState)
        {
            frmState = EnumFrmState.TopRight;
            System.Drawing.Point point;
            // This chooses which side of the robot the notice appears on. Near the left edge it
            // goes right, near the top it goes below, and if it would run past the right edge it
            // goes left. The 30 px offsets make the notice overlap the robot.
            if (base.Location.X < (base.Width + frmNotice.Width))
            {
                if (base.Location.Y < (base.Height + frmNotice.Height))
                {
                    frmState = EnumFrmState.LeftBottom;
                    point = new System.Drawing.Point(base.Location.X + base.Width - 30, base.Location.Y + base.Height);
                }
                else
                {
                    frmState = EnumFrmState.TopRight;
                    int x = (base.Location.X + base.Width) - 30;
                    int pointY = this.GetPointY();
                    point = new Point(x, pointY);
                }
            }
            else if (base.Location.Y < (base.Height + frmNotice.Height))
            {
                frmState = EnumFrmState.RightBottom;
                point = new System.Drawing.Point(base.Location.X - frmNotice.Width + 30, base.Location.Y + base.Height);
            }
            else
            {
                // Only the working area's Width is compared, not its Right edge.
                System.Drawing.Rectangle workingArea = Screen.GetWorkingArea(this);
                if (((base.Location.X + base.Width) + frmNotice.Width) > workingArea.Width)
                {
                    frmState = EnumFrmState.LeftTop;
                    int x = (base.Location.X - frmNotice.Width) + 30;
                    int pointY = this.GetPointY();
                    point = new Point(x, pointY);
                }
                else
                {
                    // The notice goes to the right and above, and frmState keeps its starting
                    // value of TopRight.
                    int x = (base.Location.X + base.Width) - 30;
                    int pointY = this.GetPointY();
                    point = new Point(x, pointY);
                }
            }
            return point;
        }

        /// <summary>
        /// GetContentType returns only Normal, Mid or Big, so the starting 0 is always replaced.
        /// GetPointY is called only where Y is at least 90 plus the notice height. The smallest
        /// result is therefore the notice height plus 3, which stays positive.
        /// </summary>
        private int GetPointY()
        {
            int y = 0;
            switch (this.GetContentType())
            {
                case EnumContentType.Normal:
                    // This raises the notice by half the robot's height, plus 21 px for Mid
                    // content or 42 px for Big. Example: Y=500 and height 90 give 455, 434 or 413.
                    y = base.Location.Y - (base.Height / 2);
                    break;
                case EnumContentType.Mid:
                    y = (base.Location.Y - (base.Height / 2)) - 21;
                    break;
                case EnumContentType.Big:
                    y = (base.Location.Y - (base.Height / 2)) - 42;
                    break;
            }
            return y;
        }

        /// <summary>
        /// Reads the field rather than taking a parameter, so placement follows whichever push was
        /// last assigned to RobotPushModel. AllCharStat may run up to three times on the same text.
        /// </summary>
        private EnumContentType GetContentType()
        {
            if (robotPushModel != null && !String.IsNullOrEmpty(robotPushModel.details))
            {
                // Under 24 by AllCharStat is Normal, 24 to 48 is Mid, and over 48 is Big. With no
                // model or empty details the result is Normal.
                if (Config.AllCharStat(robotPushModel.details) < 24)
                {
                    return EnumContentType.Normal;
                }
                else if (Config.AllCharStat(robotPushModel.details) >= 24 && Config.AllCharStat(robotPushModel.details) <= 48)
                {
                    return EnumContentType.Mid;
                }
                else
                    return EnumContentType.Big;
            }
            return EnumContentType.Normal;
        }
        /// <summary>
        /// The dialog is owned by the main form taken from SingleResume, and it is disposed after
        /// it closes whatever the result.
        /// </summary>
        private void 自动保存邮件简历ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSaveEmailTask frmSaveEmailTask = new FrmSaveEmailTask();
            if (frmSaveEmailTask.ShowDialog(SingleResume.GetInstance()._mainForm) == DialogResult.OK)
            {
                // A TaskId of 0 after OK means a new task was created; any other value means an
                // existing one was updated.
                string statementType = frmSaveEmailTask.TaskId == 0 ? "TaskCreateSucceed" : "TaskUpdateSucceed";
                SingleRobotForm.GetInstance().ShowSaveMailList(statementType);
            }
            frmSaveEmailTask.Dispose();
            // TopMost is set again after the dialog so the robot stays above other windows.
            this.TopMost = true;
        }

        /// <summary>
        /// Same pattern as the email task. The matching list is shown with the create or update
        /// message only after OK.
        /// </summary>
        private void 自动移动简历ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmMoveResumeTask frmMoveResumeTask = new FrmMoveResumeTask();
            if (frmMoveResumeTask.ShowDialog(SingleResume.GetInstance()._mainForm) == DialogResult.OK)
            {
                string statementType = frmMoveResumeTask.TaskId == 0 ? "TaskCreateSucceed" : "TaskUpdateSucceed";
                SingleRobotForm.GetInstance().ShowMoveResumeList(statementType);
            }
            frmMoveResumeTask.Dispose();
            this.TopMost = true;
        }

        /// <summary>
        /// This item starts disabled in InitializeComponent until SetRobotToolTip enables it by
        /// permission.
        /// </summary>
        private void 自动转发简历ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmForwardTask frmForwardTask = new FrmForwardTask();
            if (frmForwardTask.ShowDialog(SingleResume.GetInstance()._mainForm) == DialogResult.OK)
            {
                string statementType = frmForwardTask.TaskId == 0 ? "TaskCreateSucceed" : "TaskUpdateSucceed";
                SingleRobotForm.GetInstance().ShowForwardResumeList(statementType);
            }
            frmForwardTask.Dispose();
            this.TopMost = true;
        }

        /// <summary>
        /// Opens the robot panel through the shared SingleRobotForm and then puts the robot back on
        /// top.
        /// </summary>
        private void 机器面板_Click(object sender, EventArgs e)
        {
            SingleRobotForm.GetInstance().ShowRecruitRobot();
            this.TopMost = true;
        }

        private void 任务日程_Click(object sender, EventArgs e)
        {
            SingleRobotForm.GetInstance().ShowTaskScheduleList();
            this.TopMost = true;
        }

        /// <summary>
        /// Each of the three notice items passes its own enum value to SetNotice.
        /// </summary>
        private void 不接受任何通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNotice(EnumRobotType1.NoNotices);
        }

        private void 仅接收我创建的任务通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNotice(EnumRobotType1.MyCreateTaskNotice);
        }

        private void 接收团队全部任务通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNotice(EnumRobotType1.AllCreateTaskNotice);
        }

        /// <summary>
        /// The user's setting is changed first, then the checkmarks, and then listeners get type 1
        /// with the new value.
        /// </summary>
        void SetNotice(EnumRobotType1 robyType1)
        {
            UserToken.userInitData.robot_type.robot_type_1 = (int)robyType1;
            SetNoticeType((int)robyType1);
            if (this.SetNotifiClick != null)
            {
                this.SetNotifiClick(1, (int)robyType1);
            }
        }

        /// <summary>
        /// Exactly one of the three notice items shows the selected image. Values outside the enum
        /// leave the images unchanged.
        /// </summary>
        public void SetNoticeType(int _robotType1)
        {
            // The int is cast straight to the enum. Values with no case change nothing.
            switch ((EnumRobotType1)_robotType1)
            {
                case EnumRobotType1.NoNotices:
                    不接受任何通知ToolStripMenuItem.Image = Resources.pic_selected;
                    仅接收我创建的任务通知ToolStripMenuItem.Image = null;
                    接收团队全部任务通知ToolStripMenuItem.Image = null;
                    break;
                case EnumRobotType1.MyCreateTaskNotice:
                    不接受任何通知ToolStripMenuItem.Image = null;
                    仅接收我创建的任务通知ToolStripMenuItem.Image = Resources.pic_selected;
                    接收团队全部任务通知ToolStripMenuItem.Image = null;
                    break;
                case EnumRobotType1.AllCreateTaskNotice:
                    不接受任何通知ToolStripMenuItem.Image = null;
                    仅接收我创建的任务通知ToolStripMenuItem.Image = null;
                    接收团队全部任务通知ToolStripMenuItem.Image = Resources.pic_selected;
                    break;
            }
        }

        /// <summary>
        /// Hiding closes the form, which also closes the notice and raises RobotClick.
        /// </summary>
        private void 隐藏悬浮窗_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The notice is closed before the robot so that it does not stay on screen without the
        /// robot.
        /// </summary>
        private void FrmRobot_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.frm != null && !this.frm.IsDisposed)
            {
                this.frm.Close();
            }
            // Cancel is set to false explicitly, so this handler always lets the close go ahead.
            e.Cancel = false;
            if (this.RobotClick != null)
            {
                // The event description gives 2 as the closed value.
                this.RobotClick(2, 2);
            }
        }

        /// <summary>
        /// A drag also ends in a Click, so blMouseMove tells the two apart: after a real move, the
        /// click only saves the new position and clears the flag, and the main form is not opened.
        /// Only a left click without movement raises OpenMainForm.
        /// </summary>
        private void pic_robot_Click(object sender, EventArgs e)
        {
            if (this.blMouseMove)
            {
                this.blMouseMove = false;
                this.SetFrmRobotPoint();
            }
            else if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                if (this.OpenMainForm != null)
                {
                    this.OpenMainForm(sender, e);
                }
            }
        }

        /// <summary>
        /// Disposes the components container, when one is set, and the context menu, then lets the
        /// base form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The menu is disposed and set to null when disposing, not from the finalizer.
            if (disposing && this.cm_robot != null)
            {
                this.cm_robot.Dispose();
                this.cm_robot = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five top menu items, two of them with three sub-items each, and a fixed 90x90
        /// form kept out of the taskbar. "Only my created tasks" starts with the selected image
        /// until SetNoticeType runs. Manual start position leaves the placement to GetFrmRobotPoint
        /// or SetWinformDefaultState.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmRobot));
            this.cm_robot = new DSkinContextMenuStrip();
            this.创建任务 = new ToolStripMenuItem();
            this.自动保存邮件简历ToolStripMenuItem = new ToolStripMenuItem();
            this.自动移动简历ToolStripMenuItem = new ToolStripMenuItem();
            this.自动转发简历ToolStripMenuItem = new ToolStripMenuItem();
            this.机器面板 = new ToolStripMenuItem();
            this.任务日程 = new ToolStripMenuItem();
            this.通知设置 = new ToolStripMenuItem();
            this.不接受任何通知ToolStripMenuItem = new ToolStripMenuItem();
            this.仅接收我创建的任务通知ToolStripMenuItem = new ToolStripMenuItem();
            this.接收团队全部任务通知ToolStripMenuItem = new ToolStripMenuItem();
            this.隐藏悬浮窗 = new ToolStripMenuItem();
            this.pic_robot = new DSkinPictureBox();
            this.cm_robot.SuspendLayout();
            base.SuspendLayout();
            this.cm_robot.Arrow = System.Drawing.Color.FromArgb(120, 120, 120);
            this.cm_robot.Back = System.Drawing.Color.White;
            this.cm_robot.BackColor = System.Drawing.Color.White;
            this.cm_robot.BackRadius = 5;
            this.cm_robot.Base = System.Drawing.Color.Transparent;
            this.cm_robot.CheckedImage = null;
            this.cm_robot.DropDownImageSeparator = System.Drawing.Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.cm_robot.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cm_robot.Fore = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.cm_robot.HoverFore = System.Drawing.Color.FromArgb(0x4c, 0x89, 0xfb);
            this.cm_robot.ItemAnamorphosis = false;
            this.cm_robot.ItemBorder = System.Drawing.Color.FromArgb(0xf4, 0xf9, 0xff);
            this.cm_robot.ItemBorderShow = false;
            this.cm_robot.ItemHover = System.Drawing.Color.FromArgb(0xf4, 0xf9, 0xff);
            this.cm_robot.ItemPressed = System.Drawing.Color.FromArgb(0xf4, 0xf9, 0xff);
            this.cm_robot.ItemRadius = 1;
            this.cm_robot.ItemRadiusStyle = RoundStyle.None;
            this.cm_robot.Items.AddRange(new ToolStripItem[] { this.创建任务, this.机器面板, this.任务日程, this.通知设置, this.隐藏悬浮窗 });
            this.cm_robot.ItemSplitter = System.Drawing.Color.FromArgb(0xf4, 0xf9, 0xff);
            this.cm_robot.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146550);
            this.cm_robot.RadiusStyle = RoundStyle.All;
            this.cm_robot.Size = new System.Drawing.Size(137, 130);
            this.cm_robot.SkinAllColor = true;
            this.cm_robot.TitleAnamorphosis = false;
            this.cm_robot.TitleColor = System.Drawing.Color.Transparent;
            this.cm_robot.TitleRadius = 1;
            this.cm_robot.TitleRadiusStyle = RoundStyle.None;
            this.创建任务.AutoSize = false;
            this.创建任务.DropDownItems.AddRange(new ToolStripItem[] { this.自动保存邮件简历ToolStripMenuItem, this.自动移动简历ToolStripMenuItem, this.自动转发简历ToolStripMenuItem });
            this.创建任务.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.创建任务.Image = Resources.pic_create_task;
            this.创建任务.Name = "创建任务";
            this.创建任务.Size = new System.Drawing.Size(140, 0x1a);
            this.创建任务.Text = "创建任务";
            this.自动保存邮件简历ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.自动保存邮件简历ToolStripMenuItem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146604);
            this.自动保存邮件简历ToolStripMenuItem.Size = new System.Drawing.Size(0xb1, 0x16);
            this.自动保存邮件简历ToolStripMenuItem.Text = "自动保存邮件简历";
            this.自动保存邮件简历ToolStripMenuItem.Click += new EventHandler(this.自动保存邮件简历ToolStripMenuItem_Click);
            this.自动移动简历ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.自动移动简历ToolStripMenuItem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146678);
            this.自动移动简历ToolStripMenuItem.Size = new System.Drawing.Size(0xb1, 0x16);
            this.自动移动简历ToolStripMenuItem.Text = "自动移动简历";
            this.自动移动简历ToolStripMenuItem.Click += new EventHandler(this.自动移动简历ToolStripMenuItem_Click);
            this.自动转发简历ToolStripMenuItem.Enabled = false;
            this.自动转发简历ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.自动转发简历ToolStripMenuItem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146750);
            this.自动转发简历ToolStripMenuItem.Size = new System.Drawing.Size(0xb1, 0x16);
            this.自动转发简历ToolStripMenuItem.Text = "自动转发简历";
            this.自动转发简历ToolStripMenuItem.Click += new EventHandler(this.自动转发简历ToolStripMenuItem_Click);
            this.机器面板.AutoSize = false;
            this.机器面板.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.机器面板.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146816);
            this.机器面板.Size = new System.Drawing.Size(140, 0x1a);
            this.机器面板.Text = "机器面板";
            this.机器面板.Click += new EventHandler(this.机器面板_Click);
            this.任务日程.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.任务日程.Name = "任务日程";
            this.任务日程.Size = new System.Drawing.Size(0x88, 0x16);
            this.任务日程.Text = "任务日程";
            this.任务日程.Click += new EventHandler(this.任务日程_Click);
            this.通知设置.AutoSize = false;
            this.通知设置.DropDownItems.AddRange(new ToolStripItem[] { this.不接受任何通知ToolStripMenuItem, this.仅接收我创建的任务通知ToolStripMenuItem, this.接收团队全部任务通知ToolStripMenuItem });
            this.通知设置.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.通知设置.Name = "通知设置";
            this.通知设置.Size = new System.Drawing.Size(140, 0x1a);
            this.通知设置.Text = "通知设置";
            this.不接受任何通知ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.不接受任何通知ToolStripMenuItem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146866);
            this.不接受任何通知ToolStripMenuItem.Size = new System.Drawing.Size(0xd0, 0x16);
            this.不接受任何通知ToolStripMenuItem.Text = "不接受任何通知";
            this.不接受任何通知ToolStripMenuItem.Click += new EventHandler(this.不接受任何通知ToolStripMenuItem_Click);
            this.仅接收我创建的任务通知ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.仅接收我创建的任务通知ToolStripMenuItem.Image = Resources.pic_selected;
            this.仅接收我创建的任务通知ToolStripMenuItem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146936);
            this.仅接收我创建的任务通知ToolStripMenuItem.Size = new System.Drawing.Size(0xd0, 0x16);
            this.仅接收我创建的任务通知ToolStripMenuItem.Text = "仅接收我创建的任务通知";
            this.仅接收我创建的任务通知ToolStripMenuItem.Click += new EventHandler(this.仅接收我创建的任务通知ToolStripMenuItem_Click);
            this.接收团队全部任务通知ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.接收团队全部任务通知ToolStripMenuItem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(147022);
            this.接收团队全部任务通知ToolStripMenuItem.Size = new System.Drawing.Size(0xd0, 0x16);
            this.接收团队全部任务通知ToolStripMenuItem.Text = "接收团队全部任务通知";
            this.接收团队全部任务通知ToolStripMenuItem.Click += new EventHandler(this.接收团队全部任务通知ToolStripMenuItem_Click);
            this.隐藏悬浮窗.AutoSize = false;
            this.隐藏悬浮窗.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.隐藏悬浮窗.Image = Resources.pic_hide;
            this.隐藏悬浮窗.Name = "隐藏悬浮窗";
            this.隐藏悬浮窗.Size = new System.Drawing.Size(140, 0x1a);
            this.隐藏悬浮窗.Text = "隐藏悬浮窗";
            this.隐藏悬浮窗.Click += new EventHandler(this.隐藏悬浮窗_Click);
            this.pic_robot.ContextMenuStrip = this.cm_robot;
            this.pic_robot.Image = Resources.机器人_正常;
            this.pic_robot.Images = new System.Drawing.Image[] { Resources.机器人_正常 };
            this.pic_robot.Location = new System.Drawing.Point(0, 0);
            this.pic_robot.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(147118);
            this.pic_robot.Size = new System.Drawing.Size(90, 90);
            this.pic_robot.TabIndex = 1;
            this.pic_robot.Text = "pic_robot";
            this.pic_robot.Click += new EventHandler(this.pic_robot_Click);
            this.pic_robot.MouseDown += new MouseEventHandler(this.pic_robot_MouseDown);
            this.pic_robot.MouseMove += new MouseEventHandler(this.pic_robot_MouseMove);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            base.ClientSize = new Size(90, 90);
            base.Controls.Add(this.pic_robot);
            base.DoubleClickMaximized = false;
            base.HaloColor = System.Drawing.Color.Transparent;
            base.Icon = (System.Drawing.Icon)manager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51052));
            this.MaximumSize = new Size(90, 90);
            this.MinimumSize = new Size(90, 90);
            base.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(147140);
            base.ShowInTaskbar = false;
            base.ShowSystemButtons = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "";
            base.TopMost = true;
            base.FormClosing += new FormClosingEventHandler(this.FrmRobot_FormClosing);
            this.cm_robot.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// FrmRobot raises RobotClick through this delegate only as (2, 2).
        /// </summary>
        public delegate void RobotHandler(int type, int value);

        /// <summary>
        /// FrmRobot raises SetNotifiClick through this delegate as type 1 with an EnumRobotType1
        /// value.
        /// </summary>
        public delegate void SetNotifiHandler(int type, int value);
    }
}
