/*
 * Shows a paged, searchable grid of single-type robot tasks and runs actions on each row. Every
 * load goes through ThreadGetTaskList: SetLoading shows the overlay, and a background thread runs
 * GetTaskList. That thread requests the page named by the pager, with the trimmed search text and
 * _pageSize, then BindData moves back to the UI thread to fill gl_Main, the pager and the
 * empty-state panel. Row actions arrive through gl_Main.AcceptTask and are dispatched by action
 * name. They are checked against AuthorityManage and IsOptOtherTaskPermisstion, then either open
 * dialogs or call the web API on a worker task before reloading. The pager's CurrentPage and the
 * totalCount field are shared between the UI and the request thread, so callers set the page
 * before starting a load.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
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
using EVLAVAN.HR.Main.Template.Robot;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// The list state lives in three places: the pager holds the current page, _pageSize the
    /// requested size and totalCount the last page_count. Every reload reads them afresh.
    /// </summary>
    public class FrmForwardResumeList : FrmBaseForm
    {
        /// <summary>
        /// Starts at 20, the same as the designer's pager PageSize. It is sent with every request
        /// and passed to BindData, which writes it into the pager.
        /// </summary>
        private int _pageSize = 20;

        /// <summary>
        /// The getter reads the pager's own page size. The setter only changes _pageSize, which is
        /// the value sent with each list request.
        /// </summary>
        public int PageSize
        {
            get { return ucPage_Page.PageSize; }
            set { _pageSize = value; }
        }
        public int CurrentPage
        {
            get
            {
                // GetTaskList reads this on its background thread. Page changes must therefore
                // reach the pager before ThreadGetTaskList is called, as ucPage_Page_OnPageClick
                // and the search handlers do.
                return ucPage_Page.CurrentPage;
            }
        }

        /// <summary>
        /// Holds page_count from the last response that had a result. When a response fails or has
        /// no result, it keeps the value from the previous load.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// Setting this property writes totalCount, the same field GetTaskList fills by TryParse
        /// and passes to BindData.
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        private int successNumber = 0;

        public int SuccessNumber
        {
            get { return successNumber; }
            set { successNumber = value; }
        }

        /// <summary>
        /// The columns must exist before the grid is bound. The empty-state and loading overlays go
        /// into the same panel as the grid so they can be centred over it and brought in front of
        /// it.
        /// </summary>
        public FrmForwardResumeList()
        {
            InitializeComponent();
            CreadItem();
            ScrollbarManage.SetScrollBar(gl_Main);

            // noData and ucLoading sit beside gl_Main in pnl_content. IsShowNoData and SetLoading
            // then set their front and back order explicitly.
            pnl_content.Controls.Add(noData);
            // This first call places the panel using gl_Main's designer size, before any data has
            // arrived.
            IsShowNoData(false);
            pnl_content.Controls.Add(ucLoading);
        }
        /// <summary>
        /// Empty-state panel, one per form, placed and shown by IsShowNoData.
        /// </summary>
        private ucNoJobData noData = new ucNoJobData();
        /// <summary>
        /// Loading overlay, one per form, placed and shown by SetLoading.
        /// </summary>
        private ucLoading ucLoading = new ucLoading();
        /// <summary>
        /// In the designer this method returns before any service call.
        /// </summary>
        private void FrmForwardResumeList_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                {
                    return;
                }
                // The designer leaves the pager on page 0, so it is moved to page 1 before the
                // first request.
                ucPage_Page.CurrentPage = 1;
                // The first load starts before the AcceptTask handler is attached. This one
                // handler, attached once per Load, then serves the rows of every later bind.
                ThreadGetTaskList();

                //订阅事件
                gl_Main.AcceptTask += (s, k) =>
                {
                    // Every row action works on the selected row, so a click with no selection is
                    // ignored.
                    if (gl_Main.SelectedItem == null)
                        return;
                    // Every branch below works on this RowData object, including SetStatus, which
                    // changes its status field.
                    var currentModle = gl_Main.SelectedItem.RowData as TaskModel;
                    // k.TaskName is matched against fixed action labels. Any other value reaches
                    // default and nothing happens.
                    switch (k.TaskName)
                    {
                        case "运行记录":
                            // The run log is filtered from the task's upper execution time up to
                            // one hour past the server's current time. For example, if exe_time_up
                            // is "2024-01-01 08:00" and the server time is 10:00, the range is
                            // 08:00 to 11:00. A task that has never run (empty or unparsable
                            // exe_time_up) opens its log with no time filter (null).
                            EVLAVAN.HR.Main.Common.Robot.SingleRobotForm.GetInstance().ShowTaskRunRecordList(currentModle.task_name, 3, 0, DateTime.TryParse(currentModle.exe_time_up, out DateTime lastRun) ? new SmSelectionRange(lastRun, UserToken.ServerTimeNow.AddHours(1)) : null);
                            break;
                        case "开关状态":
                            // A status of 1 means the task is running, so the toggle asks to kill
                            // it. Any other status asks to start it.
                            var taskOptStatus = EnumTaskOptStatus.Start;
                            if (currentModle.status == 1)
                                taskOptStatus = EnumTaskOptStatus.Kill;
                            // The event args k are passed along so that, if the server refuses,
                            // SetStatus can revert the toggle held in k.Data.
                            SetStatus(currentModle, taskOptStatus, k);
                            break;
                        // This runs before the toggle changes. Setting IsCancel leaves the toggle
                        // as it was when permission is missing.
                        case "是否启动邀约":
                            var cea = k.Data as CheckedBeforeEventArgs;
                            //判断权限
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                            {
                                // The consultation dialog is modal and is disposed after it
                                // closes. The return below skips the ownership check.
                                var tip = new FrmConsultationTip();
                                tip.ShowDialog(this);
                                tip.Dispose();
                                cea.IsCancel = true;
                                return;
                            }
                            // Reached only when the enabling permission is held. When ownership
                            // also passes, the branch does nothing more and the toggle changes as
                            // clicked.
                            if (!IsOptOtherTaskPermisstion(currentModle.task_myself))
                            {
                                cea.IsCancel = true;
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                            }
                            break;
                        case "任务日志":
                            // Unlike 运行记录, the task log is opened with no time range argument.
                            EVLAVAN.HR.Main.Common.Robot.SingleRobotForm.GetInstance().ShowTaskRunRecordList(currentModle.task_name, 3);
                            break;
                        // Editing follows the ownership rule in IsOptOtherTaskPermisstion.
                        case "编辑":
                            if (IsOptOtherTaskPermisstion(currentModle.task_myself))
                            {
                                var form = new FrmForwardTask();
                                // The existing id is passed so the dialog works on that task.
                                // After OK the list is reloaded to show the change.
                                form.TaskId = currentModle.task_id;
                                if (form.ShowDialog(this) == DialogResult.OK)
                                {
                                    // A TaskId of 0 after the dialog closes is reported as an add.
                                    // Any other value is reported as an edit.
                                    string tipMsg = form.TaskId == 0 ? "添加任务成功" : "编辑任务成功";
                                    ShowSuccess(tipMsg, false);
                                    ThreadGetTaskList();
                                }
                                // The dialog is disposed whether it returned OK or not.
                                form.Dispose();
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                            }
                            break;
                        // Copying needs only the add/edit permission, whatever the owner of the
                        // source task. The copy is opened in the task dialog with IsCopy set.
                        case "复制":
                            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmShareTask))
                            {
                                var form = new FrmForwardTask();
                                form.TaskId = currentModle.task_id;
                                // IsCopy is set after TaskId, so the dialog has both the source
                                // task and the copy flag before ShowDialog.
                                form.IsCopy = true;
                                if (form.ShowDialog(this) == DialogResult.OK)
                                {
                                    string tipMsg = form.TaskId == 0 ? "添加任务成功" : "编辑任务成功";
                                    ShowSuccess(tipMsg, false);
                                    ThreadGetTaskList();
                                }
                                form.Dispose();
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                            }
                            break;
                        case "删除":

                            // Deleting first needs the same enabling permission as switching the
                            // invitation on, then passes the ownership check.
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                            {
                                var tip = new FrmConsultationTip();
                                tip.ShowDialog(this);
                                tip.Dispose();
                                return;
                            }
                            if (IsOptOtherTaskPermisstion(currentModle.task_myself))
                            {
                                // DelTask shows its own confirmation before anything is sent.
                                DelTask(currentModle.task_id);
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                            }
                            break;
                        default:
                            break;

                    }

                };
            }
            catch (Exception ex)
            {
                // Only exceptions raised while Load itself runs reach this catch. The AcceptTask
                // handler runs later, once per action, outside this try.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmForwardResumeList_Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// 判断任务权限
        /// </summary>
        /// <param name="task_myself"></param>
        /// <returns></returns>
        private bool IsOptOtherTaskPermisstion(int task_myself)
        {
            // Returns false in only two cases: another person's task without
            // RobotStartStopDeleteOtherTask, or the user's own task without
            // RobotAddEditRmShareTask. Any other task_myself value returns true. For example, the
            // user's own task passes when RobotAddEditRmShareTask is held, even without the
            // other-task permission.
            if (task_myself == (int)EnumTaskOptOther.OtherPerson && !AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotStartStopDeleteOtherTask))//他人的任务
            {
                return false;
            }
            else if (task_myself == (int)EnumTaskOptOther.Myself && !AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmShareTask))//自己的任务
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Switches a task on or off on a worker task. On success the row model is updated and the
        /// list is reloaded so the buttons show the new state. On failure the toggle passed in
        /// eventArgs.Data is flipped back on the UI thread.
        /// </summary>
        private void SetStatus(TaskModel model, EnumTaskOptStatus taskOptStatus, AcceptTaskEventArgs eventArgs)
        {
            var task = new Task(() =>
            {
                // The web call runs on the worker task, so the click handler returns before the
                // reply arrives. By then the toggle has already moved.
                var rsJson = EVLAVAN.HR._2haoZP.Common.WebApi.SwitchTask(model.task_id, taskOptStatus, EnumTaskType.Single);
                if (rsJson["status"].Value<bool>() == true)
                {
                    switch (taskOptStatus)
                    {
                        case EnumTaskOptStatus.Start:
                            // The row model is changed in place, so it shows the new state even
                            // before the reload replaces the rows.
                            model.status = 1;
                            ShowSuccess("已启动任务", false);
                            break;
                        case EnumTaskOptStatus.Kill:
                            model.status = 0;
                            ShowSuccess("已关闭任务", false);
                            break;
                        default:
                            break;
                    }
                    // Called from the worker task. This works because SetLoading marshals through
                    // Invoke.
                    ThreadGetTaskList();//重新绑定按钮状态
                }
                else
                {
                    // BeginInvoke queues the revert on the UI thread without waiting, so ShowWarn
                    // below may run before the toggle is restored.
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        var dulbtn = (eventArgs.Data as SmDuiToggleButton);
                        // The toggle has already changed in the UI, so the reverse of its current
                        // state restores what it showed before the click.
                        dulbtn.SetCheckedButNoChange(!dulbtn.Checked);
                    }));
                    ShowWarn("操作失败", false);
                }
            });
            // The task is started and not awaited, so SetStatus returns at once.
            task.Start();
        }

        /// <summary>
        /// Deletes only after the user confirms. The service call runs on a worker task.
        /// </summary>
        private void DelTask(int task_id)
        {
            // Only the OK result of this OKCancel box leads to the delete request. Any other
            // result does nothing.
            var form = new FrmMessageBox("删除操作后将无法恢复，是否确认删除？", MessageBoxButtons.OKCancel, "提示", "color:#2F2F2F;font-size:14pt;", "text-align:center;color:#4F4F4F;font-size:12pt;", MessageBoxIcon.Exclamation);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                var task = new Task(() =>
                {
                    // The id is sent as a string and the task type as an int. The reply's status
                    // decides success.
                    var opRs = EVLAVAN.HR._2haoZP.Common.WebApi.DelTask(task_id.ToString(), (int)EnumTaskType.Single);
                    if (opRs["status"].Value<bool>() == true)
                    {
                        this.ShowSuccess("删除任务成功", false);
                        // The row is removed at once so the deleted task disappears before the
                        // reload finishes. ReloadRobotTaskByToday then receives the deleted task
                        // id as its sender.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            // The row removed is whichever row is selected when this runs on the
                            // UI thread. It is not looked up by task_id.
                            gl_Main.Rows.Remove(gl_Main.SelectedItem);
                            // The reload starts next. Its SetLoading call clears the remaining
                            // rows until the new page arrives.
                            ThreadGetTaskList();
                            // The ?. call raises the event only when something has subscribed.
                            ReloadRobotTaskByToday?.Invoke(task_id, EventArgs.Empty);
                        }));
                    }
                    else
                    {
                        // On failure the grid is left untouched and no reload runs.
                        this.ShowWarn("删除任务失败", false);
                    }
                });
                task.Start();
            }
        }

        /// <summary>
        /// Raised after a successful delete, with the deleted task id as the sender.
        /// </summary>
        public event EventHandler ReloadRobotTaskByToday;
        /// <summary>
        /// 开启线程请求
        /// </summary>
        void ThreadGetTaskList()
        {
            // SetLoading uses Invoke, which needs the form's window handle. The first caller,
            // Load, runs after the handle exists.
            SetLoading(true);
            Thread tGetIdentity = new Thread(GetTaskList);
            // As a background thread, it does not keep the process alive if the application exits
            // mid-request. Each call starts its own thread, and each thread binds its own result
            // when it finishes.
            tGetIdentity.IsBackground = true;
            tGetIdentity.Start();
        }
        /// <summary>
        /// 请求任务数据
        /// </summary>
        void GetTaskList()
        {
            try
            {
                // Starting with an empty list means every path below, including an error status,
                // binds something and takes the loading overlay down.
                List<TaskModel> taskList = new List<TaskModel>();

                // The page number and search text are read from the controls on this background
                // thread, at the moment the request is built.
                var rsMsg = EVLAVAN.HR._2haoZP.Common.WebApi.GetTaskList(CurrentPage, 3, txt_search.Text.Trim(), _pageSize);
                if (rsMsg["status"].Value<bool>() == true)
                {
                    // A missing or empty result leaves taskList empty and totalCount at its
                    // previous value.
                    if (rsMsg != null && rsMsg["result"] != null && rsMsg["result"].Count() > 0)
                    {
                        // task_list is turned back into a string and deserialized into TaskModel
                        // rows by Config.JSONStringToList.
                        taskList = Config.JSONStringToList<TaskModel>(rsMsg["result"]["task_list"].ToString());
                        // page_count is parsed straight into the backing field. If it does not
                        // parse, the count stays 0.
                        TotalCount = 0;
                        int.TryParse(rsMsg["result"]["page_count"].ToString(), out totalCount);

                        if (taskList != null && taskList.Count > 0)
                            taskList.ForEach(p => p.type = (int)EnumTaskType.Single);
                    }
                }
                else
                {
                    // An error status shows the server's message, then falls through to bind the
                    // empty list.
                    ShowError(rsMsg["message"].ToString(), false);
                }
                // Runs for both outcomes. BindData moves itself to the UI thread.
                BindData(taskList, totalCount, _pageSize);
            }
            catch (Exception ex)
            {
                ShowError("加载列表失败", false);
                // The log prefix here is FrmListTask:GetTaskList, which is the text to search for
                // when tracing failures of this method.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmListTask:GetTaskList" + ex.ToString());
                // An empty list takes the loading overlay down and shows the no-data panel.
                BindData(new List<TaskModel>(), totalCount, _pageSize);
            }
        }

        /// <summary>
        /// Matches BindData's signature so BindData can pass itself to Invoke.
        /// </summary>
        private delegate void DGBindData(List<TaskModel> taskList, int allCount, int pageSize);
        /// <summary>
        /// Called from the worker thread, so it re-enters itself on the UI thread. If the form was
        /// closed while the request was running, it returns without touching any control.
        /// </summary>
        private void BindData(List<TaskModel> taskList, int allCount, int pageSize)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke blocks the request thread until the bind has finished on the UI
                    // thread. This thread's call then returns without running the else branch
                    // itself.
                    this.Invoke(new DGBindData(this.BindData), new object[] { taskList, allCount, pageSize });
                }
                else
                {
                    if (!this.IsHandleCreated || this.IsDisposed || this.Disposing)
                    {
                        return;
                    }
                    // Hover handlers are attached to the row controls that DataBind creates. They
                    // are wired after each bind by BindRowControlEvent.
                    gl_Main.Rows.Clear();
                    // The new list replaces DataSource. DataBind then builds one row per TaskModel
                    // using the columns from CreadItem.
                    gl_Main.DataSource = taskList;
                    gl_Main.DataBind();
                    // Reads the field rather than allCount. Both callers pass that same field, so
                    // the values agree.
                    gl_Main.RowCount = totalCount;
                    // This code is already on the UI thread, so SetLoading's Invoke runs its body
                    // at once. Hiding the overlay does not clear the rows just bound.
                    SetLoading(false);
                    if (taskList != null && taskList.Count > 0)
                    {
                        gl_Main.Visible = true;
                        // BringToFront puts the grid above both overlays in pnl_content when there
                        // are rows.
                        gl_Main.BringToFront();

                        IsShowNoData(false);
                        BindRowControlEvent();
                    }
                    else
                    {
                        // With no rows the grid is left empty and noData is brought in front of
                        // it.
                        IsShowNoData(true);
                    }


                    // The pager is refreshed from the returned page count and the requested page
                    // size, so it matches the list just shown.
                    ucPage_Page.CurrentPage = CurrentPage;
                    ucPage_Page.PageSize = pageSize;
                    ucPage_Page.TotalCount = allCount;
                    // Repaints the grid after all row and pager changes.
                    gl_Main.Refresh();
                }
            }
            catch (System.Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmPositionList_TaskList:BindData:" + ex.ToString());
            }
        }
        /// <summary>
        /// 是否显示为空
        /// </summary>
        /// <param name="visible"></param>
        private void IsShowNoData(bool visible)
        {
            // The panel is centred over the grid body below the header. For example, with the
            // designer grid of 900 by 350, ColumnHeight 30 and a 200 by 100 panel, x = (900 - 200)
            // / 2 = 350 and y = (350 - 100) / 2 + 30 = 155.
            noData.Location = new Point(
                (gl_Main.Width - noData.Width) / 2,
                (gl_Main.Height - noData.Height) / 2 + gl_Main.ColumnHeight
            );
            noData.Visible = visible;
            // The message and jump setting are reset on every call, so the panel shows this list's
            // text whenever it is visible.
            noData.Msg = "暂无任务！";
            noData.IsShowJump = false;
            // Brought to the front even when hidden, so it is already above the grid when it is
            // next shown.
            noData.BringToFront();
            noData.Refresh();
        }
        /// <summary>
        /// Always runs through Invoke, so it can be called from any thread once the handle exists.
        /// Showing the overlay also clears the current rows.
        /// </summary>
        private void SetLoading(bool visible)
        {
            Invoke(new Action(() =>
            {
                // Centres the overlay in the area below a 30 px header band. For example, with a
                // grid height of 350 and an overlay height of 100, y = (350 - 100 - 30) / 2 + 30 =
                // 140.
                ucLoading.Location = new Point(
                    (gl_Main.Width - ucLoading.Width) / 2,
                    (gl_Main.Height - ucLoading.Height - 30) / 2 + 30
                );
                ucLoading.Visible = visible;

                if (visible)
                {
                    gl_Main.Rows.Clear();
                    ucLoading.BringToFront();
                }
                else
                    ucLoading.SendToBack();
            }));
        }
        /// <summary>
        /// 创建列表
        /// </summary>
        private void CreadItem()
        {
            try
            {
                // Columns are built here and not in InitializeComponent. Each gets a header Item
                // with the same bold 12 px font and dark colour.
                DSkinGridListColumn dSkinGridListColumn1 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn2 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn3 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn4 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn5 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn7 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn9 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn10 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn11 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn12 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn13 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn14 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn15 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn16 = new DSkinGridListColumn();

                #region 选择列
                //
                // dSkinGridListColumn1
                //
                dSkinGridListColumn1.DockStyle = DockStyle.None;
                // The selection column is 50 px wide, with no header text or data.
                dSkinGridListColumn1.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn1.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn1.Item.Location = new Point(20, 0);
                dSkinGridListColumn1.Item.Name = "";
                dSkinGridListColumn1.Item.Size = new Size(50, 28);
                dSkinGridListColumn1.Item.Text = "";
                dSkinGridListColumn1.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn1.MaxWidth = 50;
                dSkinGridListColumn1.Name = "";
                dSkinGridListColumn1.Visble = true;
                dSkinGridListColumn1.Width = 50;
                dSkinGridListColumn1.DataPropertyName = "";
                // Visble is set to true and then false, so only the final false takes effect.
                dSkinGridListColumn1.Visble = false;
                #endregion

                #region 隐藏列
                //
                // dSkinGridListColumn13
                //
                dSkinGridListColumn13.DockStyle = DockStyle.None;
                dSkinGridListColumn13.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn13.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn13.Item.Location = new Point(20, 0);
                dSkinGridListColumn13.Item.Size = new Size(50, 28);
                dSkinGridListColumn13.Item.Text = "";
                dSkinGridListColumn13.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn13.MaxWidth = 50;
                dSkinGridListColumn13.Name = "";
                dSkinGridListColumn13.Visble = true;
                dSkinGridListColumn13.Width = 50;
                dSkinGridListColumn13.DataPropertyName = "";
                dSkinGridListColumn13.Visble = false;
                //
                // dSkinGridListColumn14
                //
                dSkinGridListColumn14.DockStyle = DockStyle.None;
                dSkinGridListColumn14.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn14.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn14.Item.Location = new Point(20, 0);
                dSkinGridListColumn14.Item.Size = new Size(50, 28);
                dSkinGridListColumn14.Item.Text = "";
                dSkinGridListColumn14.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn14.MaxWidth = 50;
                dSkinGridListColumn14.Name = "";
                dSkinGridListColumn14.Visble = true;
                dSkinGridListColumn14.Width = 50;
                dSkinGridListColumn14.DataPropertyName = "";
                dSkinGridListColumn14.Visble = false;
                //
                // dSkinGridListColumn15
                //
                dSkinGridListColumn15.DockStyle = DockStyle.None;
                dSkinGridListColumn15.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn15.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn15.Item.Location = new Point(20, 0);
                dSkinGridListColumn15.Item.Size = new Size(50, 28);
                dSkinGridListColumn15.Item.Text = "";
                dSkinGridListColumn15.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn15.MaxWidth = 50;
                dSkinGridListColumn15.Name = "";
                dSkinGridListColumn15.Visble = true;
                dSkinGridListColumn15.Width = 50;
                dSkinGridListColumn15.DataPropertyName = "";
                dSkinGridListColumn15.Visble = false;
                //
                // dSkinGridListColumn16
                //
                dSkinGridListColumn16.DockStyle = DockStyle.None;
                dSkinGridListColumn16.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn16.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn16.Item.Location = new Point(20, 0);
                dSkinGridListColumn16.Item.Size = new Size(50, 28);
                dSkinGridListColumn16.Item.Text = "";
                dSkinGridListColumn16.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn16.MaxWidth = 50;
                dSkinGridListColumn16.Name = "";
                dSkinGridListColumn16.Visble = true;
                dSkinGridListColumn16.Width = 50;
                dSkinGridListColumn16.DataPropertyName = "";
                dSkinGridListColumn16.Visble = false;
                #endregion

                #region 状态列
                //
                // dSkinGridListColumn2
                //
                dSkinGridListColumn2.DataPropertyName = "";
                dSkinGridListColumn2.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn2.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                // Visible header positions run left to right, each Location.X being the previous
                // one plus its width: 0 + 135 = 135, 135 + 105 = 240, 240 + 92 = 332, 332 + 118 =
                // 450, 450 + 118 = 568, 568 + 90 = 658, 658 + 55 = 713, 713 + 78 = 791, and 791 +
                // 100 = 891, inside the 900 px grid. Changing one width means shifting every later
                // X.
                dSkinGridListColumn2.Item.Location = new Point(0, 0);
                dSkinGridListColumn2.Item.Name = "";
                dSkinGridListColumn2.Item.Size = new Size(135, 28);
                dSkinGridListColumn2.Item.Text = "状态";
                dSkinGridListColumn2.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // The 20 px left padding applies only to this header.
                dSkinGridListColumn2.Item.TextInnerPadding = new Padding(20, 0, 0, 0);
                dSkinGridListColumn2.Name = "状态";
                dSkinGridListColumn2.Visble = true;
                dSkinGridListColumn2.Width = 135;
                // Has no DataPropertyName. The cell template reads what it needs from the row
                // itself.
                dSkinGridListColumn2.CellTemplate = typeof(tempLable);
                #endregion

                #region 来源列
                //
                // dSkinGridListColumn3
                //
                dSkinGridListColumn3.DataPropertyName = "card_type";
                dSkinGridListColumn3.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn3.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn3.Item.Location = new Point(135, 0);
                dSkinGridListColumn3.Item.Name = "";
                dSkinGridListColumn3.Item.Size = new Size(105, 28);
                dSkinGridListColumn3.Item.Text = "来源";
                dSkinGridListColumn3.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn3.MaxWidth = 105;
                dSkinGridListColumn3.Name = "来源";
                dSkinGridListColumn3.Visble = true;
                dSkinGridListColumn3.Width = 105;
                dSkinGridListColumn3.CellTemplate = typeof(tempResumeSource);
                #endregion

                #region 接收方向
                //
                // dSkinGridListColumn4
                //
                dSkinGridListColumn4.DataPropertyName = "search_name";
                dSkinGridListColumn4.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn4.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn4.Item.Location = new Point(240, 0);
                dSkinGridListColumn4.Item.Name = "";
                dSkinGridListColumn4.Item.Size = new Size(92, 28);
                dSkinGridListColumn4.Item.Text = "接收方向";
                dSkinGridListColumn4.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn4.MaxWidth = 92;
                dSkinGridListColumn4.Name = "接收方向";
                dSkinGridListColumn4.Visble = true;
                dSkinGridListColumn4.Width = 92;
                dSkinGridListColumn4.CellTemplate = typeof(temReceivDirect);
                #endregion

                #region 执行时间
                //
                // dSkinGridListColumn5
                //
                dSkinGridListColumn5.DataPropertyName = "exe_time_up";
                dSkinGridListColumn5.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn5.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn5.Item.Location = new Point(332, 0);
                dSkinGridListColumn5.Item.Name = "";
                dSkinGridListColumn5.Item.Size = new Size(118, 28);
                dSkinGridListColumn5.Item.Text = "执行时间";
                dSkinGridListColumn5.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn5.MaxWidth = 118;
                dSkinGridListColumn5.Name = "执行时间";
                dSkinGridListColumn5.Visble = true;
                dSkinGridListColumn5.Width = 118;
                dSkinGridListColumn5.CellTemplate = typeof(tempExecutTime);
                #endregion

                #region 创建时间
                //
                // dSkinGridListColumn7
                //
                dSkinGridListColumn7.DataPropertyName = "add_time";
                dSkinGridListColumn7.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn7.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn7.Item.Location = new Point(450, 0);
                dSkinGridListColumn7.Item.Name = "";
                dSkinGridListColumn7.Item.Size = new Size(118, 28);
                dSkinGridListColumn7.Item.Text = "创建时间";
                dSkinGridListColumn7.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn7.MaxWidth = 118;
                dSkinGridListColumn7.Name = "创建时间";
                dSkinGridListColumn7.Visble = true;
                dSkinGridListColumn7.Width = 118;
                // The creation-time cell reuses a label template from the recruitment grid
                // namespace rather than a robot template.
                dSkinGridListColumn7.CellTemplate = typeof(EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow.Interview_lable);
                #endregion

                #region 周期
                //
                // dSkinGridListColumn9
                //
                dSkinGridListColumn9.DataPropertyName = "exe_frequency";
                dSkinGridListColumn9.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn9.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn9.Item.Location = new Point(568, 0);
                dSkinGridListColumn9.Item.Name = "";
                dSkinGridListColumn9.Item.Size = new Size(90, 28);
                dSkinGridListColumn9.Item.Text = "周期";
                dSkinGridListColumn9.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn9.MaxWidth = 90;
                dSkinGridListColumn9.Name = "周期";
                dSkinGridListColumn9.Visble = true;
                dSkinGridListColumn9.Width = 90;
                dSkinGridListColumn9.CellTemplate = typeof(tempCycle);
                #endregion

                #region 头像列
                //
                // dSkinGridListColumn10
                //
                dSkinGridListColumn10.DataPropertyName = "Head";
                dSkinGridListColumn10.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn10.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn10.Item.Location = new Point(658, 0);
                dSkinGridListColumn10.Item.Name = "";
                dSkinGridListColumn10.Item.Size = new Size(55, 28);
                dSkinGridListColumn10.Item.Text = "头像";
                dSkinGridListColumn10.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn10.MaxWidth = 55;
                dSkinGridListColumn10.Name = "头像";
                dSkinGridListColumn10.Visble = true;
                dSkinGridListColumn10.Width = 55;
                dSkinGridListColumn10.CellTemplate = typeof(tempHead);
                #endregion

                #region 开关状态
                //
                // dSkinGridListColumn11
                //
                dSkinGridListColumn11.DataPropertyName = "IsOpen";
                dSkinGridListColumn11.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn11.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn11.Item.Location = new Point(713, 0);
                dSkinGridListColumn11.Item.Name = "";
                dSkinGridListColumn11.Item.Size = new Size(78, 28);
                dSkinGridListColumn11.Item.Text = "开关状态";
                dSkinGridListColumn11.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn11.MaxWidth = 78;
                dSkinGridListColumn11.Name = "开关状态";
                dSkinGridListColumn11.Visble = true;
                dSkinGridListColumn11.Width = 78;
                // Bound to IsOpen. Its toggle is the control that the 开关状态 and 是否启动邀约 actions
                // receive through AcceptTaskEventArgs.Data.
                dSkinGridListColumn11.CellTemplate = typeof(tempTaskStatus);
                #endregion
                #region 操作列
                //
                // dSkinGridListColumn12
                //
                dSkinGridListColumn12.DataPropertyName = "task_id";
                dSkinGridListColumn12.Item.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                dSkinGridListColumn12.Item.ForeColor = ColorTranslator.FromHtml("#FF2F2F2F");
                dSkinGridListColumn12.Item.Location = new Point(791, 0);
                dSkinGridListColumn12.Item.Name = "";
                dSkinGridListColumn12.Item.Size = new Size(100, 28);
                dSkinGridListColumn12.Item.Text = "操作";
                dSkinGridListColumn12.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn12.MaxWidth = 100;
                dSkinGridListColumn12.Name = "操作";
                dSkinGridListColumn12.Visble = true;
                dSkinGridListColumn12.Width = 100;
                dSkinGridListColumn12.CellTemplate = typeof(tempOpt);
                #endregion

                // The order here sets the order of cells in each row. The hover handlers look up
                // the operation cell by its position, so changing the order breaks them.
                gl_Main.Columns.AddRange(new DSkin.Controls.DSkinGridListColumn[] {
                dSkinGridListColumn1,
                dSkinGridListColumn2,
                dSkinGridListColumn3,
                dSkinGridListColumn4,
                dSkinGridListColumn5,
                dSkinGridListColumn7,
                dSkinGridListColumn9,
                dSkinGridListColumn10,
                dSkinGridListColumn11,
                dSkinGridListColumn12,
                dSkinGridListColumn13,
                dSkinGridListColumn14,
                dSkinGridListColumn15,
                dSkinGridListColumn16 });
            }
            catch (Exception ex)
            {
                // AddRange is the last step, so an exception before it leaves the grid with no
                // columns at all.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmForwardResumeList_TaskList:CreadItem:" + ex.ToString());
            }
        }
        /// <summary>
        /// Runs after each bind, because rebinding creates new row controls without these handlers.
        /// </summary>
        private void BindRowControlEvent()
        {
            // Walks every row bound by the last DataBind.
            for (int i = 0; i < gl_Main.Rows.Count; i++)
            {
                gl_Main.Rows[i].RowControl.MouseEnter += RowControl_MouseEnter;
                gl_Main.Rows[i].RowControl.MouseLeave += RowControl_MouseLeave;
            }
        }

        private void RowControl_MouseEnter(object sender, EventArgs e)
        {
            // Senders that are not a DuiBaseControl are ignored.
            var row = sender as DuiBaseControl;
            if (row != null)
            {
                // Index 8 is the ninth visible cell. With column 1 hidden, that is the 操作 column
                // (dSkinGridListColumn12). Adding or reordering visible columns before it moves
                // the index.
                var temOpt = row.VisibleControls[8] as tempOpt;
                if (temOpt != null)
                {
                    // Shows that row's action controls while the pointer is over it.
                    temOpt.SetIsShowOptCtrl(true);
                }
            }
        }

        private void RowControl_MouseLeave(object sender, EventArgs e)
        {
            var row = sender as DuiBaseControl;
            if (row != null)
            {
                // Uses the same index 8 as RowControl_MouseEnter, so the two must change together.
                var temOpt = row.VisibleControls[8] as tempOpt;
                if (temOpt != null)
                {
                    // Hides the row's action controls again when the pointer leaves.
                    temOpt.SetIsShowOptCtrl(false);
                }
            }
        }

        /// <summary>
        /// The pager's page size argument is not used here. The request keeps sending _pageSize.
        /// </summary>
        private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
        {
            try
            {
                // The page is stored in the pager first, because GetTaskList reads it from there.
                ucPage_Page.CurrentPage = selectPage;
                ThreadGetTaskList();
            }
            catch (System.Exception ex)
            {
                // Errors are only logged, and the list stays as it was.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmForwardResumeList：ucPage_Page_OnPageClick：" + ex.ToString());
            }
        }

        /// <summary>
        /// Adding needs the add/edit permission. The list reloads only when the dialog returns OK.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Unlike edit, adding checks only this permission. A new task has no owner to test.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmShareTask))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return;
            }
            // No TaskId is assigned here, unlike the edit and copy branches of the row handler.
            FrmForwardTask form = new FrmForwardTask();

            if (form.ShowDialog(this) == DialogResult.OK)
            {
                string tipMsg = form.TaskId == 0 ? "添加任务成功" : "编辑任务成功";
                ShowSuccess(tipMsg, false);
                ThreadGetTaskList();


            }
            // The dialog is disposed after it closes, whatever it returned.
            form.Dispose();
        }

        /// <summary>
        /// Wired to gl_Main.MouseEnter in InitializeComponent. With an empty body, entering the
        /// grid has no effect here.
        /// </summary>
        private void gl_Main_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter runs the search from page 1 with the trimmed search text.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a search. Other keys go on to the text box as usual.
            if (e.KeyCode == Keys.Return)
            {
                ucPage_Page.CurrentPage = 1;
                ThreadGetTaskList();
            }
        }

        /// <summary>
        /// The search icon runs the same reset-and-reload as pressing Return.
        /// </summary>
        private void txt_search_ButtonClick(object sender, EventArgs e)
        {
            ucPage_Page.CurrentPage = 1;
            ThreadGetTaskList();
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs in every case, after the container check.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: pnl_main holds the add button, search box, pager and pnl_content, which
        /// in turn holds gl_Main. It also wires the search, pager, add, grid MouseEnter and Load
        /// handlers. The grid's own paging is off (EnablePage false), so ucPage_Page drives paging,
        /// starting at page 0 with size 20 until Load moves it to page 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmForwardResumeList));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.txt_search = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.ucPage_Page = new EVLAVAN.HR.Main.usContrl.ucPage2();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.gl_Main = new DSkin.Controls.DSkinGridList();
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gl_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.txt_search);
            this.pnl_main.Controls.Add(this.ucPage_Page);
            this.pnl_main.Controls.Add(this.btn_add);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(940, 460);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BitmapCache = false;
            this.txt_search.ClearButtonHover = null;
            this.txt_search.ClearButtonNor = null;
            this.txt_search.ClearButtonWith = 30;
            this.txt_search.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_search.DuiBackgroundRender.Radius = 2;
            this.txt_search.DuiBackgroundRender.RenderBorders = true;
            this.txt_search.Icon = global::EVLAVAN.HR.Main.Properties.Resources.搜索nor;
            this.txt_search.IconCursor = System.Windows.Forms.Cursors.Hand;
            this.txt_search.IconDock = System.Windows.Forms.DockStyle.Right;
            this.txt_search.IconHover = global::EVLAVAN.HR.Main.Properties.Resources.搜索hov;
            this.txt_search.IconWidth = 30;
            this.txt_search.IsShowClear = false;
            this.txt_search.IsShowSplitters = false;
            this.txt_search.Location = new System.Drawing.Point(122, 20);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_search.RightBottom")));
            this.txt_search.Size = new System.Drawing.Size(180, 26);
            this.txt_search.SplittersColor = System.Drawing.Color.Empty;
            this.txt_search.SplittersHeight = 12;
            this.txt_search.TabIndex = 165;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_search.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_search.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "状态";
            this.txt_search.ButtonClick += new System.EventHandler(this.txt_search_ButtonClick);
            this.txt_search.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_search_KeyDown);
            // 
            // ucPage_Page
            // 
            this.ucPage_Page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPage_Page.BackColor = System.Drawing.Color.Transparent;
            this.ucPage_Page.BitmapCache = false;
            this.ucPage_Page.CurrentPage = 0;
            this.ucPage_Page.Location = new System.Drawing.Point(21, 419);
            this.ucPage_Page.Name = "ucPage_Page";
            this.ucPage_Page.Page = 0;
            this.ucPage_Page.PageSize = 20;
            this.ucPage_Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPage_Page.RightBottom")));
            this.ucPage_Page.Size = new System.Drawing.Size(899, 30);
            this.ucPage_Page.TabIndex = 162;
            this.ucPage_Page.TotalCount = 0;
            this.ucPage_Page.OnPageClick += new EVLAVAN.HR.Main.usContrl.ucPage2.OnPageClickEventHandler(this.ucPage_Page_OnPageClick);
            // 
            // btn_add
            // 
            this.btn_add.AdaptImage = true;
            this.btn_add.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = false;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.HoverTextColor = System.Drawing.Color.White;
            this.btn_add.Icon = null;
            this.btn_add.IconLocationType = 1;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 0;
            this.btn_add.IconToTextPadding = 0;
            this.btn_add.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(20, 20);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.White;
            this.btn_add.Radius = 4;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(90, 26);
            this.btn_add.TabIndex = 155;
            this.btn_add.Text = "";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.gl_Main);
            this.pnl_content.Location = new System.Drawing.Point(20, 60);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(900, 350);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "";
            // 
            // gl_Main
            // 
            this.gl_Main.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.BackPageButton.Location = new System.Drawing.Point(744, 4);
            this.gl_Main.BackPageButton.Name = "";
            this.gl_Main.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.BackPageButton.Radius = 0;
            this.gl_Main.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gl_Main.BackPageButton.Text = "";
            this.gl_Main.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Borders.AllColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.AllWidth = 0;
            this.gl_Main.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.BottomWidth = 0;
            this.gl_Main.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.LeftWidth = 0;
            this.gl_Main.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.RightWidth = 0;
            this.gl_Main.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.TopWidth = 0;
            this.gl_Main.ColumnHeaderBrush = this.dSkinLinearGradientBrush1;
            this.gl_Main.ColumnHeaderHoverBrush = this.dSkinLinearGradientBrush1;
            this.gl_Main.ColumnHeaderPressBrush = this.dSkinLinearGradientBrush1;
            this.gl_Main.ColumnHeight = 30;
            this.gl_Main.ColumnWidthCanChange = false;
            this.gl_Main.DoubleItemsBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.gl_Main.EnabledOrder = false;
            this.gl_Main.EnablePage = false;
            this.gl_Main.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.FirstPageButton.Location = new System.Drawing.Point(696, 4);
            this.gl_Main.FirstPageButton.Name = "";
            this.gl_Main.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.FirstPageButton.Radius = 0;
            this.gl_Main.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.FirstPageButton.Text = "";
            this.gl_Main.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gl_Main.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.gl_Main.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gl_Main.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gl_Main.GoPageButton.Name = "";
            this.gl_Main.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.GoPageButton.Radius = 0;
            this.gl_Main.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.GoPageButton.Text = "";
            this.gl_Main.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.GridLineColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.GridLineShowMode = DSkin.Controls.GridLineShowModes.None;
            this.gl_Main.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.gl_Main.HeaderForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.gl_Main.HoverItemsBackColor = System.Drawing.Color.FromArgb(235, 244, 255);
            this.gl_Main.HScrollBar.AutoSize = false;
            this.gl_Main.HScrollBar.Fillet = true;
            this.gl_Main.HScrollBar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.HScrollBar.Location = new System.Drawing.Point(0, 391);
            this.gl_Main.HScrollBar.Maximum = 356;
            this.gl_Main.HScrollBar.Name = "";
            this.gl_Main.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gl_Main.HScrollBar.ScrollBarLenght = 429;
            this.gl_Main.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gl_Main.HScrollBar.Size = new System.Drawing.Size(900, 12);
            this.gl_Main.HScrollBar.Visible = false;
            this.gl_Main.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.LastPageButton.Location = new System.Drawing.Point(852, 4);
            this.gl_Main.LastPageButton.Name = "";
            this.gl_Main.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.LastPageButton.Radius = 0;
            this.gl_Main.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.LastPageButton.Text = "";
            this.gl_Main.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Location = new System.Drawing.Point(0, 0);
            this.gl_Main.Name = "gl_Main";
            this.gl_Main.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.NextPageButton.Location = new System.Drawing.Point(798, 4);
            this.gl_Main.NextPageButton.Name = "";
            this.gl_Main.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.NextPageButton.Radius = 0;
            this.gl_Main.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gl_Main.NextPageButton.Text = "";
            this.gl_Main.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.RowHeight = 40;
            this.gl_Main.SelectedItem = null;
            this.gl_Main.SelectedItemsBackColor = System.Drawing.Color.FromArgb(235, 244, 255);
            this.gl_Main.SingleItemsBackColor = System.Drawing.Color.White;
            this.gl_Main.Size = new System.Drawing.Size(900, 350);
            this.gl_Main.TabIndex = 150;
            this.gl_Main.Text = "";
            this.gl_Main.VScrollBar.AutoSize = false;
            this.gl_Main.VScrollBar.BitmapCache = true;
            this.gl_Main.VScrollBar.Fillet = true;
            this.gl_Main.VScrollBar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.VScrollBar.LargeChange = 1000;
            this.gl_Main.VScrollBar.Location = new System.Drawing.Point(887, 1);
            this.gl_Main.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gl_Main.VScrollBar.Maximum = 10000;
            this.gl_Main.VScrollBar.Name = "";
            this.gl_Main.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gl_Main.VScrollBar.Size = new System.Drawing.Size(12, 317);
            this.gl_Main.VScrollBar.SmallChange = 500;
            this.gl_Main.VScrollBar.Visible = false;
            this.gl_Main.MouseEnter += new System.EventHandler(this.gl_Main_MouseEnter);
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(238, 238, 238);
            blendColor1.Position = 1F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1});
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // FrmForwardResumeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmForwardResumeList";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmForwardResumeList_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gl_Main)).EndInit();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
        /// <summary>
        /// Holds gl_Main. The constructor adds the noData and ucLoading overlays here so they share
        /// the grid's coordinates.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_content;
        private EVLAVAN.HR.Controls.SmButton btn_add;
        /// <summary>
        /// The source of the page number for every request, and the target of the page and count
        /// values written by BindData.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucPage2 ucPage_Page;
        /// <summary>
        /// Columns come from CreadItem and rows from BindData. AcceptTask is the single entry point
        /// for row actions.
        /// </summary>
        private DSkin.Controls.DSkinGridList gl_Main;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        /// <summary>
        /// Its trimmed text is the search term GetTaskList sends with each request.
        /// </summary>
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_search;
    }
}
