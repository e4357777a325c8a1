/*
 * Shows the mail-collecting robot tasks in a paged grid and lets the user search, add, edit, copy,
 * switch on or off, delete, and open a task's run log. A load starts on the UI thread:
 * ThreadGetTaskList shows the spinner and starts a worker that runs GetTaskList. GetTaskList calls
 * WebApi.GetTaskList and hands the result to BindData, which moves onto the UI thread, rebinds the
 * grid, updates the pager and attaches the row hover handlers. The pager's CurrentPage, the
 * _pageSize field and totalCount are the state shared across loads, so search and page clicks set
 * the pager's page before they reload. Row actions arrive through the grid's single AcceptTask
 * handler, which checks permissions before the dialogs or the server calls that run on a Task.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using EVLAVAN.HR.Main.Template.Robot;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// Window listing the mail-collecting robot tasks (taskType 1) one page at a time. List loads
    /// run on a worker thread and are marshalled back to the UI thread before any grid control is
    /// touched.
    /// </summary>
    public class FrmSaveMailList : FrmBaseForm
    {
        /// <summary>
        /// Page size sent to the server. The getter of PageSize reads the pager, but the setter
        /// writes only this field, so setting PageSize does not change what the pager reports until
        /// the next bind copies this value into it.
        /// </summary>
        private int _pageSize = 20;

        public int PageSize
        {
            get { return ucPage_Page.PageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Read from the pager, so it is the pager that holds which page is loaded; the load
        /// handler, page clicks and BindData all set or reuse the pager's value.
        /// </summary>
        public int CurrentPage
        {
            get { return ucPage_Page.CurrentPage; }
        }

        /// <summary>
        /// Filled by int.TryParse from the server's count. The backing field is passed by ref, so
        /// the value is zero when parsing fails.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// Reads and writes the same field that GetTaskList fills by ref, so a value stored here is
        /// what the next bind passes to the grid and the pager whenever the server response carries
        /// no data.
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        private int successNumber;
        public int SuccessNumber
        {
            get { return successNumber; }
            set { successNumber = value; }
        }

        /// <summary>
        /// Raised after a delete succeeds, with the deleted task id boxed as the sender instead of
        /// this form.
        /// </summary>
        public event EventHandler ReloadRobotTaskByToday;

        /// <summary>
        /// One panel is created per form and reused for every load; IsShowNoData only moves it,
        /// relabels it and shows or hides it.
        /// </summary>
        ucNoJobData noData = new ucNoJobData();
        /// <summary>
        /// One spinner is shared by every load. SetLoading moves it, toggles its visibility and
        /// changes its z-order, so when two loads overlap, the first BindData to run hides it for
        /// both.
        /// </summary>
        ucLoading ucLoading = new ucLoading();

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private EVLAVAN.HR.Controls.SmButton btn_add;
        /// <summary>
        /// The pager is the only store of the current page: every request reads its CurrentPage,
        /// and every bind writes back its page, page size and total.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucPage2 ucPage_Page;
        /// <summary>
        /// The columns are added in code by CreadItem, not by the designer, and the rows are
        /// cleared and rebuilt on every bind.
        /// </summary>
        private DSkin.Controls.DSkinGridList gl_Main;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_search;

        /// <summary>
        /// The column set is built before the scrollbar is set up. The empty-result panel and the
        /// loading panel are added to pnl_content at runtime so they sit over the grid.
        /// </summary>
        public FrmSaveMailList()
        {
            // Must run first, because CreadItem, SetScrollBar and the panel additions below all
            // use gl_Main and pnl_content, which it creates.
            InitializeComponent();
            // Columns are in place before any bind; each column's DataPropertyName names the
            // TaskModel property it shows.
            CreadItem();
            ScrollbarManage.SetScrollBar(gl_Main);
            pnl_content.Controls.Add(noData);
            // Runs after the panel is added, so the panel is placed against the grid's designed
            // 1000×350 size and starts hidden.
            IsShowNoData(false);
            // The spinner is added last. SetLoading positions it and brings it to the front once a
            // load starts.
            pnl_content.Controls.Add(ucLoading);
        }

        /// <summary>
        /// Starts the first load and then attaches the one handler for all row actions. If anything
        /// throws before the attach, the exception is only logged and the grid has no action
        /// handler.
        /// </summary>
        private void FrmSaveMailList_Load(object sender, EventArgs e)
        {
            try
            {
                // Nothing loads and no row handler is attached in the designer.
                if (DesignMode) return;

                // The designer leaves the pager on page 0, so the first request asks for page 1.
                this.ucPage_Page.CurrentPage = 1;
                // Returns at once; the rows arrive later through BindData on the UI thread.
                ThreadGetTaskList();

                // One handler takes every cell action in the grid and tells them apart by
                // TaskName. It acts on the selected row, so an action with no selected row does
                // nothing.
                gl_Main.AcceptTask += (s, k) =>
                {
                    if (gl_Main.SelectedItem == null) return;
                    // The list passed to DataSource holds only TaskModel items, so this cast reads
                    // the row's task.
                    var model = gl_Main.SelectedItem.RowData as TaskModel;

                    // A TaskName that matches no case falls through the switch and nothing
                    // happens.
                    switch (k.TaskName)
                    {
                        // The run-record range starts at the task's last run and ends one hour
                        // past server time. A task that has never run (empty or unparsable
                        // exe_time_up) opens its log with no time filter (null).
                        case ConstTask.Task_OpenLog:
                            SmSelectionRange selectionRange = null;
                            if (DateTime.TryParse(model.exe_time_up, out DateTime lastRun))
                            {
                                selectionRange = new SmSelectionRange();
                                selectionRange.Start = lastRun;
                                // Example: for a last run at 09:00 and a server clock of 14:20,
                                // the range runs from 09:00 to 15:20.
                                selectionRange.End = UserToken.ServerTimeNow.AddHours(1);
                            }
                            // The task name is passed with the values 1 and 0 as they stand. The
                            // Task_LogView case passes only the name and 1, so it opens the log
                            // with no range.
                            SingleRobotForm.GetInstance().ShowTaskRunRecordList(model.task_name, 1, 0, selectionRange);
                            break;

                        case DuiGridListColumn.ItemEvent.PlayStop:
                            // A task with status 1 is switched off; any other status is switched
                            // on.
                            var taskOptStatus = EnumTaskOptStatus.start;
                            if (model.status == 1)
                                taskOptStatus = EnumTaskOptStatus.stop;
                            // Returns at once. The server call and the row update happen on a
                            // Task, and k goes along so that the toggle can be turned back if the
                            // server refuses.
                            this.SetStatus(model, taskOptStatus, k);
                            break;

                        // Raised before the toggle changes. Setting IsCancel on the
                        // CheckedBeforeEventArgs in k.Data keeps the toggle's old state when a
                        // permission check fails.
                        case DuiGridListColumn.ItemEvent.CheckChanging:
                            // The cancel flag is set on this args object in place, so both checks
                            // must decide before the handler returns, which is why neither runs on
                            // a Task.
                            var args = k.Data as CheckedBeforeEventArgs;
                            // A missing enabling permission shows the consultation dialog rather
                            // than a warning, and stops before the per-task check.
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                            {
                                var mfc = new Forms.Team.FrmConsultationTip();
                                // The dialog is modal over this form and is disposed as soon as it
                                // closes; its result is not read.
                                mfc.ShowDialog(this);
                                mfc.Dispose();

                                args.IsCancel = true;
                                return;
                            }
                            // Ownership is judged from the row's task_myself value;
                            // IsOptOtherTaskPermisstion holds the rule.
                            if (!IsOptOtherTaskPermisstion(model.task_myself))
                            {
                                args.IsCancel = true;
                                ShowWarn(AuthorityManage.NoAuthorityMsg);
                            }
                            break;

                        case ConstTask.Task_LogView:
                            SingleRobotForm.GetInstance().ShowTaskRunRecordList(model.task_name, 1);
                            break;

                        case ConstTask.Task_Edit:
                            if (IsOptOtherTaskPermisstion(model.task_myself))
                            {
                                var frm = new FrmSaveEmailTask();
                                frm.TaskId = model.task_id;
                                // The dialog loads the task from TaskId. Any result other than OK
                                // leaves the list as it is, with no message and no reload.
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    // After an edit the dialog's TaskId is still the edited id, so
                                    // this branch shows the edit message; "保存成功" appears only if
                                    // the dialog sets TaskId back to 0.
                                    var msg = frm.TaskId == 0 ? "保存成功" : "编辑成功";
                                    ShowSuccess(msg);
                                    ThreadGetTaskList();
                                }
                                // Disposed whatever the result, and only after TaskId has been
                                // read for the message.
                                frm.Dispose();
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg);
                            }

                            break;

                        // Copying needs only the add/edit permission, whoever owns the task; edit
                        // and delete also check ownership.
                        case ConstTask.Task_Copy:
                            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask))
                            {
                                var frm = new FrmSaveEmailTask();
                                frm.TaskId = model.task_id;
                                // IsCopy is set together with the source TaskId. After OK, the
                                // same TaskId test as for editing picks the message, and the
                                // current page reloads.
                                frm.IsCopy = true;
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    var msg = frm.TaskId == 0 ? "保存成功" : "编辑成功";
                                    ShowSuccess(msg);
                                    ThreadGetTaskList();
                                }
                                frm.Dispose();
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg);
                            }

                            break;

                        // Delete asks first for the same enabling permission as the toggle, then
                        // for the ownership rule.
                        case ConstTask.Task_Del:
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
                            {
                                var mfc = new Forms.Team.FrmConsultationTip();
                                mfc.ShowDialog(this);
                                mfc.Dispose();
                                return;
                            }
                            if (IsOptOtherTaskPermisstion(model.task_myself))
                            {
                                // DelTask shows its own confirmation, so nothing is sent until the
                                // user accepts.
                                DelTask(model.task_id);
                            }
                            else
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg);
                            }

                            break;
                    }
                };
            }
            catch (System.Exception ex)
            {
                // Only the exception text is logged; the user sees no message.
                WebApi.Log("FrmSaveMailList_Load error:" + ex.ToString());
            }
        }

        /// <summary>
        /// 是否能操作他人的任务
        /// </summary>
        /// <param name="task_myself"></param>
        /// <returns></returns>
        private bool IsOptOtherTaskPermisstion(int task_myself)
        {
            // Returns false in two cases only. The first is a task owned by someone else when the
            // user lacks the start/stop/delete-others right. The second is the user's own task
            // when the add/edit right is missing. Any other task_myself value passes with no
            // permission check.
            if (task_myself == (int)EnumTaskOptOther.OtherPerson && !AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotStartStopDeleteOtherTask))
            {
                return false;
            }
            else if (task_myself == (int)EnumTaskOptOther.Myself && !AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls the server on a Task. The row's status changes only on success. On failure the
        /// toggle in eventArgs.Data is set back without raising its change event. Result carries
        /// "true" or "false" back to the grid.
        /// </summary>
        private void SetStatus(EVLAVAN.HR.Main.Model.Robot.TaskModel model, EnumTaskOptStatus taskOptStatus, DSkin.DirectUI.AcceptTaskEventArgs eventArgs)
        {
            // A new Task followed by Start runs the body on the thread pool. Nothing waits for it,
            // so SetStatus returns before the server answers.
            Task task = new Task(() =>
            {
                // Blocks this pool thread, not the UI, until the server replies.
                JObject jobj = WebApi.SwitchTask(model.task_id, taskOptStatus, EnumTaskType.task_email);
                // This reads the flag without checking that the response or its "success" key
                // exists; an exception here stays inside the unobserved Task.
                if (jobj["success"].Value<bool>())
                {
                    switch (taskOptStatus)
                    {
                        case EnumTaskOptStatus.start:
                            // The stored values match the PlayStop test: 1 means on and 0 means
                            // off, so the next click on a task just switched on switches it off.
                            model.status = 1;
                            ShowSuccess("开启成功");
                            break;

                        case EnumTaskOptStatus.stop:
                            model.status = 0;
                            ShowSuccess("关闭成功");
                            break;
                    }
                    eventArgs.Result = "true";
                }
                else
                {
                    eventArgs.Result = "false";
                    // Toggle state must be changed on the UI thread; BeginInvoke queues it without
                    // blocking the worker.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        var sm = (eventArgs.Data as SmDuiToggleButton);
                        // Checked is inverted rather than set to a fixed value, so the toggle
                        // returns to its earlier state whichever way the user flipped it.
                        sm.SetCheckedButNoChange(!sm.Checked);
                    }));

                    ShowWarn("操作失败，请稍后再试");
                }
            });
            task.Start();
        }

        /// <summary>
        /// Asks for confirmation on the UI thread, then deletes on a Task. On success the row is
        /// removed locally and the page is reloaded. Listeners are told of the deletion. The second
        /// argument, 1, matches the list's task type.
        /// </summary>
        private void DelTask(int task_id)
        {
            // The dialog is shown modally on the UI thread before any worker starts, so a
            // cancelled delete never reaches the server.
            FrmMessageBox message = new FrmMessageBox("是否确认删除该任务？", MessageBoxButtons.OKCancel, "", "确定", "取消", MessageBoxIcon.Exclamation);
            if (message.ShowDialog(this) == DialogResult.OK)
            {
                Task task = new Task(() =>
                {
                    JObject jobj = WebApi.DelTask(task_id.ToString(), 1);
                    if (jobj["success"].Value<bool>())
                    {
                        ShowSuccess("删除成功");
                        // Invoke, not BeginInvoke, because the grid and the selected row have to
                        // be read on the UI thread.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // This removes whatever row is selected when the callback runs, which
                            // is not necessarily the row that was deleted.
                            this.gl_Main.Rows.Remove(this.gl_Main.SelectedItem);
                            // The reload clears and refills the grid, so the local removal matters
                            // only until the new page arrives.
                            this.ThreadGetTaskList();

                            if (ReloadRobotTaskByToday != null)
                            {
                                // The sender is the task id boxed as an int, so a handler has to
                                // unbox it as int instead of treating it as a form.
                                ReloadRobotTaskByToday.Invoke(task_id, EventArgs.Empty);
                            }
                        }));
                    }
                    else
                    {
                        ShowWarn("删除失败，请稍后再试");
                    }
                });
                task.Start();
            }
        }

        /// <summary>
        /// The loading panel is shown, and the grid cleared, on the caller's thread before the
        /// background thread starts, so this must be called from the UI thread.
        /// </summary>
        private void ThreadGetTaskList()
        {
            this.SetLoading(true);
            // A new thread is created for each load, and earlier ones are not cancelled or joined.
            // When two loads overlap, both bind, and the one whose BindData runs last decides what
            // the grid shows.
            Thread thread = new Thread(new ThreadStart(this.GetTaskList));
            // A background thread does not keep the process alive once the last foreground thread
            // has ended.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Runs on a background thread. It reads txt_search.Text and the pager from that thread. It
        /// always ends in BindData, so the loading panel is hidden even for an empty result; only
        /// an exception skips that step.
        /// </summary>
        private void GetTaskList()
        {
            try
            {
                // Stays empty unless the response has a non-empty data object, so in that case the
                // bind shows the no-data panel.
                List<TaskModel> taskList = new List<TaskModel>();
                // The page comes from the pager, but the size comes from _pageSize, not from the
                // pager's PageSize; the search text is trimmed, so spaces alone search for an
                // empty name.
                JObject jobj = WebApi.GetTaskList(this.CurrentPage, 1, txt_search.Text.Trim(), this._pageSize);

                if (jobj["success"].Value<bool>())
                {
                    // This null test comes after jobj has already been indexed. A missing or empty
                    // "data" keeps an empty list, and the count from the previous load stays in
                    // place.
                    if (jobj != null && jobj["data"] != null && jobj["data"].Count() > 0)
                    {
                        // Only data.list is converted. The test below allows a null result, and
                        // BindData then shows the no-data panel because its own check treats null
                        // like an empty list.
                        taskList = Config.JSONStringToList<EVLAVAN.HR.Main.Model.Robot.TaskModel>(jobj["data"]["list"].ToString());

                        if (taskList != null && taskList.Count > 0)
                        {
                            // The parsed objects are changed in place before they are bound, so
                            // the hidden columns read these values.
                            taskList.ForEach(p =>
                            {
                                // The source column shows only the first entry of from_where2, or
                                // empty when there is none.
                                p.from_where2_desc = p.from_where2 != null && p.from_where2.Count > 0 ? p.from_where2[0] : string.Empty;
                                // Rows are stamped type 1 for the hidden type column.
                                p.type = 1;
                            });
                        }

                        this.TotalCount = 0;
                        // Example: for a count of 45 the field holds 45 after this line, and
                        // BindData passes it to both the grid and the pager.
                        int.TryParse(jobj["data"]["count"].ToString(), out this.totalCount);
                    }
                }
                else
                {
                    // On failure an empty list is still bound, so the old rows are cleared.
                    this.ShowError(jobj["message"].ToString());
                }
                this.BindData(taskList, this.totalCount, this._pageSize);
            }
            catch (System.Exception ex)
            {
                this.ShowError("获取任务列表异常");
                WebApi.Log("获取任务列表异常:" + ex.ToString());
                // An empty list takes the loading overlay down and shows the no-data panel.
                this.BindData(new List<TaskModel>(), this.totalCount, this._pageSize);
            }
        }

        /// <summary>
        /// Has the same signature as BindData, so Invoke can call BindData itself with the same
        /// three arguments.
        /// </summary>
        private delegate void DGBindData(List<EVLAVAN.HR.Main.Model.Robot.TaskModel> taskList, int allCount, int pageSize);

        /// <summary>
        /// The common end point of every load, including the failure paths. It rebinds the grid,
        /// hides the spinner, chooses between the rows and the no-data panel, and updates the
        /// pager.
        /// </summary>
        private void BindData(List<TaskModel> taskList, int allCount, int pageSize)
        {
            try
            {
                // Calls from the worker go through Invoke, which re-enters this method on the UI
                // thread.
                if (this.InvokeRequired == true)
                {
                    DGBindData dGBindData = new DGBindData(this.BindData);
                    // Invoke blocks the worker until the UI thread has finished binding. If the
                    // form's handle is already gone, Invoke throws and the catch below logs it.
                    this.Invoke(dGBindData, new object[] { taskList, allCount, pageSize });
                }
                else
                {
                    // The form may close while a load is in flight. Touching its controls after
                    // that would fail.
                    if (!this.IsHandleCreated || this.IsDisposed || this.Disposing)
                    {
                        return;
                    }

                    // Cleared again even though SetLoading already cleared it, so rows do not pile
                    // up when two loads finish one after the other.
                    this.gl_Main.Rows.Clear();
                    this.gl_Main.DataSource = taskList;
                    // Creates the row controls that BindRowControlEvent attaches handlers to
                    // below, so that call has to come after this one.
                    this.gl_Main.DataBind();
                    // RowCount is set from the field, not from allCount; both carry the same value
                    // on the path shown.
                    this.gl_Main.RowCount = this.totalCount;

                    this.SetLoading(false);

                    if (taskList != null && taskList.Count > 0)
                    {
                        // The grid is shown and raised above the no-data panel before that panel
                        // is hidden.
                        this.gl_Main.Visible = true;
                        this.gl_Main.BringToFront();
                        this.IsShowNoData(false);

                        // Hover handlers are attached to each new row after DataBind, because the
                        // earlier rows were cleared.
                        this.BindRowControlEvent();
                    }
                    else
                    {
                        this.IsShowNoData(true);
                    }

                    // Writes the pager's own page back to it; the new total refreshes its page
                    // count, for example 45 tasks at 20 per page gives 3 pages.
                    this.ucPage_Page.CurrentPage = this.CurrentPage;
                    this.ucPage_Page.PageSize = pageSize;
                    this.ucPage_Page.TotalCount = allCount;
                    // Repaints straight away so that the new rows and pager show without waiting
                    // for the next paint cycle.
                    this.gl_Main.Refresh();
                }
            }
            catch (System.Exception ex)
            {
                WebApi.Log("加载任务列表数据异常:" + ex.ToString());
            }
        }

        private void IsShowNoData(bool visible)
        {
            // Centred over the grid and pushed down by the 30-pixel header. For a 1000×350 grid
            // and a 200×100 panel the position is (400, 155).
            this.noData.Location = new Point((this.gl_Main.Width - this.noData.Width) / 2, (this.gl_Main.Height - this.noData.Height) / 2 + gl_Main.ColumnHeight);
            this.noData.Visible = visible;
            // The message and jump setting are reset on every call, so only the position and
            // visibility change between calls.
            this.noData.Msg = "没有找到相应的搜索结果";
            this.noData.IsShowJump = false;
            this.noData.BringToFront();
            this.noData.Refresh();
        }

        /// <summary>
        /// 执行异步任务loading
        /// </summary>
        /// <param name="visible"></param>
        private void SetLoading(bool visible)
        {
            // Centred in the grid area below a 30-pixel band. For a 1000×350 grid and a 100×100
            // spinner the position is (450, 140).
            this.ucLoading.Location = new Point((this.gl_Main.Width - this.ucLoading.Width) / 2, (this.gl_Main.Height - this.ucLoading.Height - 30) / 2 + 30);
            // Visibility follows the argument, while the clearing and the z-order below depend on
            // the direction.
            this.ucLoading.Visible = visible;
            if (visible)
            {
                // Rows are cleared as soon as loading starts, so stale rows never show under the
                // spinner.
                this.gl_Main.Rows.Clear();
                this.ucLoading.BringToFront();
            }
            else
            {
                // A hidden spinner goes behind the grid within pnl_content.
                this.ucLoading.SendToBack();
            }
        }

        /// <summary>
        /// Builds the grid columns in code. The hidden columns for ID, last run, next run, source
        /// and type carry row data without showing it. Each one sets Visble true and then false, so
        /// it ends up hidden.
        /// </summary>
        private void CreadItem()
        {
            try
            {
                // Fourteen columns are built: nine visible and five hidden. The variables are
                // numbered without a 6.
                DSkinGridListColumn dSkinGridListColumn = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn2 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn3 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn4 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn5 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn7 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn8 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn9 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn10 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn11 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn12 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn13 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn14 = new DSkinGridListColumn();
                DSkinGridListColumn dSkinGridListColumn15 = new DSkinGridListColumn();

                dSkinGridListColumn.DockStyle = System.Windows.Forms.DockStyle.None;
                dSkinGridListColumn.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn.Item.Location = new System.Drawing.Point(20, 0);
                dSkinGridListColumn.Item.Name = "";
                dSkinGridListColumn.Item.Size = new System.Drawing.Size(50, 28);
                dSkinGridListColumn.Item.Text = "ID";
                dSkinGridListColumn.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn.MaxWidth = 50;
                dSkinGridListColumn.Name = "ID";
                dSkinGridListColumn.Visble = true;
                dSkinGridListColumn.Width = 50;
                // The hidden ID column carries task_id, but the action handlers read the id from
                // the row's TaskModel rather than from this column.
                dSkinGridListColumn.DataPropertyName = "task_id";
                dSkinGridListColumn.Visble = false;

                dSkinGridListColumn12.DockStyle = System.Windows.Forms.DockStyle.None;
                dSkinGridListColumn12.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn12.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn12.Item.Location = new System.Drawing.Point(20, 0);
                dSkinGridListColumn12.Item.Size = new System.Drawing.Size(50, 28);
                dSkinGridListColumn12.Item.Text = "上次执行";
                dSkinGridListColumn12.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn12.MaxWidth = 50;
                dSkinGridListColumn12.Name = "上次执行";
                dSkinGridListColumn12.Visble = true;
                dSkinGridListColumn12.Width = 50;
                // exe_time_up is bound twice: hidden here and visible in the 上次执行时间 column;
                // exe_time_next is bound the same way.
                dSkinGridListColumn12.DataPropertyName = "exe_time_up";
                dSkinGridListColumn12.Visble = false;

                dSkinGridListColumn13.DockStyle = System.Windows.Forms.DockStyle.None;
                dSkinGridListColumn13.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn13.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn13.Item.Location = new System.Drawing.Point(20, 0);
                dSkinGridListColumn13.Item.Size = new System.Drawing.Size(50, 28);
                dSkinGridListColumn13.Item.Text = "下次执行";
                dSkinGridListColumn13.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn13.MaxWidth = 50;
                dSkinGridListColumn13.Name = "下次执行";
                dSkinGridListColumn13.Visble = true;
                dSkinGridListColumn13.Width = 50;
                dSkinGridListColumn13.DataPropertyName = "exe_time_next";
                dSkinGridListColumn13.Visble = false;

                dSkinGridListColumn14.DockStyle = System.Windows.Forms.DockStyle.None;
                dSkinGridListColumn14.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn14.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn14.Item.Location = new System.Drawing.Point(20, 0);
                dSkinGridListColumn14.Item.Size = new System.Drawing.Size(50, 28);
                dSkinGridListColumn14.Item.Text = "来源";
                dSkinGridListColumn14.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn14.MaxWidth = 50;
                dSkinGridListColumn14.Name = "来源";
                dSkinGridListColumn14.Visble = true;
                dSkinGridListColumn14.Width = 50;
                // GetTaskList fills from_where2_desc from the first from_where2 entry before the
                // bind, so it is empty only when that list is null or empty.
                dSkinGridListColumn14.DataPropertyName = "from_where2_desc";
                dSkinGridListColumn14.Visble = false;

                dSkinGridListColumn15.DockStyle = System.Windows.Forms.DockStyle.None;
                dSkinGridListColumn15.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn15.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn15.Item.Location = new System.Drawing.Point(20, 0);
                dSkinGridListColumn15.Item.Size = new System.Drawing.Size(50, 28);
                dSkinGridListColumn15.Item.Text = "类型";
                dSkinGridListColumn15.Item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dSkinGridListColumn15.MaxWidth = 50;
                dSkinGridListColumn15.Name = "类型";
                dSkinGridListColumn15.Visble = true;
                dSkinGridListColumn15.Width = 50;
                // GetTaskList sets type to 1 on every row it parses, so for loaded rows this
                // column always holds 1.
                dSkinGridListColumn15.DataPropertyName = "type";
                dSkinGridListColumn15.Visble = false;

                dSkinGridListColumn2.DataPropertyName = "task_name";
                dSkinGridListColumn2.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn2.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn2.Item.Location = new System.Drawing.Point(0, 0);
                dSkinGridListColumn2.Item.Name = "";
                dSkinGridListColumn2.Item.Size = new System.Drawing.Size(135, 28);
                dSkinGridListColumn2.Item.Text = "任务名称";
                dSkinGridListColumn2.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn2.Item.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
                dSkinGridListColumn2.Name = "任务名称";
                dSkinGridListColumn2.Visble = true;
                dSkinGridListColumn2.Width = 135;
                // The name column sets no MaxWidth, unlike the other visible columns.
                dSkinGridListColumn2.CellTemplate = typeof(EVLAVAN.HR.Main.Template.Robot.tempLable);

                dSkinGridListColumn3.DataPropertyName = "mailAccount";
                dSkinGridListColumn3.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn3.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                // Header x positions are running sums of the visible widths: 135, then
                // 135+188=323, then 438, 568, 636, 752, 807 and 899. The last column ends at
                // 899+100=999, inside the 1000-pixel grid.
                dSkinGridListColumn3.Item.Location = new System.Drawing.Point(135, 0);
                dSkinGridListColumn3.Item.Name = "";
                dSkinGridListColumn3.Item.Size = new System.Drawing.Size(188, 28);
                dSkinGridListColumn3.Item.Text = "收件箱";
                dSkinGridListColumn3.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn3.MaxWidth = 188;
                dSkinGridListColumn3.Name = "收件箱";
                dSkinGridListColumn3.Visble = true;
                dSkinGridListColumn3.Width = 188;
                dSkinGridListColumn3.CellTemplate = typeof(EVLAVAN.HR.Main.Template.Robot.tempInbox);

                dSkinGridListColumn4.DataPropertyName = "exe_time_up";
                dSkinGridListColumn4.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn4.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn4.Item.Location = new System.Drawing.Point(323, 0);
                dSkinGridListColumn4.Item.Name = "";
                dSkinGridListColumn4.Item.Size = new System.Drawing.Size(115, 28);
                dSkinGridListColumn4.Item.Text = "上次执行时间";
                dSkinGridListColumn4.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn4.MaxWidth = 115;
                dSkinGridListColumn4.Name = "上次执行时间";
                dSkinGridListColumn4.Visble = true;
                dSkinGridListColumn4.Width = 115;
                // Both time columns and the mail count use the Interview_lable template from the
                // recruit-management grid rows.
                dSkinGridListColumn4.CellTemplate = typeof(EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow.Interview_lable);

                dSkinGridListColumn5.DataPropertyName = "exe_time_next";
                dSkinGridListColumn5.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn5.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn5.Item.Location = new System.Drawing.Point(438, 0);
                dSkinGridListColumn5.Item.Name = "";
                dSkinGridListColumn5.Item.Size = new System.Drawing.Size(130, 28);
                dSkinGridListColumn5.Item.Text = "下次执行时间";
                dSkinGridListColumn5.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn5.MaxWidth = 130;
                dSkinGridListColumn5.Name = "下次执行时间";
                dSkinGridListColumn5.Visble = true;
                dSkinGridListColumn5.Width = 130;
                dSkinGridListColumn5.CellTemplate = typeof(EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow.Interview_lable);

                dSkinGridListColumn7.DataPropertyName = "success_num";
                dSkinGridListColumn7.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn7.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn7.Item.Location = new System.Drawing.Point(568, 0);
                dSkinGridListColumn7.Item.Name = "";
                dSkinGridListColumn7.Item.Size = new System.Drawing.Size(68, 28);
                dSkinGridListColumn7.Item.Text = "收件数";
                dSkinGridListColumn7.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn7.MaxWidth = 68;
                dSkinGridListColumn7.Name = "收件数";
                dSkinGridListColumn7.Visble = true;
                dSkinGridListColumn7.Width = 68;
                dSkinGridListColumn7.CellTemplate = typeof(EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow.Interview_lable);

                dSkinGridListColumn8.DataPropertyName = "runing_day";
                dSkinGridListColumn8.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn8.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn8.Item.Location = new System.Drawing.Point(636, 0);
                dSkinGridListColumn8.Item.Name = "";
                dSkinGridListColumn8.Item.Size = new System.Drawing.Size(116, 28);
                dSkinGridListColumn8.Item.Text = "本月执行时间";
                dSkinGridListColumn8.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn8.MaxWidth = 116;
                dSkinGridListColumn8.Name = "本月执行时间";
                dSkinGridListColumn8.Visble = true;
                dSkinGridListColumn8.Width = 116;
                dSkinGridListColumn8.CellTemplate = typeof(EVLAVAN.HR.Main.Template.Robot.tempExecutTime);

                // 状态 shows is_running through tempHead, while 任务状态 shows status through
                // tempTaskStatus; status is the value SetStatus changes.
                dSkinGridListColumn9.DataPropertyName = "is_running";
                dSkinGridListColumn9.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn9.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn9.Item.Location = new System.Drawing.Point(752, 0);
                dSkinGridListColumn9.Item.Name = "";
                dSkinGridListColumn9.Item.Size = new System.Drawing.Size(55, 28);
                dSkinGridListColumn9.Item.Text = "状态";
                dSkinGridListColumn9.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn9.MaxWidth = 55;
                dSkinGridListColumn9.Name = "状态";
                dSkinGridListColumn9.Visble = true;
                dSkinGridListColumn9.Width = 55;
                dSkinGridListColumn9.CellTemplate = typeof(EVLAVAN.HR.Main.Template.Robot.tempHead);

                dSkinGridListColumn10.DataPropertyName = "status";
                dSkinGridListColumn10.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn10.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn10.Item.Location = new System.Drawing.Point(807, 0);
                dSkinGridListColumn10.Item.Name = "";
                dSkinGridListColumn10.Item.Size = new System.Drawing.Size(92, 28);
                dSkinGridListColumn10.Item.Text = "任务状态";
                dSkinGridListColumn10.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn10.MaxWidth = 92;
                dSkinGridListColumn10.Name = "任务状态";
                dSkinGridListColumn10.Visble = true;
                dSkinGridListColumn10.Width = 92;
                dSkinGridListColumn10.CellTemplate = typeof(EVLAVAN.HR.Main.Template.Robot.tempTaskStatus);

                dSkinGridListColumn11.DataPropertyName = "oper";
                dSkinGridListColumn11.Item.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                dSkinGridListColumn11.Item.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                dSkinGridListColumn11.Item.Location = new System.Drawing.Point(899, 0);
                dSkinGridListColumn11.Item.Name = "";
                dSkinGridListColumn11.Item.Size = new System.Drawing.Size(100, 28);
                dSkinGridListColumn11.Item.Text = "操作";
                dSkinGridListColumn11.Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                dSkinGridListColumn11.MaxWidth = 100;
                dSkinGridListColumn11.Name = "操作";
                dSkinGridListColumn11.Visble = true;
                dSkinGridListColumn11.Width = 100;
                // tempOpt is the type the hover handlers look for at visible index 8.
                dSkinGridListColumn11.CellTemplate = typeof(EVLAVAN.HR.Main.Template.Robot.tempOpt);

                // The order here decides the column index. The hover handlers expect the operation
                // cell at visible index 8, which is the ninth visible column, "操作".
                this.gl_Main.Columns.AddRange(new DSkinGridListColumn[]{
                    dSkinGridListColumn,
                    dSkinGridListColumn2, dSkinGridListColumn3, dSkinGridListColumn4, dSkinGridListColumn5, dSkinGridListColumn7,
                    dSkinGridListColumn8, dSkinGridListColumn9, dSkinGridListColumn10, dSkinGridListColumn11, dSkinGridListColumn12,
                    dSkinGridListColumn13, dSkinGridListColumn14, dSkinGridListColumn15});
            }
            catch (System.Exception ex)
            {
                WebApi.Log("加载任务列表表头异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs after each DataBind. Handlers go onto the freshly created row controls, so each row
        /// gets exactly one enter/leave pair per bind.
        /// </summary>
        private void BindRowControlEvent()
        {
            for (int i = 0; i < this.gl_Main.Rows.Count; i++)
            {
                // RowControl_MouseEnter takes EventArgs but is wrapped as a handler of
                // MouseEventArgs; C# delegate contravariance allows this for reference parameter
                // types.
                this.gl_Main.Rows[i].RowControl.MouseEnter += new EventHandler<MouseEventArgs>(this.RowControl_MouseEnter);
                this.gl_Main.Rows[i].RowControl.MouseLeave += new EventHandler(this.RowControl_MouseLeave);
            }
        }

        private void RowControl_MouseEnter(object sender, System.EventArgs e)
        {
            DuiBaseControl conlls = (DuiBaseControl)sender;
            if (conlls != null)
            {
                // Index 8 depends on the column order in CreadItem; the hidden columns come last
                // so that they do not shift it.
                tempOpt opt = conlls.VisibleControls[8] as tempOpt;
                if (opt != null)
                {
                    // The operation cell is switched on here and off on leave, so its state
                    // follows the pointer from row to row.
                    opt.SetIsShowOptCtrl(true);
                }
            }
        }

        private void RowControl_MouseLeave(object sender, System.EventArgs e)
        {
            DuiBaseControl conlls = (DuiBaseControl)sender;
            if (conlls != null)
            {
                tempOpt opt = conlls.VisibleControls[8] as tempOpt;
                if (opt != null)
                {
                    opt.SetIsShowOptCtrl(false);
                }
            }
        }

        /// <summary>
        /// The page size from the pager is ignored; requests keep using _pageSize.
        /// </summary>
        private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
        {
            try
            {
                // The page is stored in the pager first because GetTaskList reads CurrentPage from
                // the pager on the worker thread.
                this.ucPage_Page.CurrentPage = selectPage;
                this.ThreadGetTaskList();
            }
            catch (System.Exception ex)
            {
                WebApi.Log("点击页数回调触发异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens the task dialog with no TaskId set. After OK, the TaskId test picks the message
        /// and the list reloads on the page already shown, not page 1.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask))
            {
                FrmSaveEmailTask frm = new FrmSaveEmailTask();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    var msg = frm.TaskId == 0 ? "保存成功" : "编辑成功";
                    ShowSuccess(msg);
                    ThreadGetTaskList();
                }
                frm.Dispose();
            }
            else
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
            }
        }

        /// <summary>
        /// Gives the grid focus on hover so that it can take mouse-wheel scrolling.
        /// </summary>
        private void gl_Main_MouseEnter(object sender, EventArgs e)
        {
            gl_Main.Select();
        }

        /// <summary>
        /// A search starts again from page 1.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. The text is read when a load runs, so a page click after
            // typing also filters by the new, unsubmitted text.
            if (e.KeyCode == Keys.Enter)
            {
                this.ucPage_Page.CurrentPage = 1;
                ThreadGetTaskList();
            }
        }

        private void txt_search_ButtonClick(object sender, EventArgs e)
        {
            // The search icon does the same as Enter: back to page 1, then reload.
            this.ucPage_Page.CurrentPage = 1;
            ThreadGetTaskList();
        }

        /// <summary>
        /// Disposes the designer components when present, then lets the base form dispose its child
        /// controls.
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
        /// Designer layout. pnl_main at (0, 40) holds the add button, the search box, the pager and
        /// pnl_content, and pnl_content holds only the 1000×350 grid. The grid's own paging and
        /// sorting are off, so ucPage_Page does the paging. ColumnHeight 30 is the header offset
        /// IsShowNoData adds, and the pager starts on page 0 until the load handler sets page 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveMailList));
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
            this.pnl_main.Size = new System.Drawing.Size(1040, 460);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.txt_search.TabIndex = 164;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_search.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_search.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "任务名称";
            this.txt_search.ButtonClick += new System.EventHandler(this.txt_search_ButtonClick);
            this.txt_search.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_search_KeyDown);
            // 
            // ucPage_Page
            // 
            this.ucPage_Page.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucPage_Page.BackColor = System.Drawing.Color.Transparent;
            this.ucPage_Page.BitmapCache = false;
            this.ucPage_Page.CurrentPage = 0;
            this.ucPage_Page.Location = new System.Drawing.Point(21, 419);
            this.ucPage_Page.Name = "ucPage_Page";
            this.ucPage_Page.Page = 0;
            this.ucPage_Page.PageSize = 20;
            this.ucPage_Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPage_Page.RightBottom")));
            this.ucPage_Page.Size = new System.Drawing.Size(999, 30);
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
            this.btn_add.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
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
            this.btn_add.Text = "新建任务";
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
            this.pnl_content.Size = new System.Drawing.Size(1000, 350);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // gl_Main
            // 
            this.gl_Main.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.BackPageButton.Location = new System.Drawing.Point(844, 4);
            this.gl_Main.BackPageButton.Name = "btnBack";
            this.gl_Main.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.BackPageButton.Radius = 0;
            this.gl_Main.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gl_Main.BackPageButton.Text = "上一页";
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
            this.gl_Main.FirstPageButton.Location = new System.Drawing.Point(796, 4);
            this.gl_Main.FirstPageButton.Name = "btnFistPage";
            this.gl_Main.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.FirstPageButton.Radius = 0;
            this.gl_Main.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.FirstPageButton.Text = "首页";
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
            this.gl_Main.GoPageButton.Name = "btnGoPage";
            this.gl_Main.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.GoPageButton.Radius = 0;
            this.gl_Main.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.GoPageButton.Text = "跳转";
            this.gl_Main.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.GridLineColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.GridLineShowMode = default(DSkin.Controls.GridLineShowModes);
            this.gl_Main.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.gl_Main.HeaderForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.gl_Main.HoverItemsBackColor = System.Drawing.Color.FromArgb(235, 244, 255);
            this.gl_Main.HScrollBar.AutoSize = false;
            this.gl_Main.HScrollBar.Fillet = true;
            this.gl_Main.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.HScrollBar.Location = new System.Drawing.Point(0, 391);
            this.gl_Main.HScrollBar.Maximum = 356;
            this.gl_Main.HScrollBar.Name = "";
            this.gl_Main.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gl_Main.HScrollBar.ScrollBarLenght = 429;
            this.gl_Main.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gl_Main.HScrollBar.Size = new System.Drawing.Size(1000, 12);
            this.gl_Main.HScrollBar.Visible = false;
            this.gl_Main.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.LastPageButton.Location = new System.Drawing.Point(952, 4);
            this.gl_Main.LastPageButton.Name = "btnLastPage";
            this.gl_Main.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.LastPageButton.Radius = 0;
            this.gl_Main.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.LastPageButton.Text = "尾页";
            this.gl_Main.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Location = new System.Drawing.Point(0, 0);
            this.gl_Main.Name = "gl_Main";
            this.gl_Main.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.NextPageButton.Location = new System.Drawing.Point(898, 4);
            this.gl_Main.NextPageButton.Name = "btnNextPage";
            this.gl_Main.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.NextPageButton.Radius = 0;
            this.gl_Main.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gl_Main.NextPageButton.Text = "下一页";
            this.gl_Main.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.RowHeight = 40;
            this.gl_Main.SelectedItem = null;
            this.gl_Main.SelectedItemsBackColor = System.Drawing.Color.FromArgb(235, 244, 255);
            this.gl_Main.SingleItemsBackColor = System.Drawing.Color.White;
            this.gl_Main.Size = new System.Drawing.Size(1000, 350);
            this.gl_Main.TabIndex = 150;
            this.gl_Main.Text = "dSkinGridList1";
            this.gl_Main.VScrollBar.AutoSize = false;
            this.gl_Main.VScrollBar.BitmapCache = true;
            this.gl_Main.VScrollBar.Fillet = true;
            this.gl_Main.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.VScrollBar.LargeChange = 1000;
            this.gl_Main.VScrollBar.Location = new System.Drawing.Point(987, 1);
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
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] { blendColor1 });
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // FrmSaveMailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSaveMailList";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "收件箱任务";
            this.Load += new System.EventHandler(this.FrmSaveMailList_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gl_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
