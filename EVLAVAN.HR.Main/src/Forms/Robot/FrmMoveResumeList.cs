/*
 * Shows a paged, searchable list of 移动人才 tasks in a skinned grid and lets the user create, edit,
 * copy, delete, start/stop and inspect them. The constructor builds the grid columns and adds the
 * no-data and loading panels. Load sets page 1 and calls ThreadGetTaskList, which shows the
 * loading overlay and starts a background thread running GetTaskList. GetTaskList asks WebApi for
 * the current page and passes the result to BindData, which switches to the UI thread, rebinds the
 * grid and updates the pager. Row actions arrive through gl_Main.AcceptTask, and every change that
 * succeeds ends in another ThreadGetTaskList.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using EVLAVAN.HR.Main.Template.Robot;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 人才搬运任务
    /// </summary>
    public partial class FrmMoveResumeList : FrmBaseForm
    {
        #region 全局变量
        /// <summary>
        /// 分页数据:每页条数
        /// </summary>
        private int _pageSize = 20;

        /// <summary>
        /// 数据总数
        /// </summary>
        private int totalCount;

        private int successNumber;
        #endregion

        #region 属性
        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize
        {
            // The getter reads the pager's PageSize, while the setter only writes _pageSize. The
            // two agree again only after BindData copies _pageSize into ucPage_Page.PageSize.
            get
            {
                return ucPage_Page.PageSize;
            }
            set
            {
                // The stored value is only used on the next fetch, because GetTaskList sends
                // _pageSize to the server.
                _pageSize = value;
            }
        }

        /// <summary>
        /// 当前页面值
        /// </summary>
        public int CurrentPage
        {
            get
            {
                // Every fetch reads the page from the pager, so callers set
                // ucPage_Page.CurrentPage before they call ThreadGetTaskList.
                return ucPage_Page.CurrentPage;
            }
        }

        /// <summary>
        /// 数据总数
        /// </summary>
        public int TotalCount
        {
            get
            {
                return totalCount;
            }
            set
            {
                // GetTaskList also writes the backing field directly through int.TryParse's out
                // argument, skipping this setter.
                totalCount = value;
            }
        }

        /// <summary>
        /// 成功条数
        /// </summary>
        public int SuccessNumber
        {
            get
            {
                return successNumber;
            }

            set
            {
                successNumber = value;
            }
        }
        /// <summary>
        /// 刷新今日任务
        /// </summary>
        public event EventHandler ReloadRobotTaskByToday;
        #endregion
        #region 自定义控件
        /// <summary>
        /// 无数据页面
        /// </summary>
        ucNoJobData noData = new ucNoJobData();

        /// <summary>
        /// Overlay shown while a fetch runs. SetLoading centres it over the grid and moves it to
        /// the front or back.
        /// </summary>
        ucLoading ucLoading = new ucLoading();
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmMoveResumeList()
        {
            // Must run first, because every later line touches controls that are created here.
            InitializeComponent();
            // Columns are added once, before any data is bound.
            CreadItem();
            ScrollbarManage.SetScrollBar(gl_Main);
            // The panel is added as a child of pnl_content, beside the grid, so it can be placed
            // over it.
            pnl_content.Controls.Add(noData);
            // Starts hidden and positioned. The grid already has its designer size, so the
            // centring maths uses 900×350.
            IsShowNoData(false);
            pnl_content.Controls.Add(ucLoading);
        }

        #endregion
        #region 加载事件
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMoveResumeList_Load(object sender, EventArgs e)
        {
            try
            {
                // Stops the designer from calling the web API and wiring the row handler.
                if (DesignMode)
                {
                    return;
                }
                // The designer leaves the pager at page 0, so the first fetch asks for page 1.
                ucPage_Page.CurrentPage = 1;
                // Starts the fetch before the row handler is attached. That is harmless, because
                // the handler only reacts to user actions.
                ThreadGetTaskList();
                //绑定行事件
                gl_Main.AcceptTask += delegate (object s, AcceptTaskEventArgs k)
                {
                    // Every branch takes its task from the selected row, not from the event
                    // arguments, so nothing runs without a selection.
                    if (gl_Main.SelectedItem == null) return;

                    #region 根据点击行数据，获取任务
                    TaskModel model = gl_Main.SelectedItem.RowData as TaskModel;
                    switch (k.TaskName)
                    {
                        // If exe_time_up parses as a date, the log list is limited to the range
                        // from that run time to one hour after the server's current time.
                        // Otherwise null is passed, and no range is given.
                        case ConstTask.Task_OpenLog:
                            //查看脚本日志
                            SingleRobotForm.GetInstance().ShowTaskRunRecordList(model.task_name, (int)EnumTaskType.移动人才, 0, DateTime.TryParse(model.exe_time_up, out DateTime lastRun) ? new SmSelectionRange(lastRun, UserToken.ServerTimeNow.AddHours(1)) : null);
                            break;

                        #region 启动/停止任务事件
                        case DuiGridListColumn.ItemEvent.PlayStop:
                            {
                                // Any status other than 启动 counts as stopped, so this requests a
                                // start. Only a task whose status equals 启动 gets 停止.
                                EnumTaskOptStatus taskOptStatus = EnumTaskOptStatus.启动;
                                //如果是启动状态则变为停止状态
                                if (model.status == (int)EnumTaskOptStatus.启动)
                                    taskOptStatus = EnumTaskOptStatus.停止;
                                // The request runs asynchronously. SetStatus receives k so that it
                                // can turn the toggle back if the server refuses.
                                SetStatus(model, taskOptStatus, k);
                            }
                            break;
                        #endregion
                        // Raised before the toggle changes. Setting IsCancel stops the switch, and
                        // the PlayStop case is where the request actually goes out.
                        case DuiGridListColumn.ItemEvent.CheckChanging://正要切换任务开关
                            CheckedBeforeEventArgs eventArgs = k.Data as CheckedBeforeEventArgs;
                            // Without the recruitment-enabling permission, the user sees the
                            // consultation dialog and the switch is cancelled, whoever owns the
                            // task.
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                            {
                                //推荐开启提示页面
                                FrmConsultationTip consultationTip = new FrmConsultationTip();
                                consultationTip.ShowDialog(this);
                                consultationTip.Dispose();
                                eventArgs.IsCancel = true;
                            }
                            else
                            {
                                // With that permission, ownership still decides. See
                                // IsOptOtherTaskPermisstion for which permission each owner value
                                // needs.
                                if (!IsOptOtherTaskPermisstion(model.task_myself))
                                {
                                    eventArgs.IsCancel = true;
                                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                                }
                            }
                            break;
                        #region 查看日志
                        case ConstTask.Task_LogView:
                            //查看脚本日志
                            SingleRobotForm.GetInstance().ShowTaskRunRecordList(model.task_name, (int)EnumTaskType.移动人才);
                            break;
                        #endregion
                        #region 编辑
                        case ConstTask.Task_Edit:
                            // Editing follows the ownership rule, so another person's task needs a
                            // different permission from your own.
                            if (IsOptOtherTaskPermisstion(model.task_myself))
                            {
                                FrmMoveResumeTask form = new FrmMoveResumeTask();
                                //编辑根据任务id查询
                                form.TaskId = model.task_id;
                                // IsCopy false tells the dialog to load and save this same task
                                // id.
                                form.IsCopy = false;
                                if (form.ShowDialog(this) == DialogResult.OK)
                                {
                                    // The message depends on the dialog's TaskId after it closes.
                                    // A value of 0 picks the "added" message, and any other value
                                    // picks the "edited" message.
                                    string msg = form.TaskId == 0 ? ConstTask.TaskMsg_AddSuccess : ConstTask.TaskMsg_EditSuccess;
                                    ShowSuccess(msg, false);
                                    // The list is reloaded only when the dialog returns OK. A
                                    // cancelled dialog leaves the grid as it is.
                                    ThreadGetTaskList();
                                }
                                form.Dispose();
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                            }
                            break;
                        #endregion
                        #region 复制#
                        case ConstTask.Task_Copy:
                            // Copying checks only the add/edit permission. It ignores who owns the
                            // source task, unlike Edit and Delete.
                            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMoveTask))
                            {
                                FrmMoveResumeTask frmAdd = new FrmMoveResumeTask();
                                //复制
                                frmAdd.TaskId = model.task_id;
                                // The dialog gets the source task's id together with IsCopy true.
                                frmAdd.IsCopy = true;
                                if (frmAdd.ShowDialog(this) == DialogResult.OK)
                                {
                                    string msg = frmAdd.TaskId == 0 ? ConstTask.TaskMsg_AddSuccess : ConstTask.TaskMsg_EditSuccess;
                                    ShowSuccess(msg, false);
                                    ThreadGetTaskList();
                                }
                                frmAdd.Dispose();
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                            }
                            break;
                        #endregion
                        #region 删除任务#
                        case ConstTask.Task_Del:
                            //推荐开启后才可以删除任务
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                            {
                                //推荐开启提示页面
                                FrmConsultationTip consultationTip = new FrmConsultationTip();
                                consultationTip.ShowDialog(this);
                                consultationTip.Dispose();
                            }
                            else
                            {
                                if (IsOptOtherTaskPermisstion(model.task_myself))
                                {
                                    // DelTask asks for confirmation before anything is sent.
                                    DelTask(model.task_id);
                                }
                                else
                                {
                                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                                }                               
                            }
                            break;
                            #endregion
                    }
                    #endregion
                };
            }
            catch (Exception ex)
            {
                // Errors while setting up are only logged, so a failed Load shows nothing to the
                // user.
                WebApi.Log("人才搬运加载页面LoadFrmMoveResumeList错误信息：" + ex.ToString());
            }
        }

        /// <summary>
        /// 判断任务权限
        /// </summary>
        /// <param name="task_myself"></param>
        /// <returns></returns>
        private bool IsOptOtherTaskPermisstion(int task_myself)
        {
            // Another person's task needs RobotStartStopDeleteOtherTask, and your own task needs
            // RobotAddEditRmMoveTask. Any other task_myself value falls through to true, with no
            // permission checked.
            if (task_myself == (int)EnumTaskOptOther.OtherPerson)
            {
                //非本人任务
                //启动/停止
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotStartStopDeleteOtherTask))
                {
                    return false;
                }
            }
            else if (task_myself == (int)EnumTaskOptOther.Myself)
            {
                //自己任务
                //新增/编辑/复制
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMoveTask))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 设置任务启动/停止
        /// </summary>
        /// <param name="model">需要设置的任务</param>
        /// <param name="taskOptStatus">状态类型：0/1</param>
        /// <param name="eventArgs"></param>
        private void SetStatus(TaskModel model, EnumTaskOptStatus taskOptStatus, AcceptTaskEventArgs eventArgs)
        {
            // The server call runs on a thread-pool task so the UI thread is not blocked. The
            // toast and the reload are started from that worker.
            Task task = new Task(() =>
            {
                JObject j = WebApi.SwitchTask(model.task_id, taskOptStatus, EnumTaskType.移动人才);
                // The response's ResultBool flag decides between success and rollback.
                if (j[ConstTask.ResultBool].Value<bool>())
                {
                    switch (taskOptStatus)
                    {
                        case EnumTaskOptStatus.启动:
                            // Updates the in-memory row model so its status matches the server
                            // even before the reload replaces the rows.
                            model.status = (int)EnumTaskOptStatus.启动;
                            ShowSuccess(ConstTask.TaskMsg_OpenSuccess, false);
                            break;
                        case EnumTaskOptStatus.停止:
                            model.status = (int)EnumTaskOptStatus.停止;
                            ShowSuccess(ConstTask.TaskMsg_StopSucess, false);
                            break;
                    }
                    // The reload starts from the worker thread. SetLoading and BindData marshal
                    // their own UI work through Invoke.
                    ThreadGetTaskList();
                }
                else
                {
                    // The toggle has already changed visually, so a failed request turns it back
                    // to its previous state. BeginInvoke queues this on the UI thread without
                    // waiting for it.
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        // Relies on AcceptTaskEventArgs.Data carrying the row's toggle control for
                        // this event.
                        SmDuiToggleButton toggleButton = eventArgs.Data as SmDuiToggleButton;
                        toggleButton.SetCheckedButNoChange(!toggleButton.Checked);
                    }));
                    ShowWarn(ConstTask.StopTask_Fail, false);
                }
            });
            // Starts on the default scheduler. Nothing waits for the task to finish.
            task.Start();
        }
        #endregion

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="task_id"></param>
        private void DelTask(int task_id)
        {
            // Runs modally. Only OK leads to a server call, and Cancel does nothing.
            FrmMessageBox form = new FrmMessageBox(ConstTask.DelTaskMsg, MessageBoxButtons.OKCancel, "font-size:16px", "确 定", "取 消", MessageBoxIcon.Warning);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                Task task = new Task(() =>
                {
                    // The API takes the id as a string, together with the 移动人才 type code.
                    JObject j = WebApi.DelTask(task_id.ToString(), (int)EnumTaskType.移动人才);
                    if (j[ConstTask.ResultBool].Value<bool>())
                    {
                        ShowSuccess(ConstTask.TaskMsg_DelSuccess, false);
                        // Invoke blocks the worker until the grid has been changed on the UI
                        // thread.
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            // Removes whatever row is selected when the call returns, then reloads
                            // the whole page anyway.
                            gl_Main.Rows.Remove(gl_Main.SelectedItem);
                            ThreadGetTaskList();
                            //投递今日任务刷新
                            if (ReloadRobotTaskByToday != null)
                            {
                                // Subscribers receive the deleted task's id boxed as the sender,
                                // not this form.
                                ReloadRobotTaskByToday(task_id, EventArgs.Empty);
                            }
                        }));
                    }
                    else
                    {
                        ShowWarn(ConstTask.TaskMsg_DelError, false);
                    }
                });
                task.Start();
            }
        }

        #region 查询列表数据

        /// <summary>
        /// 线程获取人才搬运任务列表
        /// </summary>
        private void ThreadGetTaskList()
        {
            // Clears the rows and shows the overlay before the thread starts, so the old page
            // never shows under the spinner.
            SetLoading(true);

            // Each call starts its own thread. If two fetches overlap, both bind their results,
            // and the one that finishes last is what stays on screen.
            Thread asynchTask = new Thread(GetTaskList);
            // A background thread does not keep the process alive if the window closes
            // mid-request.
            asynchTask.IsBackground = true;
            asynchTask.Start();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void GetTaskList()
        {
            try
            {
                // Stays empty on any failure path, so BindData then shows the no-data panel.
                List<TaskModel> taskList = new List<TaskModel>();

                // Sends the pager's current page, the trimmed search text and _pageSize. An empty
                // search box sends an empty filter.
                JObject obj = WebApi.GetTaskList(CurrentPage, (int)EnumTaskType.移动人才, txt_search.Text.Trim(), _pageSize);
                #region 处理数据
                // When the flag is false, the server's message is shown and an empty list is
                // bound.
                if (obj[ConstTask.ResultBool].Value<bool>())
                {
                    // Parses only when the data node exists and has children. Otherwise taskList
                    // stays empty.
                    if (null != obj && null != obj[ConstTask.ResultData] && obj[ConstTask.ResultData].Count() > 0)
                    {
                        taskList = Config.JSONStringToList<TaskModel>(obj[ConstTask.ResultData][ConstTask.ResultList].ToString());
                        // Resets the count before parsing. TryParse then writes totalCount,
                        // setting it to 0 if the text is not a number. If this branch is skipped,
                        // totalCount keeps the previous fetch's value.
                        TotalCount = 0;
                        int.TryParse(obj[ConstTask.ResultData][ConstTask.TotalNumber].ToString(), out totalCount);
                        if (taskList != null && taskList.Count > 0)
                        {
                            // Every parsed task is stamped with the 移动人才 type, whatever the JSON
                            // held.
                            taskList.ForEach(p => p.type = (int)EnumTaskType.移动人才);
                        }
                    }
                }
                else
                {
                    ShowError(obj[ConstTask.ResultMsg].ToString(), false);
                }
                // Always passes _pageSize, so the pager's page size is overwritten with this
                // form's value on every bind.
                BindData(taskList, totalCount, _pageSize);
                #endregion
            }
            catch (Exception er)
            {
                // The error is shown first, then the full exception text is logged.
                ShowError("获取列表异常", false);
                WebApi.Log("获取任务列表LoadFrmMoveResumeList错误信息：" + er.ToString());
                // An empty list takes the loading overlay down and shows the no-data panel.
                BindData(new List<TaskModel>(), totalCount, _pageSize);
            }
        }
        /// <summary>
        /// 同步UI数据
        /// </summary>
        private void BindData(List<TaskModel> taskList, int allCount, int pageSize)
        {
            try
            {
                // On a worker thread, BindData calls itself on the UI thread through DGBindData.
                // Invoke waits, so the worker finishes only after binding.
                if (this.InvokeRequired)
                {
                    DGBindData set = new DGBindData(BindData);
                    this.Invoke(set, new object[] { taskList, allCount, pageSize });
                }
                else
                {
                    // A form that is closing or closed is left alone, so a late response cannot
                    // touch disposed controls.
                    if (!this.IsHandleCreated || this.IsDisposed || this.Disposing) return;

                    // Rows are cleared before the new list is bound, so rows from the previous
                    // page never remain.
                    gl_Main.Rows.Clear();
                    gl_Main.DataSource = taskList;
                    gl_Main.DataBind();
                    // Uses the totalCount field. Every caller in this form passes that same field
                    // as allCount, so the two match.
                    gl_Main.RowCount = totalCount;
                    // Runs inline, since this is already the UI thread, and sends the overlay to
                    // the back.
                    SetLoading(false);
                    if (taskList != null && taskList.Count > 0)
                    {
                        gl_Main.Visible = true;
                        gl_Main.BringToFront();
                        IsShowNoData(false);
                        // DataBind creates the rows, so the hover handlers are hooked again after
                        // each bind, on the rows that now exist.
                        BindRowControlEvent();
                    }
                    else
                    {
                        // An empty or null list leaves the grid in place but puts the no-data
                        // panel in front of it.
                        IsShowNoData(true);
                    }
                    // CurrentPage reads the pager, so this writes the pager's own value back. Only
                    // PageSize and TotalCount actually change.
                    ucPage_Page.CurrentPage = CurrentPage;
                    ucPage_Page.PageSize = pageSize;
                    ucPage_Page.TotalCount = allCount;
                    gl_Main.Refresh();
                }
            }
            catch (Exception er)
            {
                WebApi.Log("加载列表BindData错误信息：" + er.ToString());
            }

        }

        /// <summary>
        /// Matches BindData's parameters so Invoke can call it back on the UI thread.
        /// </summary>
        private delegate void DGBindData(List<TaskModel> taskList, int allCount, int pageSize);

        /// <summary>
        /// 是否显示无数据提醒
        /// </summary>
        /// <param name="visible"></param>
        private void IsShowNoData(bool visible)
        {
            // Centres the panel below the header row. For example, a 300×200 panel over the
            // 900×350 grid with ColumnHeight 30 lands at ((900−300)/2, (350−200)/2+30) = (300,
            // 105).
            noData.Location = new Point((gl_Main.Width - noData.Width) / 2, (gl_Main.Height - noData.Height) / 2 + gl_Main.ColumnHeight);
            noData.Visible = visible;
            // The text and the jump link are set on every call, whether showing or hiding, so the
            // panel's look does not depend on call order.
            noData.Msg = "还没有配置任务";
            noData.IsShowJump = false;
            // Brought to the front even when hidden. That keeps it above the grid's z-order once
            // it becomes visible.
            noData.BringToFront();
            noData.Refresh();
        }

        /// <summary>
        /// 设置正在加载时间的状态
        /// </summary>
        private void SetLoading(bool visible)
        {
            // Invoke blocks the caller until this runs on the UI thread. It needs the window
            // handle to exist, which is why the constructor never calls it.
            Invoke(new MethodInvoker(() =>
            {
                // Centres the spinner inside the grid area below a 30-pixel header band. For a
                // 100×100 spinner, x = (900−100)/2 = 400 and y = (350−100−30)/2+30 = 140.
                this.ucLoading.Location = new Point((this.gl_Main.Width - this.ucLoading.Width) / 2, (this.gl_Main.Height - this.ucLoading.Height - 30) / 2 + 30);
                this.ucLoading.Visible = visible;
                if (visible)
                {
                    // Showing the overlay also empties the grid, so stale rows are gone during the
                    // fetch.
                    this.gl_Main.Rows.Clear();
                    ucLoading.BringToFront();
                }
                else
                {
                    // Hidden and sent behind the grid so it cannot cover rows.
                    ucLoading.SendToBack();
                }
            }));
        }
        #endregion

        /// <summary>
        /// 初始化列属性
        /// </summary>
        private void CreadItem()
        {
            // Columns take their positions from Item.Location, not from their order. Each visible
            // header starts where the previous one ends: 0+135=135, +105=240, +92=332, +118=450,
            // +118=568, +90=658, +55=713, +78=791, +100=891, inside the 900-pixel grid.
            try
            {
                DSkinGridListColumn CL_task_myself = new DSkinGridListColumn();
                DSkinGridListColumn CL_task_id = new DSkinGridListColumn();
                DSkinGridListColumn CL_task_channel_name = new DSkinGridListColumn();
                DSkinGridListColumn CL_timeslot = new DSkinGridListColumn();
                DSkinGridListColumn CL_resource_channel = new DSkinGridListColumn();
                DSkinGridListColumn CL_task_name = new DSkinGridListColumn();
                DSkinGridListColumn CL_Opt = new DSkinGridListColumn();
                #region 是不是自己的任务
                CL_task_myself.DockStyle = DockStyle.None;
                CL_task_myself.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_task_myself.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_task_myself.Item.Location = new Point(20, 0);
                CL_task_myself.Item.Name = "";
                CL_task_myself.Item.Size = new Size(50, 28);
                CL_task_myself.Item.Text = ConstTask.TaskKeyName;
                CL_task_myself.Item.TextAlign = ContentAlignment.MiddleCenter;
                CL_task_myself.MaxWidth = 50;
                CL_task_myself.Name = ConstTask.TaskKeyName;
                CL_task_myself.Visble = true;
                CL_task_myself.Width = 50;
                CL_task_myself.DataPropertyName = "task_myself";
                // Visble is set true and then false, and the last write wins. This column is bound
                // by DataPropertyName but never shown, and the same holds for the other four
                // hidden columns below.
                CL_task_myself.Visble = false;
                #endregion
                #region 任务ID
                CL_task_id.DockStyle = DockStyle.None;
                CL_task_id.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_task_id.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_task_id.Item.Location = new Point(20, 0);
                CL_task_id.Item.Size = new Size(50, 28);
                CL_task_id.Item.Text = "搬运任务ID";
                CL_task_id.Item.TextAlign = ContentAlignment.MiddleCenter;
                CL_task_id.MaxWidth = 50;
                CL_task_id.Name = "搬运任务ID";
                CL_task_id.Visble = true;
                CL_task_id.Width = 50;
                CL_task_id.DataPropertyName = "task_id";
                CL_task_id.Visble = false;
                #endregion
                #region 搬运任务来源
                CL_task_channel_name.DockStyle = DockStyle.None;
                CL_task_channel_name.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_task_channel_name.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_task_channel_name.Item.Location = new Point(20, 0);
                CL_task_channel_name.Item.Size = new Size(50, 28);
                CL_task_channel_name.Item.Text = "搬运任务来源";
                CL_task_channel_name.Item.TextAlign = ContentAlignment.MiddleCenter;
                CL_task_channel_name.MaxWidth = 50;
                CL_task_channel_name.Name = "搬运任务来源";
                CL_task_channel_name.Visble = true;
                CL_task_channel_name.Width = 50;
                CL_task_channel_name.DataPropertyName = "task_channel_name";
                CL_task_channel_name.Visble = false;
                #endregion
                #region 刷新时间段
                CL_timeslot.DockStyle = DockStyle.None;
                CL_timeslot.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_timeslot.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_timeslot.Item.Location = new Point(20, 0);
                CL_timeslot.Item.Size = new Size(50, 28);
                CL_timeslot.Item.Text = "接收区间";
                CL_timeslot.Item.TextAlign = ContentAlignment.MiddleCenter;
                CL_timeslot.MaxWidth = 50;
                CL_timeslot.Name = "接收区间";
                CL_timeslot.Visble = true;
                CL_timeslot.Width = 50;
                CL_timeslot.DataPropertyName = "timeslot";
                CL_timeslot.Visble = false;
                #endregion
                #region 筛选简历来源
                CL_resource_channel.DockStyle = DockStyle.None;
                CL_resource_channel.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_resource_channel.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_resource_channel.Item.Location = new Point(20, 0);
                CL_resource_channel.Item.Size = new Size(50, 28);
                CL_resource_channel.Item.Text = "筛选简历渠道";
                CL_resource_channel.Item.TextAlign = ContentAlignment.MiddleCenter;
                CL_resource_channel.MaxWidth = 50;
                CL_resource_channel.Name = "筛选简历渠道";
                CL_resource_channel.Visble = true;
                CL_resource_channel.Width = 50;
                CL_resource_channel.DataPropertyName = "resource_channel";
                CL_resource_channel.Visble = false;
                #endregion
                #region 任务名称
                // The first visible column. Its cell content comes from the tempLable template,
                // and TextInnerPadding indents the header by 20 pixels.
                CL_task_name.DataPropertyName = "task_name";
                CL_task_name.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_task_name.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_task_name.Item.Location = new Point(0, 0);
                CL_task_name.Item.Name = "";
                CL_task_name.Item.Size = new Size(135, 28);
                CL_task_name.Item.Text = "任务名称";
                CL_task_name.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_task_name.Item.TextInnerPadding = new Padding(20, 0, 0, 0);
                CL_task_name.Name = "任务名称";
                CL_task_name.Visble = true;
                CL_task_name.Width = 135;
                CL_task_name.CellTemplate = typeof(tempLable);
                #endregion
                #region 简历来源
                // This and the later template columns all bind the same property name. What each
                // cell shows comes from its CellTemplate type.
                CL_Opt.DataPropertyName = "BDate";
                CL_Opt.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_Opt.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_Opt.Item.Location = new Point(135, 0);
                CL_Opt.Item.Name = "";
                CL_Opt.Item.Size = new Size(105, 28);
                CL_Opt.Item.Text = "简历来源渠道";
                CL_Opt.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_Opt.MaxWidth = 105;
                CL_Opt.Name = "简历来源渠道";
                CL_Opt.Visble = true;
                CL_Opt.Width = 105;
                CL_Opt.CellTemplate = typeof(tempResumeSource);
                #endregion
                #region 接收方式
                DSkinGridListColumn CL_receiveway = new DSkinGridListColumn();
                CL_receiveway.DataPropertyName = "BDate";
                CL_receiveway.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_receiveway.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_receiveway.Item.Location = new Point(240, 0);
                CL_receiveway.Item.Name = "";
                CL_receiveway.Item.Size = new Size(92, 28);
                CL_receiveway.Item.Text = "接收方式";
                CL_receiveway.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_receiveway.MaxWidth = 92;
                CL_receiveway.Name = "接收方式";
                CL_receiveway.Visble = true;
                CL_receiveway.Width = 92;
                CL_receiveway.CellTemplate = typeof(temReceivDirect);
                #endregion
                #region 接收时间
                DSkinGridListColumn CL_ExeTime = new DSkinGridListColumn();
                CL_ExeTime.DataPropertyName = "BDate";
                CL_ExeTime.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_ExeTime.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_ExeTime.Item.Location = new Point(332, 0);
                CL_ExeTime.Item.Name = "";
                CL_ExeTime.Item.Size = new Size(118, 28);
                CL_ExeTime.Item.Text = "接收时间";
                CL_ExeTime.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_ExeTime.MaxWidth = 118;
                CL_ExeTime.Name = "接收时间";
                CL_ExeTime.Visble = true;
                CL_ExeTime.Width = 118;
                CL_ExeTime.CellTemplate = typeof(tempExecutTime);
                #endregion
                #region 面试匹配间隔#
                DSkinGridListColumn CL_InterviewInterval = new DSkinGridListColumn();
                CL_InterviewInterval.DataPropertyName = "BDate";
                CL_InterviewInterval.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_InterviewInterval.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_InterviewInterval.Item.Location = new Point(450, 0);
                CL_InterviewInterval.Item.Name = "";
                CL_InterviewInterval.Item.Size = new Size(118, 28);
                CL_InterviewInterval.Item.Text = "面试匹配间隔";
                CL_InterviewInterval.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_InterviewInterval.MaxWidth = 118;
                CL_InterviewInterval.Name = "面试匹配间隔";
                CL_InterviewInterval.Visble = true;
                CL_InterviewInterval.Width = 118;
                CL_InterviewInterval.CellTemplate = typeof(Interview_lable);
                #endregion
                #region 搬运简历上限
                DSkinGridListColumn CL_num = new DSkinGridListColumn();
                CL_num.DataPropertyName = "BDate";
                CL_num.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_num.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_num.Item.Location = new Point(568, 0);
                CL_num.Item.Name = "";
                CL_num.Item.Size = new Size(90, 28);
                CL_num.Item.Text = "搬运简历上限";
                CL_num.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_num.MaxWidth = 90;
                CL_num.Name = "搬运简历上限";
                CL_num.Visble = true;
                CL_num.Width = 90;
                CL_num.CellTemplate = typeof(tempCycle);
                #endregion
                #region 创建人#
                DSkinGridListColumn CL_Head = new DSkinGridListColumn();
                CL_Head.DataPropertyName = "BDate";
                CL_Head.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                CL_Head.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                CL_Head.Item.Location = new Point(658, 0);
                CL_Head.Item.Name = "";
                CL_Head.Item.Size = new Size(55, 28);
                CL_Head.Item.Text = "创建人";
                CL_Head.Item.TextAlign = ContentAlignment.MiddleLeft;
                CL_Head.MaxWidth = 55;
                CL_Head.Name = "创建人";
                CL_Head.Visble = true;
                CL_Head.Width = 55;
                CL_Head.CellTemplate = typeof(tempHead);
                #endregion
                #region 状态#
                DSkinGridListColumn gr_back_day = new DSkinGridListColumn();
                gr_back_day.DataPropertyName = "BDate";
                gr_back_day.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                gr_back_day.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                gr_back_day.Item.Location = new Point(713, 0);
                gr_back_day.Item.Name = "";
                gr_back_day.Item.Size = new Size(78, 28);
                gr_back_day.Item.Text = "状态";
                gr_back_day.Item.TextAlign = ContentAlignment.MiddleLeft;
                gr_back_day.MaxWidth = 78;
                gr_back_day.Name = "状态";
                gr_back_day.Visble = true;
                gr_back_day.Width = 78;
                gr_back_day.CellTemplate = typeof(tempTaskStatus);
                #endregion
                #region 操作
                // Inside this method the local named DSkin hides the DSkin namespace. Types are
                // therefore written through the using directive and not as DSkin.Controls.
                DSkinGridListColumn DSkin = new DSkinGridListColumn();
                DSkin.DataPropertyName = "BDate";
                DSkin.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                DSkin.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3f3f3f");
                DSkin.Item.Location = new Point(791, 0);
                DSkin.Item.Name = "";
                DSkin.Item.Size = new Size(100, 28);
                DSkin.Item.Text = "操作";
                DSkin.Item.TextAlign = ContentAlignment.MiddleLeft;
                DSkin.MaxWidth = 100;
                DSkin.Name = "操作";
                DSkin.Visble = true;
                DSkin.Width = 100;
                DSkin.CellTemplate = typeof(tempOpt);
                #endregion
                // Visible column order here is what RowControl_MouseEnter/Leave rely on. Counting
                // only visible columns, task name is 0 and the 操作 column is 8, because the hidden
                // CL_task_myself before them does not count.
                gl_Main.Columns.AddRange(new DSkinGridListColumn[] {
                    CL_task_myself,
                    CL_task_name,
                    CL_Opt,
                    CL_receiveway,
                    CL_ExeTime,
                    CL_InterviewInterval,
                    CL_num,
                    CL_Head,
                    gr_back_day,
                    DSkin,
                    CL_task_id,
                    CL_task_channel_name,
                    CL_timeslot,
                    CL_resource_channel});
            }
            catch (Exception er)
            {
                // A failure here is logged only, and the grid stays with whatever columns were
                // added before the exception.
                WebApi.Log("职位列表初始化属性CreadItem错误信息：" + er.ToString());
            }
        }

        /// <summary>
        /// 绑定行控件事件
        /// </summary>
        private void BindRowControlEvent()
        {
            // Rows are rebuilt on every bind, so this runs after each non-empty bind to hook the
            // newly created row controls.
            for (int i = 0; i < gl_Main.Rows.Count; i++)
            {
                gl_Main.Rows[i].RowControl.MouseEnter += RowControl_MouseEnter;
                gl_Main.Rows[i].RowControl.MouseLeave += RowControl_MouseLeave;
            }
        }

        /// <summary>
        /// 行进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowControl_MouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl rowControl = (DuiBaseControl)sender;
            if (rowControl == null) return;
            // Index 8 is the 操作 cell among the row's visible controls. Adding or reordering
            // visible columns before it changes which cell this finds.
            tempOpt opt = rowControl.VisibleControls[8] as tempOpt;
            // If another cell type sits at that index, the cast yields null and the hover does
            // nothing.
            if (null == opt)
            {
                return;
            }
            // The operation buttons appear while the pointer is over the row and are hidden again
            // on MouseLeave.
            opt.SetIsShowOptCtrl(true);
        }

        /// <summary>
        /// 行移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowControl_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl rowControl = (DuiBaseControl)sender;
            if (rowControl == null) return;
            tempOpt opt = rowControl.VisibleControls[8] as tempOpt;
            if (null == opt)
            {
                return;
            }
            // Mirrors MouseEnter, so the operation buttons show only for the hovered row.
            opt.SetIsShowOptCtrl(false);
        }

        #region 页标签按钮
        /// <summary>
        /// 页标签按钮
        /// </summary>
        /// <param name="selectPage"></param>
        /// <param name="pageSize"></param>
        private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
        {
            try
            {
                // The pageSize argument is not used. The fetch sends _pageSize, and BindData then
                // resets the pager to that size.
                ucPage_Page.CurrentPage = selectPage;
                ThreadGetTaskList();
            }
            catch (Exception er)
            {
                // Failures are only logged. The pager may already show the new page even if the
                // fetch did not start.
                WebApi.Log("页标签OnPageClick错误信息：" + er.ToString());
            }
        }
        #endregion

        #region 创建任务按钮
        /// <summary>
        /// 创建人才搬运任务按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            //判断权限
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMoveTask))
            {
                // Checked before the dialog opens, so a user without permission never sees the
                // create form.
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return;
            }
            // No TaskId or IsCopy is set, so the dialog starts a new task.
            FrmMoveResumeTask frmAdd = new FrmMoveResumeTask();
            if (frmAdd.ShowDialog(this) == DialogResult.OK)
            {
                // The same TaskId rule as Edit and Copy picks between the "added" and "edited"
                // messages.
                string msg = frmAdd.TaskId == 0 ? ConstTask.TaskMsg_AddSuccess : ConstTask.TaskMsg_EditSuccess;
                ShowSuccess(msg, false);
                ThreadGetTaskList();
            }
            // The dialog is disposed whatever the result, since ShowDialog does not dispose it.
            frmAdd.Dispose();
        }
        #endregion

        /// <summary>
        /// 鼠标移入gird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gl_Main_MouseEnter(object sender, EventArgs e)
        {
        }

        #region 按下enter查询
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches from page 1, so a narrower search never asks for a page past its last.
            if (e.KeyCode == Keys.Return)
            {
                // Without this reset, a search started from page 3 could ask for a page past the
                // filtered results.
                ucPage_Page.CurrentPage = 1;
                ThreadGetTaskList();
            }
        }
        #endregion
        #region 点击搜索图标查询
        private void txt_search_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the search icon behaves like pressing Enter. It returns to page 1 and
            // fetches with the current text.
            ucPage_Page.CurrentPage = 1;
            ThreadGetTaskList();
        }
        #endregion
    }
}
