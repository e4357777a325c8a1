/*
 * Keeps one shared holder that opens the robot's tool windows, each as at most one live instance
 * owned by mainForm. Every Show method reuses its cached form unless that form is null or
 * disposed, and otherwise builds a new one. It hooks FormClosed on each new form to dispose it and
 * clear the field, so the next call starts fresh. ShowForm then puts the window on screen and in
 * front. The three mail list windows feed their ReloadRobotTaskByToday event into
 * mainForm.ReloadRobotPnlmsg, so mainForm has to be set before those are opened.
 */
using System.Windows.Forms;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Forms.Robot;

namespace EVLAVAN.HR.Main.Common.Robot
{
    /// <summary>
    /// 智能录入单例窗体
    /// </summary>
    class SingleRobotForm
    {
        /// <summary>
        /// Created lazily by GetInstance and kept for the rest of the process; nothing here clears
        /// it.
        /// </summary>
        private static SingleRobotForm uniqueInstance;
        private static readonly object locker = new object();
        /// <summary>
        /// Owner passed to Show and the target of the reload handlers wired on the mail list forms.
        /// It is read when a form is built, so assigning it later does not affect forms already
        /// created.
        /// </summary>
        public MainForm mainForm;
        /// <summary>
        /// Each form field below holds the one open window of its kind, or null after that window
        /// closes.
        /// </summary>
        FrmTaskRunRecordList frmTaskRunRecordList;
        FrmForwardResumeList frmForwardResumeList;
        FrmMoveResumeList frmMoveResumeList;
        FrmSaveMailList frmSaveMailList;
        FrmSetPriority frmSetPriority;
        FrmTaskScheduleList frmTaskScheduleList;
        FrmRecruitRobot frmRecruitRobot;

        private SingleRobotForm()
        {

        }

        /// <summary>
        /// 获取本窗体类一个唯一实例。
        /// </summary>
        /// <returns></returns>
        public static SingleRobotForm GetInstance()
        {
            // The outer check skips the lock once the instance exists.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    // Checked again under the lock because another caller may have created the
                    // instance while this one waited, which keeps it to a single object.
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SingleRobotForm();
                    }
                }
            }
            return uniqueInstance;
        }


        /// <summary>
        /// Shared display step for every Show method: a hidden form is shown with mainForm as
        /// owner, while one already visible is not shown twice.
        /// </summary>
        private void ShowForm(Form form)
        {
            if (!form.Visible)
            {
                form.Show(mainForm);
            }
            // Runs even for an already visible form: the handle gets SW_SHOWNORMAL so a minimized
            // or maximized window returns to its normal size, then Activate brings it to the
            // front.
            WindowsAPI.ShowWindow(form.Handle, WindowsAPI.SW_SHOWNORMAL);
            form.Activate();
        }

        /// <summary>
        /// 获取任务运行记录窗口实例
        /// </summary>
        internal void ShowTaskRunRecordList()
        {
            // A form closed by the user is cleared by its FormClosed handler; the IsDisposed test
            // also catches one disposed any other way.
            if (frmTaskRunRecordList == null || frmTaskRunRecordList.IsDisposed)
            {
                frmTaskRunRecordList = new FrmTaskRunRecordList();
                // Registered once per new form; disposing it and nulling the field is what lets
                // the next call build a fresh window instead of touching a dead one.
                frmTaskRunRecordList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmTaskRunRecordList = null;
                };
            }
            ShowForm(frmTaskRunRecordList);
            // Filters are set after the form is shown and the list is rebound on every call, so
            // this overload always clears the filters back to empty name, -1 type and status, and
            // no run time.
            frmTaskRunRecordList.TaskName = string.Empty;
            frmTaskRunRecordList.TaskType = -1;
            frmTaskRunRecordList.Status = -1;
            frmTaskRunRecordList.RunTime = null;
            frmTaskRunRecordList.ReBindData();
        }

        /// <summary>
        /// 获取任务运行记录窗口实例
        /// </summary>
        internal void ShowTaskRunRecordList(string taskName, int taskType)
        {
            if (frmTaskRunRecordList == null || frmTaskRunRecordList.IsDisposed)
            {
                frmTaskRunRecordList = new FrmTaskRunRecordList();
                frmTaskRunRecordList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmTaskRunRecordList = null;
                };
            }
            ShowForm(frmTaskRunRecordList);
            // Only name and type come from the caller; status and run time are reset as in the
            // parameterless overload, so calling with ("A", 2) after a call that filtered on
            // status 1 drops that status filter.
            frmTaskRunRecordList.TaskName = taskName;
            frmTaskRunRecordList.TaskType = taskType;
            frmTaskRunRecordList.Status = -1;
            frmTaskRunRecordList.RunTime = null;
            frmTaskRunRecordList.ReBindData();
        }

        /// <summary>
        /// 获取任务运行记录窗口实例
        /// </summary>
        internal void ShowTaskRunRecordList(string taskName, int taskType, int status, Controls.SmSelectionRange runTime)
        {
            if (frmTaskRunRecordList == null || frmTaskRunRecordList.IsDisposed)
            {
                frmTaskRunRecordList = new FrmTaskRunRecordList();
                frmTaskRunRecordList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmTaskRunRecordList = null;
                };
            }
            ShowForm(frmTaskRunRecordList);
            frmTaskRunRecordList.TaskName = taskName;
            frmTaskRunRecordList.TaskType = taskType;
            frmTaskRunRecordList.Status = status;
            frmTaskRunRecordList.RunTime = runTime;
            frmTaskRunRecordList.ReBindData();
        }

        /// <summary>
        /// 转发邮箱简历
        /// </summary>
        internal void ShowForwardResumeList(string successMsg = "")
        {
            if (frmForwardResumeList == null || frmForwardResumeList.IsDisposed)
            {
                frmForwardResumeList = new FrmForwardResumeList();
                // Bound when the form is created, so the list can ask mainForm to refresh its
                // robot message panel.
                frmForwardResumeList.ReloadRobotTaskByToday += new System.EventHandler(mainForm.ReloadRobotPnlmsg);
                frmForwardResumeList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmForwardResumeList = null;
                };
            }
            ShowForm(frmForwardResumeList);
            // successMsg defaults to empty; empty or null skips the success notice, so a plain
            // open shows none.
            if (!string.IsNullOrEmpty(successMsg))
            {
                frmForwardResumeList.ShowSuccess(successMsg, false);
            }
        }

        /// <summary>
        /// 移动邮箱简历
        /// </summary>
        internal void ShowMoveResumeList(string successMsg = "")
        {
            if (frmMoveResumeList == null || frmMoveResumeList.IsDisposed)
            {
                frmMoveResumeList = new FrmMoveResumeList();
                frmMoveResumeList.ReloadRobotTaskByToday += new System.EventHandler(mainForm.ReloadRobotPnlmsg);
                frmMoveResumeList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmMoveResumeList = null;
                };
            }
            ShowForm(frmMoveResumeList);
            if (!string.IsNullOrEmpty(successMsg))
            {
                frmMoveResumeList.ShowSuccess(successMsg, false);
            }
        }

        /// <summary>
        /// 保存邮件
        /// </summary>
        internal void ShowSaveMailList(string successMsg = "")
        {
            if (frmSaveMailList == null || frmSaveMailList.IsDisposed)
            {
                frmSaveMailList = new FrmSaveMailList();
                frmSaveMailList.ReloadRobotTaskByToday += new System.EventHandler(mainForm.ReloadRobotPnlmsg);
                frmSaveMailList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmSaveMailList = null;
                };
            }
            ShowForm(frmSaveMailList);
            if (!string.IsNullOrEmpty(successMsg))
            {
                frmSaveMailList.ShowSuccess(successMsg, false);
            }
        }

        /// <summary>
        /// 设置优先级
        /// </summary>
        internal void ShowSetPriority()
        {
            if (frmSetPriority == null || frmSetPriority.IsDisposed)
            {
                frmSetPriority = new FrmSetPriority();
                frmSetPriority.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmSetPriority = null;
                };
            }
            // Unlike the list windows, no data is pushed here; an open window is just brought
            // forward.
            ShowForm(frmSetPriority);
        }


        /// <summary>
        /// 定时任务：所有任务
        /// </summary>
        internal void ShowTaskScheduleList()
        {
            if (frmTaskScheduleList == null || frmTaskScheduleList.IsDisposed)
            {
                frmTaskScheduleList = new FrmTaskScheduleList();
                frmTaskScheduleList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmTaskScheduleList = null;
                };
            }
            // TaskScheduleType is left untouched, so a reused window keeps the type set by an
            // earlier ShowTaskScheduleList(int) call.
            ShowForm(frmTaskScheduleList);
        }

        /// <summary>
        /// 定时任务：指定任务
        /// </summary>
        internal void ShowTaskScheduleList(int TaskScheduleType)
        {
            if (frmTaskScheduleList == null || frmTaskScheduleList.IsDisposed)
            {
                frmTaskScheduleList = new FrmTaskScheduleList();
                frmTaskScheduleList.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmTaskScheduleList = null;
                };
            }
            // Assigned before ShowForm, unlike the run-record overloads, so the value is already
            // in place when a new window is first shown.
            frmTaskScheduleList.TaskScheduleType = TaskScheduleType;
            ShowForm(frmTaskScheduleList);
        }


        /// <summary>
        /// 简历搜索
        /// </summary>
        internal void ShowRecruitRobot()
        {
            if (frmRecruitRobot == null || frmRecruitRobot.IsDisposed)
            {
                frmRecruitRobot = new FrmRecruitRobot();
                frmRecruitRobot.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                {
                    Form f = obj as Form;
                    f.Dispose();
                    frmRecruitRobot = null;
                };
            }
            ShowForm(frmRecruitRobot);
        }
    }
}
