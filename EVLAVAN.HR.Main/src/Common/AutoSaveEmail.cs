/*
 * Runs a background robot that files mailbox mail as resume records, following mail tasks defined
 * on the server. A singleton starts a worker thread that waits until Star is called and the user
 * holds the robot mail-task permission. Other code queues mailbox ids through AddEmailId. Each
 * pass copies the shared task list and the queued ids, clears the queue, and runs AutoSave for
 * each active task against the matching mailboxes. AutoSave checks the mailbox and target folder,
 * inserts one resume per matched email and marks those emails read, returning numeric codes that
 * the worker posts back to the server. UpdateData, triggered by a socket event, merges the
 * server's task list into the shared list and re-queues every user mailbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using System.Timers;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// Only one instance exists, created lazily by GetInstance; the constructor starts the worker
    /// thread, so the first GetInstance call also starts background processing.
    /// </summary>
    internal class AutoSaveEmail
    {
        private static AutoSaveEmail uniqueInstance = null;
        /// <summary>
        /// One lock guards singleton creation, list_NewEmail and the user's mail_task list;
        /// UpdateData, AddMailTask, DelMailTask, GetMailTaskList, AddEmailId, GetEmailIds and
        /// DelEmailIds all take it.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Set by Stop; the worker checks it during its waits and at the top of each pass, so a
        /// pass already inside its task loop finishes that loop first.
        /// </summary>
        private bool IsStop = false;
        /// <summary>
        /// Starts true, so the worker only waits until Star clears it; nothing in this class sets
        /// it back to true.
        /// </summary>
        private bool IsSuspend = true;
        System.Threading.Thread threadBackups = null;
        /// <summary>
        /// Mailbox ids awaiting processing, added without duplicates by AddEmailId and emptied at
        /// the start of each working pass.
        /// </summary>
        List<int> list_NewEmail = null;
        /// <summary>
        /// Cached result of the robot mail-task permission check, set on the worker thread at
        /// start-up and refreshed by the permission-change handler.
        /// </summary>
        private bool _isCanSave = false;
        EmailBLL emailBLL = null;
        /// <summary>
        /// 主窗体
        /// </summary>
        public MainForm mainForm;
        /// <summary>
        /// Created once on the UI thread by IsLgLogin and reused for later prompts.
        /// </summary>
        SynchInfoForm synchInfoForm = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        private AutoSaveEmail()
        {
            AuthorityManage.GetInstance().UserPermissionChange += AuthorityManage_UserPermissionChange;
            // The task-update event is what keeps the shared task list in step with the server,
            // through UpdateData.
            SocketManage.GetInstance().UpdatedRobotMailTask += AutoSaveEmail_UpdatedRobotMailTask;
            list_NewEmail = new List<int>();
            emailBLL = new EmailBLL();
            threadBackups = new System.Threading.Thread(SaveEmailRun);
            threadBackups.Name = "机器人架邮件线程";
            // Background thread, so it does not keep the process alive if Stop is never called.
            threadBackups.IsBackground = true;
            threadBackups.Start();
        }
        #region 委托事件

        private void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            List<int> permissions = e.ChangeList;
            // Only a change that includes the robot mail-task permission triggers a fresh check;
            // other permission changes leave _isCanSave as it is.
            if (permissions.Exists(k => k == ((int)EnumAuthority.RobotAddEditRmMailTask)))
            {
                _isCanSave = AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask);
            }
        }

        /// <summary>
        /// The event payload is ignored; the whole task list is fetched again from the server.
        /// </summary>
        private void AutoSaveEmail_UpdatedRobotMailTask(object sender, string data)
        {
            UpdateData();
        }
        #endregion

        #region 单例

        public static AutoSaveEmail GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test keeps two threads that both saw null from building two instances and
            // two worker threads.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new AutoSaveEmail();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion
        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateData()
        {
            // The catch below covers the parsing and merging of this response and logs the raw
            // response with the error.
            JObject serverdata = WebApi.GetCommData("mail_task");
            try
            {
                if (serverdata["success"].Value<bool>())
                {
                    #region 保存邮件任务
                    //原始
                    var item_4 = UserToken.userInitData.mail_task;
                    // 最新
                    var item_2 = serverdata["data"]["mail_task"].ToObject(typeof(List<AutoSaveEmailTask>)) as List<AutoSaveEmailTask>;

                    // Three sets are built with AutoSaveEmailTaskEquality: local tasks gone from
                    // the server, server tasks not yet held locally, and tasks present on both
                    // sides, taken from the server list.
                    List<AutoSaveEmailTask> item_3 = new List<AutoSaveEmailTask>();
                    List<AutoSaveEmailTask> item_1 = new List<AutoSaveEmailTask>();
                    // 删除的任务
                    item_3 = item_4.Except(item_2, new AutoSaveEmailTaskEquality()).ToList();
                    // 新增的任务
                    item_1 = item_2.Except(item_4, new AutoSaveEmailTaskEquality()).ToList();
                    // 共同存在的任务数据
                    var item_5 = item_2.Intersect(item_4, new AutoSaveEmailTaskEquality()).ToList();

                    // Deleted tasks are only flagged here, and the RemoveAll below drops every
                    // task whose flag is false. Any local task already inactive is removed as
                    // well. Because a running pass holds these same objects, flagging them also
                    // makes that pass skip them.
                    item_3.ForEach(k=> { k.flag = false; });
                    lock (locker)
                    {
                        UserToken.userInitData.mail_task.RemoveAll(k => !k.flag);
                        UserToken.userInitData.mail_task.AddRange(item_1);
                    }
                    // Tasks present on both sides keep their local object, which the worker may
                    // already hold, and take the server's values through SetValues; the lookup is
                    // by task_id.
                    foreach (var item in item_5)
                    {
                        var oldItem = UserToken.userInitData.mail_task.Find(k => k.task_id == item.task_id);
                        if (oldItem != null)
                        {
                            oldItem.SetValues(item);
                        }
                    }

                    // Any non-empty server list re-queues every user mailbox in sort order, so the
                    // next pass checks all of them against the refreshed tasks.
                    if (item_2.Count > 0)
                    {
                        var list = BUserEmail.GetInstance().Query().OrderBy(k => k.sort).ToList();
                        foreach (MUserEmail item in list)
                        {
                            GetInstance().AddEmailId(item.id);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(string.Format("更新自动化架邮件任务失败：\r\n错误：{0}\r\n内容：{1}", ex.ToString(), serverdata.ToString()));
            }
        }

        /// <summary>
        /// 循环执行架邮件任务
        /// </summary>
        private void SaveEmailRun()
        {
            // Waits ten seconds before the first permission check and the first pass.
            System.Threading.Thread.Sleep(10000);
            _isCanSave = AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask);
            while (!IsStop)
            {
                // Idle wait of about one second (20 × 50 ms), checking IsStop every 50 ms so Stop
                // takes effect quickly.
                if (IsSuspend || !_isCanSave)
                {
                    for (int c = 0; c < 20; c++)
                    {
                        System.Threading.Thread.Sleep(50);
                        if (IsStop)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Works on a copy of the task list, so UpdateData, AddMailTask and DelMailTask
                    // can change the shared list during the pass.
                    var mailList = GetMailTaskList();
                    if (mailList.Count > 0)
                    {
                        var emailIdList = GetEmailIds();
                        // With no mailbox queued, it waits about six seconds (60 × 100 ms) before
                        // looking again.
                        if (emailIdList.Count == 0)
                        {
                            for (int c = 0; c < 60; c++)
                            {
                                System.Threading.Thread.Sleep(100);
                                if (IsStop)
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // The queue is cleared right after it is copied, so each copied id is
                            // handled by this pass only; ids added after the clear wait for a
                            // later pass.
                            DelEmailIds();
                            List<object> exceptinfoList = new List<object>();
                            //排序
                            mailList = mailList.Where(k => k.flag)
                                .OrderBy(k => k.sort)
                                .ToList();

                            foreach (var taskItem in mailList)
                            {
                                // Rechecked for each task because the permission or the task's
                                // flag can change while earlier tasks run.
                                if (_isCanSave && taskItem.flag)
                                {
                                    // Captured before the task runs and reported with its result.
                                    Int64 receoveTime = UserToken.ServerTimeNowLong;
                                    //异常信息集合
                                    List<int> exceptioninfo = null;
                                    //邮箱ID
                                    if (taskItem.from_where1[0] == (-1))
                                    {
                                        // A first source id of -1 means every queued mailbox, and
                                        // the codes from each run are merged.
                                        foreach (int email_id in emailIdList)
                                        {
                                            var tmpexceptinfo = AutoSave(taskItem, email_id);
                                            if (tmpexceptinfo != null)
                                            {
                                                if (exceptioninfo == null)
                                                {
                                                    exceptioninfo = new List<int>();
                                                }
                                                exceptioninfo.AddRange(tmpexceptinfo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise the task runs only if its single mailbox is
                                        // among the queued ids; if not, exceptioninfo stays null
                                        // and nothing is reported for this task.
                                        int e_id = taskItem.from_where1[0];
                                        if (emailIdList.Exists(k => k == e_id))
                                        {
                                            exceptioninfo = AutoSave(taskItem, e_id);
                                        }
                                    }
                                    // Null means nothing was attempted or no mail matched, so no
                                    // report is sent, while an empty list means the run succeeded
                                    // and is reported as 0. Example: two mailboxes returning [1]
                                    // and [1] give "1"; two returning empty lists give "0".
                                    if (exceptioninfo != null)
                                    {
                                        exceptioninfo = exceptioninfo.Distinct().ToList();
                                        if (exceptioninfo.Count == 0)
                                        {
                                            exceptioninfo.Add(0);
                                        }
                                        // Anonymous object whose property names become the JSON
                                        // keys task_id, errorinfo and receive_time.
                                        exceptinfoList.Add(new
                                        {
                                            task_id = taskItem.task_id,
                                            errorinfo = string.Join(",", exceptioninfo),
                                            receive_time = receoveTime
                                        });
                                    }
                                }
                            }
                            if (exceptinfoList.Count > 0)
                            {
                                // Waits the configured API interval, then posts all task results
                                // of this pass in one request.
                                System.Threading.Thread.Sleep(EVLAVAN.HR.Common.Modl.UserToken.globalConfig.api_interval);
                                JavaScriptSerializer jSearializer = new JavaScriptSerializer();
                                StringBuilder stringBuilder = new StringBuilder();
                                jSearializer.Serialize(exceptinfoList, stringBuilder);
                                WebApi.RobotSaveAbnormal(stringBuilder.ToString());
                            }
                        }
                    }
                    else
                    {
                        // With no tasks at all, it waits about six seconds, checking IsStop every
                        // 100 ms.
                        for (int c = 0; c < 60; c++)
                        {
                            System.Threading.Thread.Sleep(100);
                            if (IsStop)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 执行架邮件
        /// </summary>
        /// <returns></returns>
        private List<int> AutoSave(AutoSaveEmailTask item, int email_id)
        {
            // Returns null when permission is gone, the task is inactive or no mail matched.
            // Returns a non-empty list of codes when a check failed (8 missing mailbox, 1 missing
            // folder, 2 no folder permission) or an exception occurred (4). Returns an empty list
            // when resumes were filed.
            List<int> exceptioninfo = new List<int>();
            try
            {
                if (!_isCanSave || !item.flag)
                {
                    return null;
                }
                //邮箱信息
                var model = BUserEmail.GetInstance().Query(email_id);
                //判断邮箱是否存在
                if (item.from_where1[0] > 0 && model == null)
                {
                    // Only a task bound to one specific mailbox (a positive id) can report a
                    // missing mailbox; -1 tasks never add 8.
                    exceptioninfo.Add(8);
                }

                //判断文件夹信息是否存在
                int id = item.to_where1[0];
                // The target folder is the first id in to_where1.
                var folderItem = FolderManage.GetInstance().GetFolderById(id);
                if (folderItem == null)
                {
                    exceptioninfo.Add(1);
                }
                else
                {
                    if (!FolderManage.GetInstance().IsFolderPermission(folderItem))
                    {
                        exceptioninfo.Add(2);
                    }
                }
                // All failed checks are collected before returning, so a missing mailbox and a
                // missing folder come back together as [8, 1].
                if (exceptioninfo.Count > 0)
                {
                    return exceptioninfo;
                }
                // The first from_where2 value is the sender key for the query, and the task's
                // receive_time picks the date cutoff through GetDate.
                string email = item.from_where2[0].ToString();
                int dateKindId = GetDate(item.receive_time);

                var emailDataList = emailBLL.QueryEmailDataByKey(UserToken.UserId, UserToken.TeamId, email_id, 1, email, dateKindId);
                //没有邮件记录
                if (emailDataList.Count == 0)
                {
                    return null;
                }

                // If any matched mail comes from a configured domain of type 2, the login check
                // runs once before filing; with no domain list configured, the check is skipped.
                if (UserToken.globalConfig.emaildomain != null ? emailDataList.Exists(k => UserToken.globalConfig.emaildomain.Exists(j => j.type == 2 && k.from_email.Contains(j.email_domain))) : false)
                {
                    IsLgLogin();
                }

                foreach (var item_2 in emailDataList)
                {

                    #region 添加简历邮件数据
                    // One resume record per matched email, stamped with the robot task and with
                    // the target folder's channel, category and server id.
                    e_email_resume resume = new e_email_resume();
                    resume.email_data_id = item_2.id;
                    resume.uid = UserToken.UserId;
                    resume.gid = UserToken.TeamId;
                    resume.email_id = item_2.email_id;
                    resume.channel = folderItem.folder == null ? 0 : folderItem.folder.channel_id;
                    resume.channel_name = this.GetDeliveryJob(item_2.subject, item_2.from_email);
                    resume.source = item.source;
                    resume.cate = folderItem.cate;
                    // Folders without a folder object use folderId parsed as an integer; a
                    // non-numeric value throws and ends the run with code 4.
                    resume.folder_id = folderItem.folder == null ? Int32.Parse(folderItem.folderId) : folderItem.folder.serverID;
                    //简历架设方式 0：邮件任务架设 1：手动架设 2：机器人架设 
                    resume.flag = 2;
                    resume.robot_task_id = item.task_id;
                    // Each record gets a fresh GUID.
                    resume.guid = Guid.NewGuid().ToString();

                    int tmpResult = emailBLL.AddEmailResume(resume);
                    // A positive return is taken as the new record id and passed to EmailManage;
                    // the email is marked read below either way.
                    if (tmpResult > 0)
                    {
                        EmailManage.GetInstance().AddEmailSaveAsResume(new Model.EmailTreeNode.EmailSaveAsResume()
                        {
                            email_id = item_2.email_id,
                            id = tmpResult
                        });
                    }
                    #endregion
                }
                // Only emails belonging to this mailbox are marked read.
                var emailIdList = emailDataList.Where(k => k.email_id == email_id)
                    .Select(k => k.id)
                    .ToList();
                //修改邮件状态
                emailBLL.SetEmailDataIsRead(UserToken.UserId, emailIdList, email_id, 1);
                // Short pause after each mailbox run before the next call.
                System.Threading.Thread.Sleep(200);
            }
            catch (Exception ex)
            {
                // Any exception ends the run with 4 added to whatever codes were already
                // collected.
                exceptioninfo.Add(4);
                Config.Log("架邮件发生异常：" + ex.ToString());
            }
            return exceptioninfo;
        }
        /// <summary>
        /// 根据架邮件情况获得截止时间
        /// </summary>
        /// <param name="type">架邮件状态类别</param>
        /// <returns>时间戳</returns>
        private int GetDate(Int32 type)
        {

            // Unknown types leave 0. Example: type 2 gives the Unix time three months before the
            // current server time, and type 5 gives seven days back.
            Int32 second = 0;
            if (type == 1)
            {//一个月
                second = UserToken.ServerTimeNow.AddMonths(-1).ToUnixTimeInt();
            }
            else if (type == 2)
            {//三个月
                second = UserToken.ServerTimeNow.AddMonths(-3).ToUnixTimeInt();
            }
            else if (type == 3)
            {//六个月
                second = UserToken.ServerTimeNow.AddMonths(-6).ToUnixTimeInt();
            }
            else if (type == 4)
            {//一年
                second = UserToken.ServerTimeNow.AddYears(-1).ToUnixTimeInt();
            }
            else if (type == 5)
            {//一周
                second = UserToken.ServerTimeNow.AddDays(-7).ToUnixTimeInt();
            }
            return second;
        }
        #region 线程数据操作

        /// <summary>
        /// 删除获取的邮箱ID集合
        /// </summary>
        private void DelEmailIds()
        {
            // Cleared under the lock so the clear cannot interleave with AddEmailId.
            lock (locker)
            {
                list_NewEmail.Clear();
            }
        }
        /// <summary>
        /// 获取邮箱ID集合
        /// </summary>
        /// <returns></returns>
        private List<int> GetEmailIds()
        {
            // Returns a copy, so the worker can iterate it while AddEmailId keeps adding.
            var list = new List<int>();
            if (list_NewEmail.Count > 0)
            {
                lock (locker)
                {
                    list.AddRange(list_NewEmail);
                }
            }
            return list;
        }
        #endregion

        private void IsLgLogin()
        {
            // Runs on the worker thread, and the form work is posted to the UI thread with
            // BeginInvoke, so the worker does not wait for it. mainForm must be assigned before
            // this path is reached.
            if (EVLAVAN.HR.Main.Common.Email.EmailSpecialGrab.IsLgLogin(mainForm) == false)
            {
                mainForm.BeginInvoke(new MethodInvoker(delegate
                {
                    // The prompt form and its rebind handler are created once and reused by later
                    // calls, so the handler is attached only once.
                    if (synchInfoForm == null)
                    {
                        synchInfoForm = new SynchInfoForm();
                        synchInfoForm.mf = mainForm;
                        synchInfoForm.Title = "重新绑定失败";
                        synchInfoForm.Content = "账户绑定信息失效，请点击重新绑定按钮完成绑定，紧固账户和员工关系，保障账户正常升级及更新";
                        synchInfoForm.Type = EVLAVAN.HR.Common.Enums.EnumAccountType.ZhiLianZhaoPin;
                        synchInfoForm.RebindAccount += (obj, ee) =>
                        {
                            // 弹出登录窗体
                            LgLoginForm loginForm = new LgLoginForm();
                            // The login dialog is modal over the main form and is disposed once
                            // closed.
                            loginForm.ShowDialog(mainForm);
                            loginForm.Dispose();
                        };
                    }

                    if (!synchInfoForm.Visible && !synchInfoForm.IsFirstLoad)
                    {
                        synchInfoForm.ShowScreen();
                    }
                    synchInfoForm.BindData();
                    synchInfoForm.Show();
                    // Shows the prompt without activating it, so focus stays where the user is
                    // working.
                    WindowsAPI.ShowWindow(synchInfoForm.Handle, (int)WindowsAPI.WindowStateNum.SW_SHOWNA);
                }));
            }
        }
        #region 引擎命令相关
        /// <summary>
        /// 执行机器人架邮件
        /// </summary>
        internal void Star()
        {
            // The worker picks this up within its one-second idle wait, provided the permission is
            // held.
            IsSuspend = false;//激活线程
        }
        /// <summary>
        /// 退出方法
        /// </summary>
        internal void Stop()
        {
            // The worker exits at its next IsStop check; a pass already inside its task loop
            // finishes that loop first.
            IsStop = true;//终止
        }
        #endregion


        #region 任务相关
        /// <summary>
        /// 接收任务
        /// </summary>
        /// <param name="item"></param>
        internal void AddMailTask(AutoSaveEmailTask item)
        {
            // Creates the shared list on first use.
            lock (locker)
            {
                if (UserToken.userInitData.mail_task != null)
                {
                    UserToken.userInitData.mail_task.Add(item);
                }
                else
                {
                    UserToken.userInitData.mail_task = new List<AutoSaveEmailTask>();
                    UserToken.userInitData.mail_task.Add(item);
                }
            }
        }
        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="taskId"></param>
        internal void DelMailTask(Int32 taskId)
        {
            lock (locker)
            {
                if (UserToken.userInitData.mail_task != null)
                {
                    // Removes every task with this id; a null list is left as is.
                    UserToken.userInitData.mail_task.RemoveAll(k => k.task_id == taskId);
                }
            }
        }
        /// <summary>
        /// 获取任务列表
        /// </summary>
        internal List<AutoSaveEmailTask> GetMailTaskList(){
            List<AutoSaveEmailTask> list = new List<AutoSaveEmailTask>();
            lock (locker)
            {
                // Returns an empty list when there are no tasks, never null.
                if (UserToken.userInitData.mail_task != null&& UserToken.userInitData.mail_task.Count>0)
                {
                    list.AddRange(UserToken.userInitData.mail_task);
                }
            }
            return list;
        }
        #endregion
        #region 自动化架邮件区分用户
        /// <summary>
        /// 添加邮箱Id
        /// </summary>
        internal void AddEmailId(Int32 email_id)
        {
            lock (locker)
            {
                // Duplicates are ignored, so a mailbox queued twice is processed once per pass.
                if (!list_NewEmail.Exists(k=>k==email_id))
                {
                    list_NewEmail.Add(email_id);
                }
            }
        }
        #endregion
        /// <summary>
        /// Finds the first configured sender key contained in the sender address, then tries that
        /// key's patterns on the subject in order and returns the first non-empty match, trimmed.
        /// Example: with patterns [A, B], if A matches nothing and B matches, B's match is
        /// returned; with no key or no match, the result is an empty string.
        /// </summary>
        internal string GetDeliveryJob(string subject,string from_email)
        {
            var key = UserToken.globalConfig.email_position_regular.Keys.FirstOrDefault(k => from_email.Contains(k));
            if (!string.IsNullOrEmpty(key))
            {
                var regs = UserToken.globalConfig.email_position_regular[key];
                if (regs != null && regs.Count > 0)
                {
                    foreach (string item in regs)
                    {
                        // Each pattern is compiled again on every call.
                        Regex reg = new Regex(item);
                        var result = reg.Match(subject).Value;
                        if (!string.IsNullOrEmpty(result))
                        {
                            return result.Trim();
                        }
                    }
                }
            }
            return string.Empty;
        }
    }
}
