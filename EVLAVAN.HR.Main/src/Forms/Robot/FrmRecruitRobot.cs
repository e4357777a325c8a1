/*
 * Shows three robot task cards (save resume, move resume, forward resume) with per-status counts
 * from a web call, and routes clicks to task creation or task lists. On load, permissions set the
 * notice strip and the priority button, and BindData starts a worker-thread fetch. The fetch fills
 * tastList, then hands control back to the UI thread, where SetInfo builds each card's status
 * strip through SetTaskStatus and SetBtnPoint. tastList is the shared state. The hover handlers
 * read it through IsShowLookTask, and the click handlers read it through IsThereTask, which picks
 * CreateTask or LookTask. Controls are tied to a task type by Tag strings "1", "2" and "3", which
 * every handler converts back to EnumTaskType. A dialog closed with OK in CreateTask calls
 * BindData again, so the cards reflect the new counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.WinApi;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// Apart from tastList and the Tag strings set on controls in InitializeComponent, the form
    /// keeps no task data of its own. Every card state below is derived from the latest list.
    /// </summary>
    public class FrmRecruitRobot : BaseForm.FrmBaseForm
    {
        #region 字段
        /// <summary>
        /// 获取三种任务的状态
        /// </summary>
        private List<TaskStatusModel> tastList;
        /// <summary>
        /// 获取三种任务的状态
        /// </summary>
        [Description("获取三种任务的状态")]
        [Browsable(false)]
        public List<TaskStatusModel> TastList
        {
            // Returns the same list instance BindData last assigned, so it is null before the
            // first successful load. Assigning it from outside changes what IsShowLookTask and
            // pnl_mail_Click read, but it does not redraw the cards.
            get { return tastList; }
            set { tastList = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private DSkinPanel pnl_top;
        private DSkinPanel pnl_content;
        private DSkinPanel dSkinPanel1;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel lb_make_con;
        private DSkinLabel dSkinLabel2;
        private SmButton btn_record;
        private SmButton btn_priority;
        private DSkinPanel pnl_mail;
        private SmButton btn_mail_userSkills;
        private DSkinPictureBox pic_mail;
        private DSkinLabel lb_mail_info;
        private DSkinLabel lb_save_resume_task;
        private DSkinPanel pnl_move;
        private DSkinLabel lb_move_task;
        private DSkinLabel lb_move_info;
        private DSkinPictureBox pic_move;
        private SmButton btn_move_user;
        private DSkinPanel pnl_move_1;
        private DSkinPanel pnl_move_2;
        private DSkinFlowLayoutPanel flp_move;
        private SmButton btn_start_move;
        private SmButton btn_stop_move;
        private SmButton btn_end_move;
        private SmButton btn_unusual_move;
        private DSkinLabel lb_move_look;
        private DSkinPanel pnl_forward;
        private DSkinPanel pnl_forward_2;
        private DSkinLabel lb_forward_look;
        private DSkinFlowLayoutPanel flp_forward;
        private SmButton btn_start_forward;
        private SmButton btn_stop_forward;
        private SmButton btn_end_forward;
        private SmButton btn_unusual_forward;
        private DSkinPanel pnl_forward_1;
        private DSkinLabel lb_forward_task;
        private DSkinLabel lb_forward_info;
        private DSkinPictureBox pic_forward;
        private SmButton smButton6;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_mail_1;
        private DSkinPanel pnl_mail_2;
        private DSkinLabel lb_mail_look;
        private DSkinFlowLayoutPanel flp_mail;
        private SmButton btn_start_mail;
        private SmButton btn_stop_mail;
        private SmButton btn_end_mail;
        private SmButton btn_unusual_mail;
        /// <summary>
        /// This overlay has the same location and size as btn_priority (618, 20, 114x26). It
        /// matters only when the priority permission is missing: Load then brings it to the front
        /// and gives it the tooltip.
        /// </summary>
        private DSkinBaseControl baseCtrl_priorities;
        private DSkinPanel pnl_load;
        private usContrl.Common.ucLoading ucLoading1;
        #endregion
        #region 构造函数
        public FrmRecruitRobot()
        {
            // Every control field is created here, and the Load handler is attached here too, so
            // this must run before anything touches a control.
            InitializeComponent();
        }
        #endregion
        #region 窗体事件

        private void FrmRecruitRobot_Load(object sender, EventArgs e)
        {
            // The try covers only the synchronous calls. The work that BindData queues runs later
            // on another thread and is outside this block.
            try
            {
                // This skips the web call and permission checks when the form is open in the
                // designer.
                if (DesignMode)
                {
                    return;
                }
                // BindData returns as soon as the task is queued, so the permission checks below
                // run while the request is still in flight.
                BindData();
                // The top notice strip is hidden when the user has the enabling permission.
                pnl_top.Visible = !AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment);
                // With RobotSaveTaskOrder the button keeps its layout colours and gets the normal
                // icon. Without it the text turns grey, the button is disabled and takes the
                // disabled icon, and the same-sized overlay is placed over it to carry the
                // no-permission tooltip.
                if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotSaveTaskOrder))
                {
                    btn_priority.Enabled = true;
                    btn_priority.Icon = Properties.Resources.pic_task_priority;
                }
                else
                {
                    btn_priority.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFC7C7C7");
                    btn_priority.Enabled = false;
                    btn_priority.Icon = Properties.Resources.pic_task_priority_dis;
                    //显示工具提示
                    baseCtrl_priorities.BringToFront();
                    ControlManage.SetToolTip(baseCtrl_priorities, AuthorityManage.NoAuthorityMsg);

                }
            }
            catch (Exception eLog)
            {
                // Logging is the only reaction. The form stays open with whatever state the steps
                // before the exception reached.
                WebApi.Log("申请权限异常：" + eLog.ToString());
            }
        }
        /// <summary>
        /// 是否显示 加载页面
        /// </summary>
        /// <param name="isShowLoad"></param>
        private void IsShowLoad(bool isShowLoad)
        {
            // Only one of the two full-size panels is visible at a time. Both sit at (0, 40) with
            // size 760x380, so the visible one is also brought to the front.
            pnl_load.Visible = isShowLoad;
            pnl_main.Visible = !isShowLoad;
            if (isShowLoad)
            {
                pnl_load.BringToFront();
            }
            else
            {
                pnl_main.BringToFront();
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // This call runs on the caller's thread before the task is queued, so the loading
            // panel is up before any result can arrive.
            IsShowLoad(true);
            // The web request runs on a worker thread so the form stays responsive. Control
            // updates are posted back through BeginInvoke or Invoke. tastList is assigned on the
            // worker thread before the UI callback reads it.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // The reply is read as an object with "status", "data" (an array of task status
                // entries) and, on failure, "msg".
                JObject json = WebApi.GetTaskStat();//获取任务状态数据

                // "status" must be a boolean in the reply. If it is false, or json is null, the
                // else branch runs.
                if (json != null && json["status"].Value<bool>())
                {
                    // ToObject maps each array element onto TaskStatusModel by property name:
                    // type, start_num, stop_num, end_num and abnormal_num. The as cast yields null
                    // if the result is not that list type.
                    tastList = json["data"].ToObject(typeof(List<TaskStatusModel>)) as List<TaskStatusModel>;
                    // The loading panel is hidden inside this callback, in the empty-list branch
                    // below, or in the failure branch.
                    if (tastList != null && tastList.Count > 0)
                    {
                        // BeginInvoke queues the callback on the UI thread and does not wait, so
                        // the worker finishes at once. The callback reads tastList when it runs.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // If a type appears more than once, only its first entry is used. A
                            // type that is missing from the list leaves its card exactly as it
                            // was.
                            TaskStatusModel tsmMail = tastList.Where(p => p.type == (int)EnumTaskType.SaveResume).FirstOrDefault();//保存邮件任务
                            if (tsmMail != null)
                            {
                                bool blIsThereTask = IsThereTask(tsmMail);
                                // When a task exists, the "view" label is passed to SetInfo for
                                // repositioning. Otherwise the "create" label is passed.
                                var lb_1 = blIsThereTask ? lb_mail_look : lb_save_resume_task;
                                // SetInfo moves lb_1 only when the status buttons wrap to a second
                                // row, so passing the view label keeps the create label's position
                                // fixed.
                                SetInfo(blIsThereTask, tsmMail, pnl_mail_1, pnl_mail_2, lb_1, flp_mail, btn_start_mail, btn_stop_mail, btn_end_mail, btn_unusual_mail, pic_mail, lb_mail_info);
                            }
                            TaskStatusModel tsmMove = tastList.Where(p => p.type == (int)EnumTaskType.MoveResume).FirstOrDefault();//移动简历任务
                            if (tsmMove != null)
                            {
                                bool blIsThereTask = IsThereTask(tsmMove);
                                var lb_1 = blIsThereTask ? lb_move_look : lb_move_task;
                                SetInfo(blIsThereTask, tsmMove, pnl_move_1, pnl_move_2, lb_1, flp_move, btn_start_move, btn_stop_move, btn_end_move, btn_unusual_move, pic_move, lb_move_info);
                            }
                            TaskStatusModel tsmForward = tastList.Where(p => p.type == (int)EnumTaskType.ForwardResume).FirstOrDefault();//转发简历任务
                            if (tsmForward != null)
                            {
                                bool blIsThereTask = IsThereTask(tsmForward);
                                var lb_1 = blIsThereTask ? lb_forward_look : lb_forward_task;
                                SetInfo(blIsThereTask, tsmForward, pnl_forward_1, pnl_forward_2, lb_1, flp_forward, btn_start_forward, btn_stop_forward, btn_end_forward, btn_unusual_forward, pic_forward, lb_forward_info);
                            }
                            // The loading panel is hidden only after all three cards are updated,
                            // so no half-updated card is ever visible.
                            IsShowLoad(false);
                        }));
                    }
                    else
                    {
                        // An empty or unconvertible list still clears the loading panel, and each
                        // card keeps its previous panels and counts.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            IsShowLoad(false);
                        }));
                    }
                }
                else
                {
                    if (json != null)
                    {
                        // Only a reply object that reports failure has a message to show. A null
                        // reply hides the loading panel with no message.
                        ShowError(json["msg"].ToString(), false);
                    }
                    // Invoke blocks the worker thread until the UI thread has hidden the loading
                    // panel.
                    Invoke(new MethodInvoker(() =>
                    {
                        IsShowLoad(false);
                    }));
                }
            });
        }
        /// <summary>
        /// 判断当前是否有任务
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        private bool IsThereTask(TaskStatusModel task)
        {
            // A null entry counts as having a task, so a card whose type is missing from the list
            // goes to the view path in pnl_mail_Click rather than to creation. Only all four
            // counts at zero means no task.
            if (task == null
                || !(task.start_num == 0 && task.stop_num == 0
                && task.end_num == 0 && task.abnormal_num == 0))
            {
                return true;
            }
            // Example: counts of 0, 0, 0, 0 return false and lead to creation. Counts of 0, 2, 0,
            // 0 return true and lead to the list view.
            return false;
        }
        /// <summary>
        /// 设置流式按钮的显示位置
        /// </summary>
        /// <param name="fpl"></param>
        private void SetBtnPoint(DSkinFlowLayoutPanel fpl)
        {
            // Centres the visible status buttons in the flow panel by giving the first one a left
            // margin. Only buttons with a Tag are counted, and SetTaskStatus sets the Tag when a
            // count is above zero. Each button adds its width plus a 3 px margin. For example,
            // buttons of 48 and 45 px give 51 + 48 = 99, so the left margin is (220 - 99) / 2 =
            // 60.
            if (fpl != null && fpl.Controls.Count > 0)
            {
                int allWidth = 0;
                // bindex will hold the Controls index of the first tagged button. It stays at -1
                // while no tagged button has been found.
                int bindex = -1;
                // iIndex advances for every control, tagged or not, so bindex can be used directly
                // as an index into fpl.Controls.
                int iIndex = 0; ;
                foreach (var c in fpl.Controls)
                {
                    if (c is SmButton)
                    {
                        var lb = c as SmButton;
                        if (lb.Tag != null)
                        {
                            if (bindex == -1)
                            {
                                bindex = iIndex;
                            }
                            allWidth += lb.Width + 3;
                        }
                    }
                    iIndex++;
                }
                // If no button has a Tag, the margin goes on the first control, which keeps the
                // index inside Controls.
                if (bindex == -1)
                {
                    bindex = 0;
                }
                // If the buttons are wider than the panel, this value is negative, and Padding is
                // then given a negative left value.
                int left = (fpl.Width - allWidth) / 2;
                // Top, right and bottom stay at 3, so a 20 px button plus margins takes 3 + 20 + 3
                // = 26 px and fits in the 27 px row.
                fpl.Controls[bindex].Margin = new System.Windows.Forms.Padding(left, 3, 3, 3);
            }
        }
        /// <summary>
        /// 设置界面信息
        /// </summary>
        /// <param name="blIsThereTask">是否有任务</param>
        /// <param name="task">任务</param>
        /// <param name="pnl_1">默认页面</param>
        /// <param name="pnl_2">任务页面</param>
        /// <param name="lb">查看/创建</param>
        /// <param name="flp">按钮流集合</param>
        /// <param name="btn1">开启按钮</param>
        /// <param name="btn2">暂停按钮</param>
        /// <param name="btn3">结束按钮</param>
        /// <param name="btn4">异常按钮</param>
        /// <param name="pic">图标</param>
        /// <param name="lbInfo">默认页面内容</param>
        private void SetInfo(bool blIsThereTask, TaskStatusModel task, DSkinPanel pnl_1, DSkinPanel pnl_2, DSkinLabel lb, DSkinFlowLayoutPanel flp
          , SmButton btn1, SmButton btn2, SmButton btn3
          , SmButton btn4, DSkinPictureBox pic, DSkinLabel lbInfo)
        {
            // With counts, the status strip (pnl_2) replaces the default "create" area (pnl_1). A
            // count of zero hides that status button.
            if (blIsThereTask)//是否有任务
            {
                pnl_1.Visible = false;
                pnl_2.Visible = true;
                // Each button's text is its status text followed by the count, so a start_num of 5
                // gives the start text with "5" appended.
                SetTaskStatus(btn1, task.start_num, "进行中");
                SetTaskStatus(btn2, task.stop_num, "已暂停");
                SetTaskStatus(btn3, task.end_num, "已结束");
                SetTaskStatus(btn4, task.abnormal_num, "异常");

                // SetBtnPoint reads the Tag and Width that the four SetTaskStatus calls just
                // wrote, so it must come after all of them.
                SetBtnPoint(flp);

                // After the margin is set, the flow panel lays the buttons out again. A Y above 3
                // on the third or fourth button means it has wrapped to a second row. The panel
                // then grows to two 27 px rows (54), and the card contents move to make room.
                if (btn3.Location.Y > 3 || btn4.Location.Y > 3)
                {
                    // 54 is two rows of 27 px, the row height the flow panel has in the layout.
                    flp.Height = 54;
                    // These adjustments are relative to the current positions, so each call that
                    // reaches this branch moves the controls again.
                    pnl_2.Height += 27;
                    // Worked from the layout values: pnl_2 at Y 135 with height 56 becomes Y 125
                    // with height 83, so its bottom edge moves from 191 to 208 inside the 210 px
                    // card.
                    pnl_2.Location = new System.Drawing.Point(pnl_2.Location.X, pnl_2.Location.Y - 10);
                    // The view label moves from Y 28 to 55, just below the second button row,
                    // which ends at 54.
                    lb.Location = new System.Drawing.Point(lb.Location.X, lb.Location.Y + 27);
                    // The icon moves from Y 48 to 38 and the info label from 113 to 103, keeping
                    // the gap above the taller strip.
                    pic.Location = new System.Drawing.Point(pic.Location.X, pic.Location.Y - 10);
                    lbInfo.Location = new System.Drawing.Point(lbInfo.Location.X, lbInfo.Location.Y - 10);
                }
            }
            else
            {
                // Only the panel visibility changes here. Button texts, sizes, Tags and margins
                // from an earlier load stay on the hidden strip.
                pnl_1.Visible = true;
                pnl_2.Visible = false;
            }
        }
        /// <summary>
        /// 设置任务状态
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="number"></param>
        /// <param name="statusDes"></param>
        private void SetTaskStatus(SmButton btn, int number, string statusDes)
        {
            // A count of zero, or any negative count, hides the button. Only a positive count
            // makes it visible and marks it for centring.
            if (number > 0)
            {
                // The Tag marks the button for SetBtnPoint. It is set here but not cleared in the
                // else branch.
                btn.Tag = number;
                btn.Visible = true;
                //设置各个小标签的长度 将文字长度*6  +12
                int allWidth = 12 + EVLAVAN.HR.Common.Config.AllCharStat(statusDes + number) * 6;
                // The height stays at 20 px, matching the layout, so the row-height sum in
                // SetBtnPoint holds.
                btn.Size = new System.Drawing.Size(allWidth, 20);
                btn.Text = statusDes + number;
            }
            else
            {
                btn.Visible = false;
            }
        }
        #region 控件事件
        /// <summary>
        /// 鼠标移入 标签样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_make_con_MouseEnter(object sender, EventArgs e)
        {
            // Every link-style label on the form shares this handler. Each enter builds a new 12
            // px font with underline, and the matching leave handler swaps it back to regular.
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                //打字下划线
                lb.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Underline,
                   System.Drawing.GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// 鼠标移出  标签样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_make_con_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                // This is the same font the labels get in InitializeComponent, so leaving undoes
                // exactly what entering changed.
                lb.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// 鼠标移入  设置框样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_mail_MouseEnter(object sender, EventArgs e)
        {
            // Hover events also come from child panels and status buttons. A sender without a Tag
            // is replaced by its parent. If the parent also has a Tag, as the inner _1/_2 panels
            // inside a card do, the outer card is used so that its border and background change.
            DSkinPanel pnl = (DSkinPanel)sender;
            if (pnl.Tag == null)
            {
                pnl = pnl.Parent as DSkinPanel;
            }
            if (pnl != null)
            {
                if (pnl.Parent is DSkinPanel)
                {
                    if (pnl.Parent.Tag != null)//找到存有标签的父类
                    {
                        pnl = pnl.Parent as DSkinPanel;
                    }
                }
                // Highlighting the resolved card rather than the sender keeps the whole card
                // outlined while the pointer moves over its inner panels.
                pnl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#FF4C89FB");// 边框颜色                
                pnl.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF9FAFD");
                if (pnl.Tag != null)
                {
                    // Card Tags hold the numeric task type as a string ("1", "2" or "3"), and this
                    // line casts it straight to EnumTaskType.
                    EnumTaskType enumTaskType = (EnumTaskType)Convert.ToInt32(pnl.Tag.ToString());
                    // Passing true shows the card's view label, but only when that task has counts
                    // (see IsShowLookTask).
                    IsShowLookTask(true, enumTaskType);
                }
            }
        }
        /// <summary>
        /// 鼠标移出   设置框样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_mail_MouseLeave(object sender, EventArgs e)
        {
            // This mirrors the MouseEnter lookup, so the same card gets its default border and
            // white background back.
            DSkinPanel pnl = (DSkinPanel)sender;
            if (pnl.Tag == null)
            {
                pnl = pnl.Parent as DSkinPanel;
            }
            if (pnl != null)
            {
                if (pnl.Parent is DSkinPanel)
                {
                    if (pnl.Parent.Tag != null)//找到存有标签的父类
                    {
                        pnl = pnl.Parent as DSkinPanel;
                    }
                }
                // #FFE8E8E8 is 232, 232, 232, the border colour the cards get in the layout, so
                // leaving restores the starting look.
                pnl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#FFE8E8E8");
                pnl.BackColor = System.Drawing.Color.White;
                if (pnl.Tag != null)
                {
                    EnumTaskType enumTaskType = (EnumTaskType)Convert.ToInt32(pnl.Tag.ToString());
                    // Passing false hides the view label again, under the same count condition
                    // that entering used.
                    IsShowLookTask(false, enumTaskType);
                }
            }
        }
        /// <summary>
        /// 显示查看任务
        /// </summary>
        /// <param name="isShow"></param>
        /// <param name="enumTaskType"></param>
        private void IsShowLookTask(bool isShow, EnumTaskType enumTaskType)
        {
            // The "view" label toggles on hover only for a type whose counts are not all zero.
            // Before the list has loaded, hovering does nothing.
            if (tastList != null && tastList.Count > 0)
            {
                // Any value outside the three task types reaches default and changes nothing.
                switch (enumTaskType)
                {
                    case EVLAVAN.HR.Common.Enums.EnumTaskType.SaveResume:
                        TaskStatusModel tsmMail = tastList.Where(p => p.type == (int)EnumTaskType.SaveResume).FirstOrDefault();//保存邮件
                        if (tsmMail != null)
                        {
                            bool blIsThereTask = IsThereTask(tsmMail);
                            if (blIsThereTask)
                            {
                                // The label is toggled only when counts exist, which is also the
                                // only case where its parent strip pnl_mail_2 is visible.
                                lb_mail_look.Visible = isShow;
                            }
                        }
                        break;
                    case EnumTaskType.MoveResume:
                        TaskStatusModel tsmMove = tastList.Where(p => p.type == (int)EnumTaskType.MoveResume).FirstOrDefault();//转移简历
                        if (tsmMove != null)
                        {
                            bool blIsThereTask = IsThereTask(tsmMove);
                            if (blIsThereTask)
                            {
                                lb_move_look.Visible = isShow;
                            }
                        }
                        break;
                    case EnumTaskType.ForwardResume:
                        TaskStatusModel tsmForward = tastList.Where(p => p.type == (int)EnumTaskType.ForwardResume).FirstOrDefault();//转发简历
                        if (tsmForward != null)
                        {
                            bool blIsThereTask = IsThereTask(tsmForward);
                            if (blIsThereTask)
                            {
                                lb_forward_look.Visible = isShow;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 打开使用技巧帮助页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_mail_userSkills_Click(object sender, EventArgs e)
        {
            // The help page is chosen by the button's Tag, and the auth value is passed in the URL
            // fragment.
            SmButton btn = (SmButton)sender;
            if (btn != null)
            {
                if (btn.Tag != null)
                {
                    // Each card's help button carries that card's Tag, so a single handler opens
                    // one of three help pages.
                    EnumTaskType enumTaskType = (EnumTaskType)Convert.ToInt32(btn.Tag.ToString());
                    switch (enumTaskType)
                    {
                        case EnumTaskType.SaveResume://保存邮件
                            // ShellExecute with "open" passes the URL to the system's default
                            // handler, and SW_SHOWNORMAL asks for a normally sized window.
                            // Browsers do not send the part after "#" to the server, so the help
                            // page must read it locally.
                            WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.webDomainName + "/help/message_index.html#auth_id=" + WebApi.GetAuth(), null, null, WindowsAPI.SW_SHOWNORMAL);
                            break;
                        case EnumTaskType.MoveResume://转移简历
                            WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.webDomainName + "/help/move_index.html#auth_id=" + WebApi.GetAuth(), null, null, WindowsAPI.SW_SHOWNORMAL);
                            break;
                        case EnumTaskType.ForwardResume://转发简历
                            WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.webDomainName + "/help/share_index.html#auth_id=" + WebApi.GetAuth(), null, null, WindowsAPI.SW_SHOWNORMAL);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 点击创建任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_save_resume_task_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinLabel lb = (DSkinLabel)sender;
                if (lb != null)
                {
                    if (lb.Tag != null)
                    {
                        // A Tag that is not numeric makes Convert.ToInt32 throw. The catch below
                        // logs the exception and nothing opens.
                        int type = Convert.ToInt32(lb.Tag.ToString());
                        // Unlike a card click, the create label goes straight to CreateTask
                        // without looking at the counts. CreateTask still checks permission.
                        CreateTask(type);
                    }
                }
            }
            catch (Exception eLog)
            {
                WebApi.Log("创建任务异常:" + eLog.ToString());
            }

        }
        /// <summary>
        /// 任务异常记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_record_Click(object sender, EventArgs e)
        {
            //打开任务异常记录
            Main.Common.Robot.SingleRobotForm.GetInstance().ShowTaskRunRecordList();

        }
        /// <summary>
        /// 优先级设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_priority_Click(object sender, EventArgs e)
        {
            // The permission for this action is enforced only through the button's enabled state,
            // which Load sets.
            Main.Common.Robot.SingleRobotForm.GetInstance().ShowSetPriority();

        }
        /// <summary>
        /// 创建任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_mail_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinPanel pnl = (DSkinPanel)sender;
                if (pnl != null)
                {
                    if (pnl.Tag != null)
                    {
                        int type = Convert.ToInt32(pnl.Tag.ToString());
                        // tastList is filled by BindData. It is null until the first successful
                        // load, and an exception here lands in the catch block.
                        TaskStatusModel tm = tastList.Find(p => p.type == type);
                        // A card click opens creation when the task has no counts, and otherwise
                        // opens the list view.
                        if (!IsThereTask(tm))
                        {
                            CreateTask(type);
                        }
                        else
                        {
                            LookTask(type);
                        }
                    }
                }
            }
            catch (Exception eLog)
            {
                WebApi.Log("选择任务异常:" + eLog.ToString());
            }

        }
        /// <summary>
        /// 点击查看任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_mail_look_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinLabel lb = (DSkinLabel)sender;
                if (lb != null)
                {
                    if (lb.Tag != null)
                    {
                        int type = Convert.ToInt32(lb.Tag.ToString());
                        // The view label always opens the list, whatever the counts. It can be
                        // reached only while the status strip is visible.
                        LookTask(type);
                    }
                }
            }
            catch (Exception eLog)
            {
                WebApi.Log("查看任务异常:" + eLog.ToString());
            }

        }
        private void lb_make_con_Click(object sender, EventArgs e)
        {
            // The consultation link opens in the browser through CommonOpt, with no permission
            // check and no task data involved.
            EVLAVAN.HR.Main.Common.CommonOpt.OpenUrlInBrowser(UrlManage.ConsultationUrl);
        }
        /// <summary>
        /// Opens the list for a type through the shared robot window. A number outside the three
        /// types does nothing.
        /// </summary>
        private void LookTask(int type)
        {
            //查看任务
            switch ((EnumTaskType)type)
            {
                case EnumTaskType.SaveResume://保存邮箱
                    // An empty string is passed, so the list opens without a status message.
                    // CreateTask passes the create or update text instead.
                    Main.Common.Robot.SingleRobotForm.GetInstance().ShowSaveMailList("");
                    break;
                case EnumTaskType.MoveResume:
                    Main.Common.Robot.SingleRobotForm.GetInstance().ShowMoveResumeList("");
                    break;
                case EnumTaskType.ForwardResume:
                    Main.Common.Robot.SingleRobotForm.GetInstance().ShowForwardResumeList("");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 任务创建
        /// </summary>
        /// <param name="type"></param>
        private void CreateTask(int type)
        {
            // Each branch checks its own add/edit permission before it opens a dialog. Without it,
            // a warning is shown and nothing opens.
            switch ((EnumTaskType)type)
            {
                case EnumTaskType.SaveResume://保存邮件
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask))
                    {
                        this.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                        break;
                    }
                    FrmSaveEmailTask frmSaveEmailTask = new FrmSaveEmailTask();
                    // The dialog is modal with this form as owner. It is disposed after it closes
                    // whatever the result. Only OK refreshes the counts through BindData.
                    if (frmSaveEmailTask.ShowDialog(this) == DialogResult.OK)
                    {
                        // A TaskId of 0 after OK is reported as a new task, and any other value as
                        // an update.
                        string opStatus = frmSaveEmailTask.TaskId == 0 ? "任务创建成功" : "任务更新成功";
                        // The list is opened before BindData starts, so the status text appears
                        // while the cards reload behind it.
                        Main.Common.Robot.SingleRobotForm.GetInstance().ShowSaveMailList(opStatus);
                        // BindData shows the loading panel again, and the cards are rebuilt from
                        // the fresh counts.
                        BindData();
                    }
                    // A form shown with ShowDialog is hidden, not disposed, when it closes, so it
                    // is released here. TaskId has already been read by this point.
                    frmSaveEmailTask.Dispose();
                    break;
                case EnumTaskType.MoveResume://移动简历
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMoveTask))
                    {
                        this.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                        break;
                    }
                    FrmMoveResumeTask frmMoveResumeTask = new FrmMoveResumeTask();
                    if (frmMoveResumeTask.ShowDialog(this) == DialogResult.OK)
                    {
                        string opStatus = frmMoveResumeTask.TaskId == 0 ? "任务创建成功" : "任务更新成功";
                        // Same order as the save-mail branch: the list opens with the create or
                        // update text, then the counts reload.
                        Main.Common.Robot.SingleRobotForm.GetInstance().ShowMoveResumeList(opStatus);
                        BindData();
                    }
                    // Released after the dialog result and TaskId have been read, as in the other
                    // branches.
                    frmMoveResumeTask.Dispose();
                    break;
                case EnumTaskType.ForwardResume://转发简历
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmShareTask))
                    {
                        this.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                        break;
                    }
                    FrmForwardTask forwardTask = new FrmForwardTask();
                    // The forward branch reloads the counts but does not open a list view, unlike
                    // the other two branches.
                    if (forwardTask.ShowDialog(this) == DialogResult.OK)
                    {
                        BindData();
                    }
                    // Disposed after ShowDialog returns, whether the result was OK or not.
                    forwardTask.Dispose();
                    break;
                default:
                    break;
            }
        }


        #endregion
        #endregion

        /// <summary>
        /// components is disposed only when disposing is true, that is, when called through
        /// Dispose() rather than a finalizer. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended until the end. pnl_load and pnl_main both
        /// sit at (0, 40) in 760x380. The three cards are 220x210 at X 29, 269 and 512. In each
        /// card the create panel sits at Y 136 and the hidden status strip at Y 135. The Tags "1",
        /// "2" and "3" set here on the cards, inner panels, labels and help buttons are what every
        /// handler converts back to a task type. The handlers for Load, clicks and hover are
        /// attached here as well.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecruitRobot));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.btn_priority = new EVLAVAN.HR.Controls.SmButton();
            this.baseCtrl_priorities = new DSkin.Controls.DSkinBaseControl();
            this.pnl_forward = new DSkin.Controls.DSkinPanel();
            this.pnl_forward_2 = new DSkin.Controls.DSkinPanel();
            this.lb_forward_look = new DSkin.Controls.DSkinLabel();
            this.flp_forward = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_start_forward = new EVLAVAN.HR.Controls.SmButton();
            this.btn_stop_forward = new EVLAVAN.HR.Controls.SmButton();
            this.btn_end_forward = new EVLAVAN.HR.Controls.SmButton();
            this.btn_unusual_forward = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_forward_1 = new DSkin.Controls.DSkinPanel();
            this.lb_forward_task = new DSkin.Controls.DSkinLabel();
            this.lb_forward_info = new DSkin.Controls.DSkinLabel();
            this.pic_forward = new DSkin.Controls.DSkinPictureBox();
            this.smButton6 = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_move = new DSkin.Controls.DSkinPanel();
            this.pnl_move_2 = new DSkin.Controls.DSkinPanel();
            this.lb_move_look = new DSkin.Controls.DSkinLabel();
            this.flp_move = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_start_move = new EVLAVAN.HR.Controls.SmButton();
            this.btn_stop_move = new EVLAVAN.HR.Controls.SmButton();
            this.btn_end_move = new EVLAVAN.HR.Controls.SmButton();
            this.btn_unusual_move = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_move_1 = new DSkin.Controls.DSkinPanel();
            this.lb_move_task = new DSkin.Controls.DSkinLabel();
            this.lb_move_info = new DSkin.Controls.DSkinLabel();
            this.pic_move = new DSkin.Controls.DSkinPictureBox();
            this.btn_move_user = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_mail = new DSkin.Controls.DSkinPanel();
            this.pnl_mail_2 = new DSkin.Controls.DSkinPanel();
            this.lb_mail_look = new DSkin.Controls.DSkinLabel();
            this.flp_mail = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_start_mail = new EVLAVAN.HR.Controls.SmButton();
            this.btn_stop_mail = new EVLAVAN.HR.Controls.SmButton();
            this.btn_end_mail = new EVLAVAN.HR.Controls.SmButton();
            this.btn_unusual_mail = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_mail_1 = new DSkin.Controls.DSkinPanel();
            this.lb_save_resume_task = new DSkin.Controls.DSkinLabel();
            this.lb_mail_info = new DSkin.Controls.DSkinLabel();
            this.pic_mail = new DSkin.Controls.DSkinPictureBox();
            this.btn_mail_userSkills = new EVLAVAN.HR.Controls.SmButton();
            this.btn_record = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.lb_make_con = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.ucLoading1 = new usContrl.Common.ucLoading();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_forward.SuspendLayout();
            this.pnl_forward_2.SuspendLayout();
            this.flp_forward.SuspendLayout();
            this.pnl_forward_1.SuspendLayout();
            this.pnl_move.SuspendLayout();
            this.pnl_move_2.SuspendLayout();
            this.flp_move.SuspendLayout();
            this.pnl_move_1.SuspendLayout();
            this.pnl_mail.SuspendLayout();
            this.pnl_mail_2.SuspendLayout();
            this.flp_mail.SuspendLayout();
            this.pnl_mail_1.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(760, 380);
            this.pnl_main.TabIndex = 2;
            this.pnl_main.Text = "";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.btn_priority);
            this.pnl_content.Controls.Add(this.baseCtrl_priorities);
            this.pnl_content.Controls.Add(this.pnl_forward);
            this.pnl_content.Controls.Add(this.pnl_move);
            this.pnl_content.Controls.Add(this.pnl_mail);
            this.pnl_content.Controls.Add(this.btn_record);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnl_content.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.pnl_content.Location = new System.Drawing.Point(0, 55);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(760, 324);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "";
            // 
            // btn_priority
            // 
            this.btn_priority.BaseColor = System.Drawing.Color.Empty;
            this.btn_priority.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_priority.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_priority.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_priority.ButtonBorderPenHov = null;
            this.btn_priority.ButtonBorderWidth = 1;
            this.btn_priority.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_priority.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_priority.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_priority.DisIcon = null;
            this.btn_priority.DisImage = null;
            this.btn_priority.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_priority.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_priority.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_priority.HoverColor = System.Drawing.Color.Empty;
            this.btn_priority.HoverIcon = null;
            this.btn_priority.HoverImage = null;
            this.btn_priority.HoverIsShowButtonBorder = true;
            this.btn_priority.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_priority.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_priority.Icon = Properties.Resources.pic_task_priority;
            this.btn_priority.IconLocationType = 1;
            this.btn_priority.IconPadding = 10;
            this.btn_priority.IconTopPadding = 10;
            this.btn_priority.IconToTextPadding = 3;
            this.btn_priority.IsAutoCreatButtonBorderPenNor = false;
            this.btn_priority.IsDrawText = false;
            this.btn_priority.IsIconLeftToRight = true;
            this.btn_priority.IsShowText = true;
            this.btn_priority.Location = new System.Drawing.Point(618, 20);
            this.btn_priority.Name = "btn_priority";
            this.btn_priority.NormalImage = null;
            this.btn_priority.PressColor = System.Drawing.Color.White;
            this.btn_priority.PressedIcon = null;
            this.btn_priority.PressedImage = null;
            this.btn_priority.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_priority.Radius = 4;
            this.btn_priority.ShowButtonBorder = true;
            this.btn_priority.Size = new System.Drawing.Size(114, 26);
            this.btn_priority.TabIndex = 4;
            this.btn_priority.Text = "";
            this.btn_priority.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_priority.TextPadding = 0;
            this.btn_priority.Click += new System.EventHandler(this.btn_priority_Click);
            // 
            // baseCtrl_priorities
            // 
            this.baseCtrl_priorities.Location = new System.Drawing.Point(618, 20);
            this.baseCtrl_priorities.Name = "baseCtrl_priorities";
            this.baseCtrl_priorities.Size = new System.Drawing.Size(114, 26);
            this.baseCtrl_priorities.TabIndex = 163;
            this.baseCtrl_priorities.Text = "";
            // 
            // pnl_forward
            // 
            this.pnl_forward.BackColor = System.Drawing.Color.White;
            this.pnl_forward.Controls.Add(this.pnl_forward_2);
            this.pnl_forward.Controls.Add(this.pnl_forward_1);
            this.pnl_forward.Controls.Add(this.lb_forward_info);
            this.pnl_forward.Controls.Add(this.pic_forward);
            this.pnl_forward.Controls.Add(this.smButton6);
            this.pnl_forward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_forward.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_forward.DuiBackgroundRender.Radius = 4;
            this.pnl_forward.DuiBackgroundRender.RenderBorders = true;
            this.pnl_forward.Location = new System.Drawing.Point(512, 71);
            this.pnl_forward.Name = "pnl_forward";
            this.pnl_forward.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_forward.RightBottom")));
            this.pnl_forward.Size = new System.Drawing.Size(220, 210);
            this.pnl_forward.TabIndex = 7;
            this.pnl_forward.Tag = "3";
            this.pnl_forward.Text = "";
            this.pnl_forward.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_forward.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_forward.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // pnl_forward_2
            // 
            this.pnl_forward_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_forward_2.Controls.Add(this.lb_forward_look);
            this.pnl_forward_2.Controls.Add(this.flp_forward);
            this.pnl_forward_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_forward_2.Location = new System.Drawing.Point(0, 135);
            this.pnl_forward_2.Name = "pnl_forward_2";
            this.pnl_forward_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_forward_2.RightBottom")));
            this.pnl_forward_2.Size = new System.Drawing.Size(220, 56);
            this.pnl_forward_2.TabIndex = 185;
            this.pnl_forward_2.Tag = "3";
            this.pnl_forward_2.Text = "";
            this.pnl_forward_2.Visible = false;
            this.pnl_forward_2.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_forward_2.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_forward_2.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // lb_forward_look
            // 
            this.lb_forward_look.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_forward_look.Enabled = false;
            this.lb_forward_look.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_forward_look.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_forward_look.Location = new System.Drawing.Point(78, 28);
            this.lb_forward_look.Name = "lb_forward_look";
            this.lb_forward_look.Size = new System.Drawing.Size(63, 18);
            this.lb_forward_look.TabIndex = 184;
            this.lb_forward_look.Tag = "3";
            this.lb_forward_look.Text = "";
            this.lb_forward_look.Click += new System.EventHandler(this.lb_mail_look_Click);
            this.lb_forward_look.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_forward_look.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // flp_forward
            // 
            this.flp_forward.BackColor = System.Drawing.Color.Transparent;
            this.flp_forward.BitmapCache = false;
            this.flp_forward.Controls.Add(this.btn_start_forward);
            this.flp_forward.Controls.Add(this.btn_stop_forward);
            this.flp_forward.Controls.Add(this.btn_end_forward);
            this.flp_forward.Controls.Add(this.btn_unusual_forward);
            this.flp_forward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flp_forward.Enabled = false;
            this.flp_forward.Location = new System.Drawing.Point(0, 0);
            this.flp_forward.Name = "flp_forward";
            this.flp_forward.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp_forward.RightBottom")));
            this.flp_forward.Size = new System.Drawing.Size(220, 27);
            this.flp_forward.TabIndex = 0;
            // 
            // btn_start_forward
            // 
            this.btn_start_forward.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_start_forward.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_start_forward.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_start_forward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_start_forward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_start_forward.ButtonBorderPenHov = null;
            this.btn_start_forward.ButtonBorderWidth = 0;
            this.btn_start_forward.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_start_forward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_start_forward.DisIcon = null;
            this.btn_start_forward.DisImage = null;
            this.btn_start_forward.Enabled = false;
            this.btn_start_forward.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_start_forward.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_start_forward.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_start_forward.HoverColor = System.Drawing.Color.Empty;
            this.btn_start_forward.HoverIcon = null;
            this.btn_start_forward.HoverImage = null;
            this.btn_start_forward.HoverIsShowButtonBorder = false;
            this.btn_start_forward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_start_forward.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_start_forward.Icon = null;
            this.btn_start_forward.IconLocationType = 1;
            this.btn_start_forward.IconPadding = 0;
            this.btn_start_forward.IconTopPadding = 5;
            this.btn_start_forward.IconToTextPadding = 0;
            this.btn_start_forward.IsAutoCreatButtonBorderPenNor = false;
            this.btn_start_forward.IsIconLeftToRight = true;
            this.btn_start_forward.IsShowText = false;
            this.btn_start_forward.Location = new System.Drawing.Point(3, 3);
            this.btn_start_forward.Name = "btn_start_forward";
            this.btn_start_forward.NormalImage = null;
            this.btn_start_forward.PressColor = System.Drawing.Color.Empty;
            this.btn_start_forward.PressedIcon = null;
            this.btn_start_forward.PressedImage = null;
            this.btn_start_forward.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_start_forward.Radius = 2;
            this.btn_start_forward.ShowButtonBorder = false;
            this.btn_start_forward.Size = new System.Drawing.Size(48, 20);
            this.btn_start_forward.TabIndex = 0;
            this.btn_start_forward.Text = "";
            this.btn_start_forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_start_forward.TextPadding = 0;
            this.btn_start_forward.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.btn_start_forward.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // btn_stop_forward
            // 
            this.btn_stop_forward.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_stop_forward.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_stop_forward.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_stop_forward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_stop_forward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_stop_forward.ButtonBorderPenHov = null;
            this.btn_stop_forward.ButtonBorderWidth = 0;
            this.btn_stop_forward.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_stop_forward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_stop_forward.DisIcon = null;
            this.btn_stop_forward.DisImage = null;
            this.btn_stop_forward.Enabled = false;
            this.btn_stop_forward.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_stop_forward.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_stop_forward.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_stop_forward.HoverColor = System.Drawing.Color.Empty;
            this.btn_stop_forward.HoverIcon = null;
            this.btn_stop_forward.HoverImage = null;
            this.btn_stop_forward.HoverIsShowButtonBorder = false;
            this.btn_stop_forward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_stop_forward.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_stop_forward.Icon = null;
            this.btn_stop_forward.IconLocationType = 1;
            this.btn_stop_forward.IconPadding = 0;
            this.btn_stop_forward.IconTopPadding = 5;
            this.btn_stop_forward.IconToTextPadding = 0;
            this.btn_stop_forward.IsAutoCreatButtonBorderPenNor = false;
            this.btn_stop_forward.IsIconLeftToRight = true;
            this.btn_stop_forward.IsShowText = false;
            this.btn_stop_forward.Location = new System.Drawing.Point(57, 3);
            this.btn_stop_forward.Name = "btn_stop_forward";
            this.btn_stop_forward.NormalImage = null;
            this.btn_stop_forward.PressColor = System.Drawing.Color.Empty;
            this.btn_stop_forward.PressedIcon = null;
            this.btn_stop_forward.PressedImage = null;
            this.btn_stop_forward.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_stop_forward.Radius = 2;
            this.btn_stop_forward.ShowButtonBorder = false;
            this.btn_stop_forward.Size = new System.Drawing.Size(45, 20);
            this.btn_stop_forward.TabIndex = 1;
            this.btn_stop_forward.Text = "";
            this.btn_stop_forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_stop_forward.TextPadding = 0;
            // 
            // btn_end_forward
            // 
            this.btn_end_forward.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_end_forward.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_end_forward.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_end_forward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_end_forward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_end_forward.ButtonBorderPenHov = null;
            this.btn_end_forward.ButtonBorderWidth = 0;
            this.btn_end_forward.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_end_forward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_end_forward.DisIcon = null;
            this.btn_end_forward.DisImage = null;
            this.btn_end_forward.Enabled = false;
            this.btn_end_forward.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_end_forward.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_end_forward.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_end_forward.HoverColor = System.Drawing.Color.Empty;
            this.btn_end_forward.HoverIcon = null;
            this.btn_end_forward.HoverImage = null;
            this.btn_end_forward.HoverIsShowButtonBorder = false;
            this.btn_end_forward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_end_forward.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_end_forward.Icon = null;
            this.btn_end_forward.IconLocationType = 1;
            this.btn_end_forward.IconPadding = 0;
            this.btn_end_forward.IconTopPadding = 5;
            this.btn_end_forward.IconToTextPadding = 0;
            this.btn_end_forward.IsAutoCreatButtonBorderPenNor = false;
            this.btn_end_forward.IsIconLeftToRight = true;
            this.btn_end_forward.IsShowText = false;
            this.btn_end_forward.Location = new System.Drawing.Point(108, 3);
            this.btn_end_forward.Name = "btn_end_forward";
            this.btn_end_forward.NormalImage = null;
            this.btn_end_forward.PressColor = System.Drawing.Color.Empty;
            this.btn_end_forward.PressedIcon = null;
            this.btn_end_forward.PressedImage = null;
            this.btn_end_forward.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_end_forward.Radius = 2;
            this.btn_end_forward.ShowButtonBorder = false;
            this.btn_end_forward.Size = new System.Drawing.Size(45, 20);
            this.btn_end_forward.TabIndex = 2;
            this.btn_end_forward.Text = "";
            this.btn_end_forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_end_forward.TextPadding = 0;
            // 
            // btn_unusual_forward
            // 
            this.btn_unusual_forward.BaseColor = System.Drawing.Color.FromArgb(38, 251, 76, 77);
            this.btn_unusual_forward.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_forward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_unusual_forward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_forward.ButtonBorderPenHov = null;
            this.btn_unusual_forward.ButtonBorderWidth = 0;
            this.btn_unusual_forward.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_unusual_forward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_unusual_forward.DisIcon = null;
            this.btn_unusual_forward.DisImage = null;
            this.btn_unusual_forward.Enabled = false;
            this.btn_unusual_forward.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_unusual_forward.ForeColor = System.Drawing.Color.FromArgb(254, 251, 76, 77);
            this.btn_unusual_forward.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_forward.HoverColor = System.Drawing.Color.Empty;
            this.btn_unusual_forward.HoverIcon = null;
            this.btn_unusual_forward.HoverImage = null;
            this.btn_unusual_forward.HoverIsShowButtonBorder = false;
            this.btn_unusual_forward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_unusual_forward.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_unusual_forward.Icon = null;
            this.btn_unusual_forward.IconLocationType = 1;
            this.btn_unusual_forward.IconPadding = 0;
            this.btn_unusual_forward.IconTopPadding = 5;
            this.btn_unusual_forward.IconToTextPadding = 0;
            this.btn_unusual_forward.IsAutoCreatButtonBorderPenNor = false;
            this.btn_unusual_forward.IsIconLeftToRight = true;
            this.btn_unusual_forward.IsShowText = false;
            this.btn_unusual_forward.Location = new System.Drawing.Point(159, 3);
            this.btn_unusual_forward.Name = "btn_unusual_forward";
            this.btn_unusual_forward.NormalImage = null;
            this.btn_unusual_forward.PressColor = System.Drawing.Color.Empty;
            this.btn_unusual_forward.PressedIcon = null;
            this.btn_unusual_forward.PressedImage = null;
            this.btn_unusual_forward.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_unusual_forward.Radius = 2;
            this.btn_unusual_forward.ShowButtonBorder = false;
            this.btn_unusual_forward.Size = new System.Drawing.Size(45, 20);
            this.btn_unusual_forward.TabIndex = 3;
            this.btn_unusual_forward.Text = "";
            this.btn_unusual_forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_unusual_forward.TextPadding = 0;
            // 
            // pnl_forward_1
            // 
            this.pnl_forward_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_forward_1.Controls.Add(this.lb_forward_task);
            this.pnl_forward_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_forward_1.Location = new System.Drawing.Point(0, 136);
            this.pnl_forward_1.Name = "pnl_forward_1";
            this.pnl_forward_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_forward_1.RightBottom")));
            this.pnl_forward_1.Size = new System.Drawing.Size(220, 56);
            this.pnl_forward_1.TabIndex = 184;
            this.pnl_forward_1.Tag = "3";
            this.pnl_forward_1.Text = "";
            this.pnl_forward_1.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_forward_1.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_forward_1.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // lb_forward_task
            // 
            this.lb_forward_task.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_forward_task.Enabled = false;
            this.lb_forward_task.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_forward_task.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_forward_task.Location = new System.Drawing.Point(83, 7);
            this.lb_forward_task.Name = "lb_forward_task";
            this.lb_forward_task.Size = new System.Drawing.Size(63, 18);
            this.lb_forward_task.TabIndex = 183;
            this.lb_forward_task.Tag = "3";
            this.lb_forward_task.Text = "";
            this.lb_forward_task.Click += new System.EventHandler(this.lb_save_resume_task_Click);
            this.lb_forward_task.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_forward_task.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // lb_forward_info
            // 
            this.lb_forward_info.Enabled = false;
            this.lb_forward_info.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_forward_info.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_forward_info.Location = new System.Drawing.Point(50, 113);
            this.lb_forward_info.Name = "lb_forward_info";
            this.lb_forward_info.Size = new System.Drawing.Size(120, 21);
            this.lb_forward_info.TabIndex = 182;
            this.lb_forward_info.Text = "";
            // 
            // pic_forward
            // 
            this.pic_forward.Enabled = false;
            this.pic_forward.Image = Properties.Resources.pic_auto_forward_big;
            this.pic_forward.Images = new System.Drawing.Image[] {
        Properties.Resources.pic_auto_forward_big};
            this.pic_forward.Location = new System.Drawing.Point(83, 48);
            this.pic_forward.Name = "pic_forward";
            this.pic_forward.Size = new System.Drawing.Size(54, 54);
            this.pic_forward.TabIndex = 181;
            this.pic_forward.Text = "";
            // 
            // smButton6
            // 
            this.smButton6.BaseColor = System.Drawing.Color.Transparent;
            this.smButton6.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton6.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smButton6.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton6.ButtonBorderPenHov = null;
            this.smButton6.ButtonBorderWidth = 1;
            this.smButton6.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.smButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton6.DisIcon = null;
            this.smButton6.DisImage = null;
            this.smButton6.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton6.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.smButton6.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton6.HoverColor = System.Drawing.Color.Empty;
            this.smButton6.HoverIcon = Properties.Resources.pic_user_skill_hov;
            this.smButton6.HoverImage = null;
            this.smButton6.HoverIsShowButtonBorder = false;
            this.smButton6.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.smButton6.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton6.Icon = Properties.Resources.pic_user_skill_nor;
            this.smButton6.IconLocationType = 1;
            this.smButton6.IconPadding = 8;
            this.smButton6.IconTopPadding = 5;
            this.smButton6.IconToTextPadding = 3;
            this.smButton6.IsAutoCreatButtonBorderPenNor = false;
            this.smButton6.IsDrawText = false;
            this.smButton6.IsIconLeftToRight = true;
            this.smButton6.IsShowText = true;
            this.smButton6.Location = new System.Drawing.Point(11, 11);
            this.smButton6.Name = "smButton6";
            this.smButton6.NormalImage = null;
            this.smButton6.PressColor = System.Drawing.Color.Empty;
            this.smButton6.PressedIcon = null;
            this.smButton6.PressedImage = null;
            this.smButton6.PressedTextColor = System.Drawing.Color.Empty;
            this.smButton6.Radius = 34;
            this.smButton6.ShowButtonBorder = false;
            this.smButton6.Size = new System.Drawing.Size(85, 18);
            this.smButton6.TabIndex = 180;
            this.smButton6.Tag = "3";
            this.smButton6.Text = "";
            this.smButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton6.TextPadding = 0;
            this.smButton6.Click += new System.EventHandler(this.btn_mail_userSkills_Click);
            // 
            // pnl_move
            // 
            this.pnl_move.BackColor = System.Drawing.Color.White;
            this.pnl_move.Controls.Add(this.pnl_move_2);
            this.pnl_move.Controls.Add(this.pnl_move_1);
            this.pnl_move.Controls.Add(this.lb_move_info);
            this.pnl_move.Controls.Add(this.pic_move);
            this.pnl_move.Controls.Add(this.btn_move_user);
            this.pnl_move.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_move.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_move.DuiBackgroundRender.Radius = 4;
            this.pnl_move.DuiBackgroundRender.RenderBorders = true;
            this.pnl_move.Location = new System.Drawing.Point(269, 71);
            this.pnl_move.Name = "pnl_move";
            this.pnl_move.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_move.RightBottom")));
            this.pnl_move.Size = new System.Drawing.Size(220, 210);
            this.pnl_move.TabIndex = 6;
            this.pnl_move.Tag = "2";
            this.pnl_move.Text = "";
            this.pnl_move.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_move.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_move.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // pnl_move_2
            // 
            this.pnl_move_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_move_2.Controls.Add(this.lb_move_look);
            this.pnl_move_2.Controls.Add(this.flp_move);
            this.pnl_move_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_move_2.Location = new System.Drawing.Point(0, 135);
            this.pnl_move_2.Name = "pnl_move_2";
            this.pnl_move_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_move_2.RightBottom")));
            this.pnl_move_2.Size = new System.Drawing.Size(220, 56);
            this.pnl_move_2.TabIndex = 185;
            this.pnl_move_2.Tag = "2";
            this.pnl_move_2.Text = "";
            this.pnl_move_2.Visible = false;
            this.pnl_move_2.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_move_2.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_move_2.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // lb_move_look
            // 
            this.lb_move_look.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_move_look.Enabled = false;
            this.lb_move_look.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_move_look.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_move_look.Location = new System.Drawing.Point(78, 28);
            this.lb_move_look.Name = "lb_move_look";
            this.lb_move_look.Size = new System.Drawing.Size(63, 18);
            this.lb_move_look.TabIndex = 184;
            this.lb_move_look.Tag = "2";
            this.lb_move_look.Text = "";
            this.lb_move_look.Visible = false;
            this.lb_move_look.Click += new System.EventHandler(this.lb_mail_look_Click);
            this.lb_move_look.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_move_look.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // flp_move
            // 
            this.flp_move.BackColor = System.Drawing.Color.Transparent;
            this.flp_move.BitmapCache = false;
            this.flp_move.Controls.Add(this.btn_start_move);
            this.flp_move.Controls.Add(this.btn_stop_move);
            this.flp_move.Controls.Add(this.btn_end_move);
            this.flp_move.Controls.Add(this.btn_unusual_move);
            this.flp_move.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flp_move.Enabled = false;
            this.flp_move.Location = new System.Drawing.Point(0, 0);
            this.flp_move.Name = "flp_move";
            this.flp_move.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp_move.RightBottom")));
            this.flp_move.Size = new System.Drawing.Size(220, 27);
            this.flp_move.TabIndex = 0;
            // 
            // btn_start_move
            // 
            this.btn_start_move.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_start_move.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_start_move.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_start_move.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_start_move.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_start_move.ButtonBorderPenHov = null;
            this.btn_start_move.ButtonBorderWidth = 0;
            this.btn_start_move.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_start_move.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_start_move.DisIcon = null;
            this.btn_start_move.DisImage = null;
            this.btn_start_move.Enabled = false;
            this.btn_start_move.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_start_move.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_start_move.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_start_move.HoverColor = System.Drawing.Color.Empty;
            this.btn_start_move.HoverIcon = null;
            this.btn_start_move.HoverImage = null;
            this.btn_start_move.HoverIsShowButtonBorder = false;
            this.btn_start_move.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_start_move.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_start_move.Icon = null;
            this.btn_start_move.IconLocationType = 1;
            this.btn_start_move.IconPadding = 0;
            this.btn_start_move.IconTopPadding = 5;
            this.btn_start_move.IconToTextPadding = 0;
            this.btn_start_move.IsAutoCreatButtonBorderPenNor = false;
            this.btn_start_move.IsIconLeftToRight = true;
            this.btn_start_move.IsShowText = false;
            this.btn_start_move.Location = new System.Drawing.Point(3, 3);
            this.btn_start_move.Name = "btn_start_move";
            this.btn_start_move.NormalImage = null;
            this.btn_start_move.PressColor = System.Drawing.Color.Empty;
            this.btn_start_move.PressedIcon = null;
            this.btn_start_move.PressedImage = null;
            this.btn_start_move.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_start_move.Radius = 2;
            this.btn_start_move.ShowButtonBorder = false;
            this.btn_start_move.Size = new System.Drawing.Size(48, 20);
            this.btn_start_move.TabIndex = 0;
            this.btn_start_move.Text = "";
            this.btn_start_move.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_start_move.TextPadding = 0;
            // 
            // btn_stop_move
            // 
            this.btn_stop_move.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_stop_move.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_stop_move.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_stop_move.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_stop_move.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_stop_move.ButtonBorderPenHov = null;
            this.btn_stop_move.ButtonBorderWidth = 0;
            this.btn_stop_move.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_stop_move.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_stop_move.DisIcon = null;
            this.btn_stop_move.DisImage = null;
            this.btn_stop_move.Enabled = false;
            this.btn_stop_move.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_stop_move.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_stop_move.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_stop_move.HoverColor = System.Drawing.Color.Empty;
            this.btn_stop_move.HoverIcon = null;
            this.btn_stop_move.HoverImage = null;
            this.btn_stop_move.HoverIsShowButtonBorder = false;
            this.btn_stop_move.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_stop_move.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_stop_move.Icon = null;
            this.btn_stop_move.IconLocationType = 1;
            this.btn_stop_move.IconPadding = 0;
            this.btn_stop_move.IconTopPadding = 5;
            this.btn_stop_move.IconToTextPadding = 0;
            this.btn_stop_move.IsAutoCreatButtonBorderPenNor = false;
            this.btn_stop_move.IsIconLeftToRight = true;
            this.btn_stop_move.IsShowText = false;
            this.btn_stop_move.Location = new System.Drawing.Point(57, 3);
            this.btn_stop_move.Name = "btn_stop_move";
            this.btn_stop_move.NormalImage = null;
            this.btn_stop_move.PressColor = System.Drawing.Color.Empty;
            this.btn_stop_move.PressedIcon = null;
            this.btn_stop_move.PressedImage = null;
            this.btn_stop_move.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_stop_move.Radius = 2;
            this.btn_stop_move.ShowButtonBorder = false;
            this.btn_stop_move.Size = new System.Drawing.Size(45, 20);
            this.btn_stop_move.TabIndex = 1;
            this.btn_stop_move.Text = "";
            this.btn_stop_move.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_stop_move.TextPadding = 0;
            // 
            // btn_end_move
            // 
            this.btn_end_move.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_end_move.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_end_move.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_end_move.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_end_move.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_end_move.ButtonBorderPenHov = null;
            this.btn_end_move.ButtonBorderWidth = 0;
            this.btn_end_move.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_end_move.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_end_move.DisIcon = null;
            this.btn_end_move.DisImage = null;
            this.btn_end_move.Enabled = false;
            this.btn_end_move.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_end_move.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_end_move.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_end_move.HoverColor = System.Drawing.Color.Empty;
            this.btn_end_move.HoverIcon = null;
            this.btn_end_move.HoverImage = null;
            this.btn_end_move.HoverIsShowButtonBorder = false;
            this.btn_end_move.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_end_move.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_end_move.Icon = null;
            this.btn_end_move.IconLocationType = 1;
            this.btn_end_move.IconPadding = 0;
            this.btn_end_move.IconTopPadding = 5;
            this.btn_end_move.IconToTextPadding = 0;
            this.btn_end_move.IsAutoCreatButtonBorderPenNor = false;
            this.btn_end_move.IsIconLeftToRight = true;
            this.btn_end_move.IsShowText = false;
            this.btn_end_move.Location = new System.Drawing.Point(108, 3);
            this.btn_end_move.Name = "btn_end_move";
            this.btn_end_move.NormalImage = null;
            this.btn_end_move.PressColor = System.Drawing.Color.Empty;
            this.btn_end_move.PressedIcon = null;
            this.btn_end_move.PressedImage = null;
            this.btn_end_move.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_end_move.Radius = 2;
            this.btn_end_move.ShowButtonBorder = false;
            this.btn_end_move.Size = new System.Drawing.Size(45, 20);
            this.btn_end_move.TabIndex = 2;
            this.btn_end_move.Text = "";
            this.btn_end_move.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_end_move.TextPadding = 0;
            // 
            // btn_unusual_move
            // 
            this.btn_unusual_move.BaseColor = System.Drawing.Color.FromArgb(38, 251, 76, 77);
            this.btn_unusual_move.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_move.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_unusual_move.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_move.ButtonBorderPenHov = null;
            this.btn_unusual_move.ButtonBorderWidth = 0;
            this.btn_unusual_move.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_unusual_move.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_unusual_move.DisIcon = null;
            this.btn_unusual_move.DisImage = null;
            this.btn_unusual_move.Enabled = false;
            this.btn_unusual_move.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_unusual_move.ForeColor = System.Drawing.Color.FromArgb(254, 251, 76, 77);
            this.btn_unusual_move.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_move.HoverColor = System.Drawing.Color.Empty;
            this.btn_unusual_move.HoverIcon = null;
            this.btn_unusual_move.HoverImage = null;
            this.btn_unusual_move.HoverIsShowButtonBorder = false;
            this.btn_unusual_move.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_unusual_move.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_unusual_move.Icon = null;
            this.btn_unusual_move.IconLocationType = 1;
            this.btn_unusual_move.IconPadding = 0;
            this.btn_unusual_move.IconTopPadding = 5;
            this.btn_unusual_move.IconToTextPadding = 0;
            this.btn_unusual_move.IsAutoCreatButtonBorderPenNor = false;
            this.btn_unusual_move.IsIconLeftToRight = true;
            this.btn_unusual_move.IsShowText = false;
            this.btn_unusual_move.Location = new System.Drawing.Point(159, 3);
            this.btn_unusual_move.Name = "btn_unusual_move";
            this.btn_unusual_move.NormalImage = null;
            this.btn_unusual_move.PressColor = System.Drawing.Color.Empty;
            this.btn_unusual_move.PressedIcon = null;
            this.btn_unusual_move.PressedImage = null;
            this.btn_unusual_move.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_unusual_move.Radius = 2;
            this.btn_unusual_move.ShowButtonBorder = false;
            this.btn_unusual_move.Size = new System.Drawing.Size(45, 20);
            this.btn_unusual_move.TabIndex = 3;
            this.btn_unusual_move.Text = "";
            this.btn_unusual_move.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_unusual_move.TextPadding = 0;
            // 
            // pnl_move_1
            // 
            this.pnl_move_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_move_1.Controls.Add(this.lb_move_task);
            this.pnl_move_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_move_1.Location = new System.Drawing.Point(0, 136);
            this.pnl_move_1.Name = "pnl_move_1";
            this.pnl_move_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_move_1.RightBottom")));
            this.pnl_move_1.Size = new System.Drawing.Size(220, 56);
            this.pnl_move_1.TabIndex = 184;
            this.pnl_move_1.Tag = "2";
            this.pnl_move_1.Text = "";
            this.pnl_move_1.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_move_1.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_move_1.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // lb_move_task
            // 
            this.lb_move_task.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_move_task.Enabled = false;
            this.lb_move_task.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_move_task.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_move_task.Location = new System.Drawing.Point(83, 7);
            this.lb_move_task.Name = "lb_move_task";
            this.lb_move_task.Size = new System.Drawing.Size(63, 18);
            this.lb_move_task.TabIndex = 183;
            this.lb_move_task.Tag = "2";
            this.lb_move_task.Text = "";
            this.lb_move_task.Click += new System.EventHandler(this.lb_save_resume_task_Click);
            this.lb_move_task.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_move_task.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // lb_move_info
            // 
            this.lb_move_info.Enabled = false;
            this.lb_move_info.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_move_info.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_move_info.Location = new System.Drawing.Point(35, 113);
            this.lb_move_info.Name = "lb_move_info";
            this.lb_move_info.Size = new System.Drawing.Size(155, 21);
            this.lb_move_info.TabIndex = 182;
            this.lb_move_info.Text = "";
            // 
            // pic_move
            // 
            this.pic_move.Enabled = false;
            this.pic_move.Image = Properties.Resources.pic_auto_move_bit;
            this.pic_move.Images = new System.Drawing.Image[] {
        Properties.Resources.pic_auto_move_bit};
            this.pic_move.Location = new System.Drawing.Point(83, 48);
            this.pic_move.Name = "pic_move";
            this.pic_move.Size = new System.Drawing.Size(54, 54);
            this.pic_move.TabIndex = 181;
            this.pic_move.Text = "";
            // 
            // btn_move_user
            // 
            this.btn_move_user.BaseColor = System.Drawing.Color.Transparent;
            this.btn_move_user.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_move_user.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_move_user.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_move_user.ButtonBorderPenHov = null;
            this.btn_move_user.ButtonBorderWidth = 1;
            this.btn_move_user.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_move_user.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_move_user.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_move_user.DisIcon = null;
            this.btn_move_user.DisImage = null;
            this.btn_move_user.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_move_user.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_move_user.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_move_user.HoverColor = System.Drawing.Color.Empty;
            this.btn_move_user.HoverIcon = Properties.Resources.pic_user_skill_hov;
            this.btn_move_user.HoverImage = null;
            this.btn_move_user.HoverIsShowButtonBorder = false;
            this.btn_move_user.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_move_user.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_move_user.Icon = Properties.Resources.pic_user_skill_nor;
            this.btn_move_user.IconLocationType = 1;
            this.btn_move_user.IconPadding = 8;
            this.btn_move_user.IconTopPadding = 5;
            this.btn_move_user.IconToTextPadding = 3;
            this.btn_move_user.IsAutoCreatButtonBorderPenNor = false;
            this.btn_move_user.IsDrawText = false;
            this.btn_move_user.IsIconLeftToRight = true;
            this.btn_move_user.IsShowText = true;
            this.btn_move_user.Location = new System.Drawing.Point(11, 11);
            this.btn_move_user.Name = "btn_move_user";
            this.btn_move_user.NormalImage = null;
            this.btn_move_user.PressColor = System.Drawing.Color.Empty;
            this.btn_move_user.PressedIcon = Properties.Resources.pic_user_skill_hov;
            this.btn_move_user.PressedImage = null;
            this.btn_move_user.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_move_user.Radius = 34;
            this.btn_move_user.ShowButtonBorder = false;
            this.btn_move_user.Size = new System.Drawing.Size(85, 18);
            this.btn_move_user.TabIndex = 180;
            this.btn_move_user.Tag = "2";
            this.btn_move_user.Text = "";
            this.btn_move_user.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_move_user.TextPadding = 0;
            this.btn_move_user.Click += new System.EventHandler(this.btn_mail_userSkills_Click);
            // 
            // pnl_mail
            // 
            this.pnl_mail.BackColor = System.Drawing.Color.White;
            this.pnl_mail.Controls.Add(this.pnl_mail_2);
            this.pnl_mail.Controls.Add(this.pnl_mail_1);
            this.pnl_mail.Controls.Add(this.lb_mail_info);
            this.pnl_mail.Controls.Add(this.pic_mail);
            this.pnl_mail.Controls.Add(this.btn_mail_userSkills);
            this.pnl_mail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_mail.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_mail.DuiBackgroundRender.Radius = 4;
            this.pnl_mail.DuiBackgroundRender.RenderBorders = true;
            this.pnl_mail.Location = new System.Drawing.Point(29, 71);
            this.pnl_mail.Name = "pnl_mail";
            this.pnl_mail.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mail.RightBottom")));
            this.pnl_mail.Size = new System.Drawing.Size(220, 210);
            this.pnl_mail.TabIndex = 5;
            this.pnl_mail.Tag = "1";
            this.pnl_mail.Text = "";
            this.pnl_mail.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_mail.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_mail.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // pnl_mail_2
            // 
            this.pnl_mail_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mail_2.Controls.Add(this.lb_mail_look);
            this.pnl_mail_2.Controls.Add(this.flp_mail);
            this.pnl_mail_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_mail_2.Location = new System.Drawing.Point(0, 135);
            this.pnl_mail_2.Name = "pnl_mail_2";
            this.pnl_mail_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mail_2.RightBottom")));
            this.pnl_mail_2.Size = new System.Drawing.Size(220, 56);
            this.pnl_mail_2.TabIndex = 186;
            this.pnl_mail_2.Tag = "1";
            this.pnl_mail_2.Text = "";
            this.pnl_mail_2.Visible = false;
            this.pnl_mail_2.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_mail_2.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_mail_2.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // lb_mail_look
            // 
            this.lb_mail_look.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_mail_look.Enabled = false;
            this.lb_mail_look.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_mail_look.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_mail_look.Location = new System.Drawing.Point(78, 28);
            this.lb_mail_look.Name = "lb_mail_look";
            this.lb_mail_look.Size = new System.Drawing.Size(63, 18);
            this.lb_mail_look.TabIndex = 184;
            this.lb_mail_look.Tag = "1";
            this.lb_mail_look.Text = "";
            this.lb_mail_look.Visible = false;
            this.lb_mail_look.Click += new System.EventHandler(this.lb_mail_look_Click);
            this.lb_mail_look.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_mail_look.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // flp_mail
            // 
            this.flp_mail.BackColor = System.Drawing.Color.Transparent;
            this.flp_mail.BitmapCache = false;
            this.flp_mail.Controls.Add(this.btn_start_mail);
            this.flp_mail.Controls.Add(this.btn_stop_mail);
            this.flp_mail.Controls.Add(this.btn_end_mail);
            this.flp_mail.Controls.Add(this.btn_unusual_mail);
            this.flp_mail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flp_mail.Enabled = false;
            this.flp_mail.Location = new System.Drawing.Point(0, 0);
            this.flp_mail.Name = "flp_mail";
            this.flp_mail.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp_mail.RightBottom")));
            this.flp_mail.Size = new System.Drawing.Size(220, 27);
            this.flp_mail.TabIndex = 0;
            // 
            // btn_start_mail
            // 
            this.btn_start_mail.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_start_mail.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_start_mail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_start_mail.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_start_mail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_start_mail.ButtonBorderPenHov = null;
            this.btn_start_mail.ButtonBorderWidth = 0;
            this.btn_start_mail.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_start_mail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_start_mail.DisIcon = null;
            this.btn_start_mail.DisImage = null;
            this.btn_start_mail.Enabled = false;
            this.btn_start_mail.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_start_mail.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_start_mail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_start_mail.HoverColor = System.Drawing.Color.Empty;
            this.btn_start_mail.HoverIcon = null;
            this.btn_start_mail.HoverImage = null;
            this.btn_start_mail.HoverIsShowButtonBorder = false;
            this.btn_start_mail.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_start_mail.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_start_mail.Icon = null;
            this.btn_start_mail.IconLocationType = 1;
            this.btn_start_mail.IconPadding = 0;
            this.btn_start_mail.IconTopPadding = 5;
            this.btn_start_mail.IconToTextPadding = 0;
            this.btn_start_mail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_start_mail.IsIconLeftToRight = true;
            this.btn_start_mail.IsShowText = false;
            this.btn_start_mail.Location = new System.Drawing.Point(3, 3);
            this.btn_start_mail.Name = "btn_start_mail";
            this.btn_start_mail.NormalImage = null;
            this.btn_start_mail.PressColor = System.Drawing.Color.Empty;
            this.btn_start_mail.PressedIcon = null;
            this.btn_start_mail.PressedImage = null;
            this.btn_start_mail.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_start_mail.Radius = 2;
            this.btn_start_mail.ShowButtonBorder = false;
            this.btn_start_mail.Size = new System.Drawing.Size(48, 20);
            this.btn_start_mail.TabIndex = 0;
            this.btn_start_mail.Text = "";
            this.btn_start_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_start_mail.TextPadding = 0;
            // 
            // btn_stop_mail
            // 
            this.btn_stop_mail.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_stop_mail.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_stop_mail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_stop_mail.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_stop_mail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_stop_mail.ButtonBorderPenHov = null;
            this.btn_stop_mail.ButtonBorderWidth = 0;
            this.btn_stop_mail.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_stop_mail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_stop_mail.DisIcon = null;
            this.btn_stop_mail.DisImage = null;
            this.btn_stop_mail.Enabled = false;
            this.btn_stop_mail.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_stop_mail.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_stop_mail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_stop_mail.HoverColor = System.Drawing.Color.Empty;
            this.btn_stop_mail.HoverIcon = null;
            this.btn_stop_mail.HoverImage = null;
            this.btn_stop_mail.HoverIsShowButtonBorder = false;
            this.btn_stop_mail.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_stop_mail.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_stop_mail.Icon = null;
            this.btn_stop_mail.IconLocationType = 1;
            this.btn_stop_mail.IconPadding = 0;
            this.btn_stop_mail.IconTopPadding = 5;
            this.btn_stop_mail.IconToTextPadding = 0;
            this.btn_stop_mail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_stop_mail.IsIconLeftToRight = true;
            this.btn_stop_mail.IsShowText = false;
            this.btn_stop_mail.Location = new System.Drawing.Point(57, 3);
            this.btn_stop_mail.Name = "btn_stop_mail";
            this.btn_stop_mail.NormalImage = null;
            this.btn_stop_mail.PressColor = System.Drawing.Color.Empty;
            this.btn_stop_mail.PressedIcon = null;
            this.btn_stop_mail.PressedImage = null;
            this.btn_stop_mail.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_stop_mail.Radius = 2;
            this.btn_stop_mail.ShowButtonBorder = false;
            this.btn_stop_mail.Size = new System.Drawing.Size(45, 20);
            this.btn_stop_mail.TabIndex = 1;
            this.btn_stop_mail.Text = "";
            this.btn_stop_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_stop_mail.TextPadding = 0;
            // 
            // btn_end_mail
            // 
            this.btn_end_mail.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_end_mail.BaseColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btn_end_mail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_end_mail.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_end_mail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_end_mail.ButtonBorderPenHov = null;
            this.btn_end_mail.ButtonBorderWidth = 0;
            this.btn_end_mail.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_end_mail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_end_mail.DisIcon = null;
            this.btn_end_mail.DisImage = null;
            this.btn_end_mail.Enabled = false;
            this.btn_end_mail.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_end_mail.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_end_mail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_end_mail.HoverColor = System.Drawing.Color.Empty;
            this.btn_end_mail.HoverIcon = null;
            this.btn_end_mail.HoverImage = null;
            this.btn_end_mail.HoverIsShowButtonBorder = false;
            this.btn_end_mail.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_end_mail.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_end_mail.Icon = null;
            this.btn_end_mail.IconLocationType = 1;
            this.btn_end_mail.IconPadding = 0;
            this.btn_end_mail.IconTopPadding = 5;
            this.btn_end_mail.IconToTextPadding = 0;
            this.btn_end_mail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_end_mail.IsIconLeftToRight = true;
            this.btn_end_mail.IsShowText = false;
            this.btn_end_mail.Location = new System.Drawing.Point(108, 3);
            this.btn_end_mail.Name = "btn_end_mail";
            this.btn_end_mail.NormalImage = null;
            this.btn_end_mail.PressColor = System.Drawing.Color.Empty;
            this.btn_end_mail.PressedIcon = null;
            this.btn_end_mail.PressedImage = null;
            this.btn_end_mail.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_end_mail.Radius = 2;
            this.btn_end_mail.ShowButtonBorder = false;
            this.btn_end_mail.Size = new System.Drawing.Size(45, 20);
            this.btn_end_mail.TabIndex = 2;
            this.btn_end_mail.Text = "";
            this.btn_end_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_end_mail.TextPadding = 0;
            // 
            // btn_unusual_mail
            // 
            this.btn_unusual_mail.BaseColor = System.Drawing.Color.FromArgb(38, 251, 76, 77);
            this.btn_unusual_mail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_mail.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_unusual_mail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_mail.ButtonBorderPenHov = null;
            this.btn_unusual_mail.ButtonBorderWidth = 0;
            this.btn_unusual_mail.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_unusual_mail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_unusual_mail.DisIcon = null;
            this.btn_unusual_mail.DisImage = null;
            this.btn_unusual_mail.Enabled = false;
            this.btn_unusual_mail.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_unusual_mail.ForeColor = System.Drawing.Color.FromArgb(254, 251, 76, 77);
            this.btn_unusual_mail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_unusual_mail.HoverColor = System.Drawing.Color.Empty;
            this.btn_unusual_mail.HoverIcon = null;
            this.btn_unusual_mail.HoverImage = null;
            this.btn_unusual_mail.HoverIsShowButtonBorder = false;
            this.btn_unusual_mail.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_unusual_mail.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_unusual_mail.Icon = null;
            this.btn_unusual_mail.IconLocationType = 1;
            this.btn_unusual_mail.IconPadding = 0;
            this.btn_unusual_mail.IconTopPadding = 5;
            this.btn_unusual_mail.IconToTextPadding = 0;
            this.btn_unusual_mail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_unusual_mail.IsIconLeftToRight = true;
            this.btn_unusual_mail.IsShowText = false;
            this.btn_unusual_mail.Location = new System.Drawing.Point(159, 3);
            this.btn_unusual_mail.Name = "btn_unusual_mail";
            this.btn_unusual_mail.NormalImage = null;
            this.btn_unusual_mail.PressColor = System.Drawing.Color.Empty;
            this.btn_unusual_mail.PressedIcon = null;
            this.btn_unusual_mail.PressedImage = null;
            this.btn_unusual_mail.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_unusual_mail.Radius = 2;
            this.btn_unusual_mail.ShowButtonBorder = false;
            this.btn_unusual_mail.Size = new System.Drawing.Size(45, 20);
            this.btn_unusual_mail.TabIndex = 3;
            this.btn_unusual_mail.Text = "异常";
            this.btn_unusual_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_unusual_mail.TextPadding = 0;
            // 
            // pnl_mail_1
            // 
            this.pnl_mail_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mail_1.Controls.Add(this.lb_save_resume_task);
            this.pnl_mail_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_mail_1.Location = new System.Drawing.Point(0, 136);
            this.pnl_mail_1.Name = "pnl_mail_1";
            this.pnl_mail_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mail_1.RightBottom")));
            this.pnl_mail_1.Size = new System.Drawing.Size(220, 56);
            this.pnl_mail_1.TabIndex = 185;
            this.pnl_mail_1.Tag = "1";
            this.pnl_mail_1.Text = "";
            this.pnl_mail_1.Click += new System.EventHandler(this.pnl_mail_Click);
            this.pnl_mail_1.MouseEnter += new System.EventHandler(this.pnl_mail_MouseEnter);
            this.pnl_mail_1.MouseLeave += new System.EventHandler(this.pnl_mail_MouseLeave);
            // 
            // lb_save_resume_task
            // 
            this.lb_save_resume_task.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_save_resume_task.Enabled = false;
            this.lb_save_resume_task.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_save_resume_task.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_save_resume_task.Location = new System.Drawing.Point(83, 7);
            this.lb_save_resume_task.Name = "lb_save_resume_task";
            this.lb_save_resume_task.Size = new System.Drawing.Size(63, 18);
            this.lb_save_resume_task.TabIndex = 183;
            this.lb_save_resume_task.Tag = "1";
            this.lb_save_resume_task.Text = "";
            this.lb_save_resume_task.Click += new System.EventHandler(this.lb_save_resume_task_Click);
            this.lb_save_resume_task.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_save_resume_task.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // lb_mail_info
            // 
            this.lb_mail_info.Enabled = false;
            this.lb_mail_info.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_mail_info.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_mail_info.Location = new System.Drawing.Point(35, 113);
            this.lb_mail_info.Name = "lb_mail_info";
            this.lb_mail_info.Size = new System.Drawing.Size(149, 21);
            this.lb_mail_info.TabIndex = 182;
            this.lb_mail_info.Text = "";
            // 
            // pic_mail
            // 
            this.pic_mail.Enabled = false;
            this.pic_mail.Image = Properties.Resources.pic_auto_save_mail_big;
            this.pic_mail.Images = new System.Drawing.Image[] {
        Properties.Resources.pic_auto_save_mail_big};
            this.pic_mail.Location = new System.Drawing.Point(83, 48);
            this.pic_mail.Name = "pic_mail";
            this.pic_mail.Size = new System.Drawing.Size(54, 54);
            this.pic_mail.TabIndex = 181;
            this.pic_mail.Text = "";
            // 
            // btn_mail_userSkills
            // 
            this.btn_mail_userSkills.BaseColor = System.Drawing.Color.Transparent;
            this.btn_mail_userSkills.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.ButtonBorderPenHov = null;
            this.btn_mail_userSkills.ButtonBorderWidth = 1;
            this.btn_mail_userSkills.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_mail_userSkills.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_mail_userSkills.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_mail_userSkills.DisIcon = null;
            this.btn_mail_userSkills.DisImage = null;
            this.btn_mail_userSkills.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_mail_userSkills.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_mail_userSkills.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.HoverColor = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.HoverIcon = Properties.Resources.pic_user_skill_hov;
            this.btn_mail_userSkills.HoverImage = null;
            this.btn_mail_userSkills.HoverIsShowButtonBorder = false;
            this.btn_mail_userSkills.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_mail_userSkills.Icon = Properties.Resources.pic_user_skill_nor;
            this.btn_mail_userSkills.IconLocationType = 1;
            this.btn_mail_userSkills.IconPadding = 8;
            this.btn_mail_userSkills.IconTopPadding = 5;
            this.btn_mail_userSkills.IconToTextPadding = 3;
            this.btn_mail_userSkills.IsAutoCreatButtonBorderPenNor = false;
            this.btn_mail_userSkills.IsDrawText = false;
            this.btn_mail_userSkills.IsIconLeftToRight = true;
            this.btn_mail_userSkills.IsShowText = true;
            this.btn_mail_userSkills.Location = new System.Drawing.Point(11, 11);
            this.btn_mail_userSkills.Name = "btn_mail_userSkills";
            this.btn_mail_userSkills.NormalImage = null;
            this.btn_mail_userSkills.PressColor = System.Drawing.Color.Empty;
            this.btn_mail_userSkills.PressedIcon = Properties.Resources.pic_user_skill_hov;
            this.btn_mail_userSkills.PressedImage = null;
            this.btn_mail_userSkills.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_mail_userSkills.Radius = 34;
            this.btn_mail_userSkills.ShowButtonBorder = false;
            this.btn_mail_userSkills.Size = new System.Drawing.Size(85, 18);
            this.btn_mail_userSkills.TabIndex = 180;
            this.btn_mail_userSkills.Tag = "1";
            this.btn_mail_userSkills.Text = "";
            this.btn_mail_userSkills.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_mail_userSkills.TextPadding = 0;
            this.btn_mail_userSkills.Click += new System.EventHandler(this.btn_mail_userSkills_Click);
            // 
            // btn_record
            // 
            this.btn_record.BaseColor = System.Drawing.Color.Empty;
            this.btn_record.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_record.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_record.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_record.ButtonBorderPenHov = null;
            this.btn_record.ButtonBorderWidth = 1;
            this.btn_record.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_record.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_record.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_record.DisIcon = null;
            this.btn_record.DisImage = null;
            this.btn_record.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_record.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_record.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_record.HoverColor = System.Drawing.Color.Empty;
            this.btn_record.HoverIcon = null;
            this.btn_record.HoverImage = null;
            this.btn_record.HoverIsShowButtonBorder = true;
            this.btn_record.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.btn_record.HoverTextColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.btn_record.Icon = Properties.Resources.pic_task_record;
            this.btn_record.IconLocationType = 1;
            this.btn_record.IconPadding = 10;
            this.btn_record.IconTopPadding = 10;
            this.btn_record.IconToTextPadding = 3;
            this.btn_record.IsAutoCreatButtonBorderPenNor = false;
            this.btn_record.IsDrawText = false;
            this.btn_record.IsIconLeftToRight = true;
            this.btn_record.IsShowText = true;
            this.btn_record.Location = new System.Drawing.Point(494, 20);
            this.btn_record.Name = "btn_record";
            this.btn_record.NormalImage = null;
            this.btn_record.PressColor = System.Drawing.Color.White;
            this.btn_record.PressedIcon = null;
            this.btn_record.PressedImage = null;
            this.btn_record.PressedTextColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.btn_record.Radius = 4;
            this.btn_record.ShowButtonBorder = true;
            this.btn_record.Size = new System.Drawing.Size(114, 26);
            this.btn_record.TabIndex = 3;
            this.btn_record.Text = "";
            this.btn_record.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_record.TextPadding = 0;
            this.btn_record.Click += new System.EventHandler(this.btn_record_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(28, 20);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(380, 21);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinPanel1);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(760, 55);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(255, 243, 225);
            this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.FromArgb(249, 224, 187);
            this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(249, 224, 187);
            this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(249, 224, 187);
            this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(249, 224, 187);
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(249, 224, 187);
            this.dSkinPanel1.Controls.Add(this.lb_make_con);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Location = new System.Drawing.Point(29, 20);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(702, 32);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // lb_make_con
            // 
            this.lb_make_con.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_make_con.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_make_con.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_make_con.Location = new System.Drawing.Point(453, 7);
            this.lb_make_con.Name = "lb_make_con";
            this.lb_make_con.Size = new System.Drawing.Size(63, 18);
            this.lb_make_con.TabIndex = 2;
            this.lb_make_con.Text = "";
            this.lb_make_con.Click += new System.EventHandler(this.lb_make_con_Click);
            this.lb_make_con.MouseEnter += new System.EventHandler(this.lb_make_con_MouseEnter);
            this.lb_make_con.MouseLeave += new System.EventHandler(this.lb_make_con_MouseLeave);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font(SkinFontFamily.PingFangSC_Regular, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.dSkinLabel1.Location = new System.Drawing.Point(31, 7);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(400, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = Properties.Resources.pic_jinggao;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        Properties.Resources.pic_jinggao};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(10, 8);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.ucLoading1);
            this.pnl_load.Location = new System.Drawing.Point(0, 40);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_load.RightBottom")));
            this.pnl_load.Size = new System.Drawing.Size(760, 380);
            this.pnl_load.TabIndex = 1;
            this.pnl_load.Text = "";
            // 
            // ucLoading1
            // 
            this.ucLoading1.BackColor = System.Drawing.Color.White;
            this.ucLoading1.BitmapCache = false;
            this.ucLoading1.Location = new System.Drawing.Point(230, 40);
            this.ucLoading1.Name = "ucLoading1";
            this.ucLoading1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucLoading1.RightBottom")));
            this.ucLoading1.Size = new System.Drawing.Size(300, 300);
            this.ucLoading1.TabIndex = 0;
            // 
            // FrmRecruitRobot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmRecruitRobot.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmRecruitRobot.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pnl_load);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmRecruitRobot.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmRecruitRobot.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmRecruitRobot";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmRecruitRobot.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmRecruitRobot.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmRecruitRobot_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_forward.ResumeLayout(false);
            this.pnl_forward.PerformLayout();
            this.pnl_forward_2.ResumeLayout(false);
            this.pnl_forward_2.PerformLayout();
            this.flp_forward.ResumeLayout(false);
            this.pnl_forward_1.ResumeLayout(false);
            this.pnl_forward_1.PerformLayout();
            this.pnl_move.ResumeLayout(false);
            this.pnl_move.PerformLayout();
            this.pnl_move_2.ResumeLayout(false);
            this.pnl_move_2.PerformLayout();
            this.flp_move.ResumeLayout(false);
            this.pnl_move_1.ResumeLayout(false);
            this.pnl_move_1.PerformLayout();
            this.pnl_mail.ResumeLayout(false);
            this.pnl_mail.PerformLayout();
            this.pnl_mail_2.ResumeLayout(false);
            this.pnl_mail_2.PerformLayout();
            this.flp_mail.ResumeLayout(false);
            this.pnl_mail_1.ResumeLayout(false);
            this.pnl_mail_1.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_load.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
