using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Forms.Robot;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Account
{
    /// <summary>The recruitment robot's tasks through WebApi as each task form and list form calls it, and the robot console.</summary>
    public class RobotTests
    {
        private const string MailRule = "{\"from_where1\":[3],\"from_where2\":[\"java\"],\"to_where1\":[5],\"source\":1,\"receive_time\":-1}";

        /// <summary>Jobs 81-83: each form's type numbers and reply fields (mail: success; move: succeed and list type 2;
        /// forward: isSuccess and result.task_list); a rule with no target is refused, a second task of the same name too.</summary>
        [Theory]
        [InlineData(1, 1, EnumTaskType.task_email, 1, "success")]
        [InlineData(2, 2, EnumTaskType.移动人才, 2, "succeed")]
        [InlineData(3, 3, EnumTaskType.Single, 7, "isSuccess")]
        public void TaskIsCreatedEditedSwitchedListedAndDeleted(int saveType, int listType, EnumTaskType switchType, int deleteType, string ok)
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                var noTarget = server.Call("SaveTask", 0, "t1", "{\"from_where1\":[3],\"to_where1\":[]}", "", 0, saveType);
                Assert.False(noTarget[ok].Value<bool>());
                Assert.True(server.Call("SaveTask", 0, "t1", MailRule, "{\"type\":1,\"value\":30}", 0, saveType)[ok].Value<bool>());
                Assert.False(server.Call("SaveTask", 0, "t1", MailRule, "", 0, saveType)[ok].Value<bool>());
                Func<JArray> list = () =>
                {
                    var reply = server.Call("GetTaskList", 1, listType, "", 20);
                    return (JArray)(saveType == 3 ? reply["result"]["task_list"] : reply["data"]["list"]);
                };
                int id = list().Single()["task_id"].Value<int>();

                Assert.True(server.Call("SaveTask", id, "t2", MailRule.Replace("java", "c#"), "", 1, saveType)[ok].Value<bool>());
                var edit = server.Call("GetTaskById", id)["data"];
                Assert.Equal("t2", edit["task_name"].Value<string>());
                Assert.Equal("c#", edit["condition"]["from_where2"][0].Value<string>());
                Assert.Equal(5, edit["conditionsetting"]["receiver"][0].Value<int>());

                Assert.True(server.Call("SwitchTask", id, EnumTaskOptStatus.stop, switchType)[ok].Value<bool>());
                Assert.Equal(0, list().Single()["status"].Value<int>());
                Assert.True(server.Call("SwitchTask", id, EnumTaskOptStatus.启动, switchType)[ok].Value<bool>());
                Assert.Equal(1, list().Single()["status"].Value<int>());
                Assert.True(server.Call("DelTask", id.ToString(), deleteType)[ok].Value<bool>());
                Assert.Empty(list());
            }
        }

        /// <summary>Job 81: FrmSaveEmailTask's 确定 with 不限定邮箱 kept saves the task for every mailbox, from_where1 [-1]
        /// (what AutoSaveEmail reads as every mailbox).</summary>
        [Fact]
        public void MailTaskForEveryMailboxIsSaved()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                // ann's rights (110, 224: the robot and its mail tasks), loaded as at sign-in.
                Type authority = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.AuthorityManage");
                object rights = authority.GetMethod("GetInstance", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                authority.GetMethod("UpdatePermission", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rights, null);
                MethodInfo has = authority.GetMethod("IsPermission", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True(PageScript.Pump(() => new[] { 110, 224 }.All(p => (bool)has.Invoke(rights, new[] { Enum.ToObject(has.GetParameters()[0].ParameterType, p) }))));
                // The resume sources are the server's list, synchronised once a process; one is kept as the sync keeps it.
                if (!EVLAVAN.HR.BLL.BResumeSource.GetInstance().Query().Any(k => k.id == 1))
                    EVLAVAN.HR.BLL.BResumeSource.GetInstance().Add(new EVLAVAN.HR.Model.MResumeSource { id = 1, name = "智联招聘", sort = 1 });
                using (var form = new FrmSaveEmailTask())
                using (var confirm = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    form.Show();
                    PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_task_name").Text = "全部邮箱";
                    PageScript.Field<SmDuiDropDownList>(form, "ddl_email").SetSelectItemByField<BindCBModel>("Name", "不限定邮箱");
                    PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_key").Text = "java";
                    PageScript.Field<EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp>(form, "cb_Path").SelectFolder =
                        new FolderTreeNode_new { folder = new EVLAVAN.HR.Model.MLocalFolder { id = 5, uid = 501, type = 1, folder_name = "简历" } };
                    PageScript.Field<SmDuiDropDownList>(form, "ddl_Source").SetSelectItemByField<EVLAVAN.HR.Model.MResumeSource>("id", 1);
                    confirm.Tick += (s, e) => Application.OpenForms.OfType<FrmMessageBox>().ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                    confirm.Start();
                    PageScript.Run(form, "btn_ok_Click");
                    Assert.True(PageScript.Pump(() => form.DialogResult == DialogResult.OK), PageScript.Field<Control>(form, "lb_msg").Text);
                }
                var task = (JObject)server.State()["tasks"].Single();
                Assert.Equal("全部邮箱", (string)task["task_name"]);
                Assert.Equal(new[] { -1 }, task["rule"]["from_where1"].ToObject<int[]>());
            }
        }

        /// <summary>Job 80: the robot console shows the stand-in's task statistics on its cards.</summary>
        [Fact]
        public void ConsoleShowsRunningAndStoppedTasks()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                server.Call("SaveTask", 0, "m1", MailRule, "", 0, 1);
                server.Call("SaveTask", 0, "v1", MailRule, "", 0, 2);
                int move = server.Call("GetTaskList", 1, 2, "", 20)["data"]["list"][0]["task_id"].Value<int>();
                server.Call("SwitchTask", move, EnumTaskOptStatus.停止, EnumTaskType.移动人才);
                var form = (Form)Activator.CreateInstance(typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Forms.Robot.FrmRecruitRobot"), true);
                try
                {
                    form.Show();
                    Func<string, Control> field = name => (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    for (int i = 0; i < 300 && field("pnl_load").Visible; i++, Thread.Sleep(50)) Application.DoEvents();
                    Assert.True(field("pnl_mail_2").Visible);
                    Assert.Equal("进行中1", field("btn_start_mail").Text);
                    Assert.Equal("已暂停1", field("btn_stop_move").Text);
                    Assert.False(field("btn_start_move").Visible);
                    Assert.True(field("pnl_forward_1").Visible);
                }
                finally
                {
                    form.Dispose();
                }
            }
        }

        /// <summary>Jobs 81 and 84: the mail task row's 任务日志 button opens the run log of that task; a log row reads as its type's
        /// (保存 … 到), its target link leads to its folder, here one that is gone, which the log says, and its task name to its task list.</summary>
        [Fact]
        public void MailTaskRowOpensItsRunLogAndALogRowItsTarget()
        {
            using (var server = new AccountServer("{\"task_logs\":[{\"id\":1,\"gid\":7,\"tast_name\":\"m1\",\"task_type\":1,\"status\":1,\"from_to\":99,\"is_del\":1}]}"))
            {
                server.SignIn("ann", "pw-501");
                server.Call("SaveTask", 0, "m1", MailRule, "", 0, 1);
                var list = (Form)Activator.CreateInstance(typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Forms.Robot.FrmSaveMailList"), true);
                var robotType = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.Robot.SingleRobotForm");
                object robot = robotType.GetMethod("GetInstance").Invoke(null, null);
                var kept = robotType.GetField("frmSaveMailList", BindingFlags.NonPublic | BindingFlags.Instance);
                try
                {
                    list.Show();
                    var grid = PageScript.Field<DSkin.Controls.DSkinGridList>(list, "gl_Main");
                    Assert.True(PageScript.Pump(() => grid.Rows.Count == 1));
                    grid.SelectedItem = grid.Rows[0];
                    var opt = Controls.Ui.All(grid).OfType<EVLAVAN.HR.Main.Template.Robot.tempOpt>().Single();
                    PageScript.Run(opt, "btn_MouseClick", Controls.Ui.Find<Control>(opt, "任务日志"));
                    var log = Application.OpenForms.OfType<EVLAVAN.HR.Main.Forms.Robot.FrmTaskRunRecordList>().Single();
                    Assert.Equal("m1", log.TaskName);
                    var rows = PageScript.Field<DSkin.Controls.DSkinListBox>(log, "listBox_recode");
                    Assert.True(PageScript.Pump(() => rows.Items.Count == 1));
                    Assert.Equal("保存到", PageScript.Field<Control>(rows.Items[0], "lb_action").Text + PageScript.Field<Control>(rows.Items[0], "lb_to").Text);
                    PageScript.Run(rows.Items[0], "lb_to_name_MouseClick");
                    Assert.True(PageScript.Pump(() => Controls.Ui.All(log).Any(c => c.Text.Contains("该文件夹已删除"))));
                    // The robot console keeps the list it opened; hidden, the row's task name shows it again.
                    kept.SetValue(robot, list);
                    list.Hide();
                    PageScript.Run(rows.Items[0], "btn_task_name_MouseClick");
                    Assert.True(list.Visible);
                }
                finally
                {
                    Application.OpenForms.OfType<Form>().Where(f => f.GetType().Namespace.EndsWith("Robot")).ToList().ForEach(f => f.Dispose());
                    kept.SetValue(robot, null);
                }
            }
        }

        /// <summary>Job 84: a mail task that has never run (no last run time) opens its run log from the row's 运行记录, with no time filter.</summary>
        [Fact]
        public void NeverRunTaskOpensItsRunLog()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                server.Call("SaveTask", 0, "m1", MailRule, "", 0, 1);
                var list = new FrmSaveMailList();
                try
                {
                    list.Show();
                    var grid = PageScript.Field<DSkin.Controls.DSkinGridList>(list, "gl_Main");
                    Assert.True(PageScript.Pump(() => grid.Rows.Count == 1));
                    grid.SelectedItem = grid.Rows[0];
                    ((EVLAVAN.HR.Main.Model.Robot.TaskModel)grid.Rows[0].RowData).exe_time_up = "";
                    PageScript.Run(Controls.Ui.All(grid).OfType<EVLAVAN.HR.Main.Template.Robot.tempTaskStatus>().Single(), "btn_run_record_MouseClick");
                    var log = Application.OpenForms.OfType<FrmTaskRunRecordList>().Single();
                    Assert.Equal("m1", log.TaskName);
                    Assert.Null(log.RunTime);
                }
                finally
                {
                    Application.OpenForms.OfType<Form>().Where(f => f.GetType().Namespace.EndsWith("Robot")).ToList().ForEach(f => f.Dispose());
                }
            }
        }

        /// <summary>Job 81: a search made on the mail task list's second page lists its matches from page 1.</summary>
        [Fact]
        public void SearchFromALaterPageListsItsMatches()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                for (int i = 1; i <= 21; i++) server.Call("SaveTask", 0, "m" + i, MailRule, "", 0, 1);
                using (var list = new FrmSaveMailList())
                {
                    list.Show();
                    var grid = PageScript.Field<DSkin.Controls.DSkinGridList>(list, "gl_Main");
                    Assert.True(PageScript.Pump(() => grid.Rows.Count == 20));
                    typeof(FrmSaveMailList).GetMethod("ucPage_Page_OnPageClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { 2, 20 });
                    Assert.True(PageScript.Pump(() => grid.Rows.Count == 1));
                    PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(list, "txt_search").Text = "m5";
                    PageScript.Run(list, "txt_search_ButtonClick");
                    Assert.True(PageScript.Pump(() => grid.Rows.Count == 1 && ((EVLAVAN.HR.Main.Model.Robot.TaskModel)grid.Rows[0].RowData).task_name == "m5"));
                }
            }
        }

        /// <summary>Job 83: the forward task list whose request fails (the server gone) takes its loading overlay down.</summary>
        [Fact]
        public void FailedForwardListTakesDownItsLoadingOverlay()
        {
            using (var server = new AccountServer())
                server.SignIn("ann", "pw-501");
            using (var list = new FrmForwardResumeList())
            {
                list.Show();
                var loading = PageScript.Field<Control>(list, "ucLoading");
                Assert.True(loading.Visible);
                Assert.True(PageScript.Pump(() => !loading.Visible));
            }
        }

        /// <summary>Job 82: 其他过滤条件's 确定 refused for a tag over 8 characters counts nothing; kept, position and status
        /// count once and the tag once.</summary>
        [Fact]
        public void RefusedOtherFilterCountsNothing()
        {
            using (var server = new AccountServer())
            using (var form = new FrmOtherTrigger())
            {
                server.SignIn("ann", "pw-501");
                var filter = PageScript.Field<EVLAVAN.HR.Main.Model.Robot.OtherFilter>(form, "otherFilter");
                filter.job_title = 3; filter.job_title_text = "java"; filter.status = 2; filter.status_text = "初试"; filter.isread = -1;
                form.Show();
                var tag = PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txtNewLable");
                tag.Text = "123456789";
                PageScript.Run(form, "dSk_btnOK_Click");
                PageScript.Run(form, "dSk_btnOK_Click");
                tag.Text = "急招";
                PageScript.Run(form, "dSk_btnOK_Click");
                Assert.Equal(2, PageScript.Field<int>(form, "_checkCount"));
            }
        }

        /// <summary>Job 82: a status that needs a reason (type 3) whose reason dialog is cancelled is not taken: 确定 keeps no status.</summary>
        [Fact]
        public void StatusWithCancelledReasonIsNotKept()
        {
            using (var server = new AccountServer())
            using (var form = new FrmOtherTrigger())
            using (var cancel = new System.Windows.Forms.Timer { Interval = 100 })
            {
                server.SignIn("ann", "pw-501");
                form.Show();
                // The reason dialog is cancelled; 确定's question about the unset position is answered 确定.
                cancel.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Visible && (f is FrmReasonMsg || f is FrmMessageBox)).ToList()
                    .ForEach(f => f.DialogResult = f is FrmReasonMsg ? DialogResult.Cancel : DialogResult.OK);
                cancel.Start();
                var item = new EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu { id = 9, name = "淘汰", type = 3 };
                typeof(FrmOtherTrigger).GetMethod("ucContextMenuStrip_My_RecruitManageStatusItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new EVLAVAN.HR.Main.usContrl.Common.MenuEventArgs { item = item } });
                PageScript.Run(form, "dSk_btnOK_Click");
                Assert.Equal(0, PageScript.Field<EVLAVAN.HR.Main.Model.Robot.OtherFilter>(form, "otherFilter").status);
            }
        }

        /// <summary>Job 82: the move task form's 设置其他过滤条件 opens 其他过滤条件 (FrmOtherTrigger) on the task's filter: its 确定 keeps
        /// the remark typed there (the task form counts it on its badge), its 取消 closes and leaves the filter as it was.</summary>
        [Fact]
        public void OtherFilterIsKeptByConfirmAndLeftByCancel()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                var form = new FrmMoveResumeTask();
                // The dialog is modal: the timer types the remark and clicks the button that reads the label.
                Action<string, string> other = (remark, label) =>
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) => Application.OpenForms.OfType<FrmOtherTrigger>().Where(f => f.Visible).ToList().ForEach(f =>
                        {
                            timer.Stop();
                            PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(f, "txtAddRemarks").Text = remark;
                            var button = Controls.Ui.All(f).OfType<SmButton>().FirstOrDefault(b => b.Text == label);
                            if (button == null) f.Close(); else Controls.Ui.Click(button);
                        });
                        timer.Start();
                        PageScript.Run(form, "btn_SetOtherCondition_Click");
                    }
                };
                Func<string> kept = () => PageScript.Field<EVLAVAN.HR.Main.Model.Robot.OtherFilter>(form, "otherFilter").content;
                try
                {
                    form.Show();
                    Assert.True(PageScript.Pump(() => PageScript.Field<Control>(form, "pnl_main").Visible));
                    other("只要本科", "确定");
                    Assert.Equal("只要本科", kept());
                    Assert.Equal("1", PageScript.Field<DSkin.DirectUI.DuiLabel>(form, "lb_setOtherCondition_num").Text);
                    other("只要硕士", "取消");
                    Assert.Equal("只要本科", kept());
                }
                finally
                {
                    form.Dispose();
                }
            }
        }

        /// <summary>Jobs 82-83: the move and forward task forms hand their conditions to FrmSetResumeCondition and take them back
        /// only on 保存; a choice changed in it and then cancelled leaves the task's conditions as they were.</summary>
        [Fact]
        public void CancelledConditionDialogLeavesTheTasksConditions()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                var conditions = new List<SearchCondition> { new SearchCondition { conditionName = "Read", conditionList = new List<ConditionItem> { new ConditionItem { id = 1, name = "企业已下载" } } } };
                var form = new FrmSetResumeCondition(conditions);
                try
                {
                    form.Show();
                    var read = PageScript.Field<SmDuiSelectList>(form, "smselectList_Read");
                    Assert.True(PageScript.Pump(() => read.SelectedItems.Length == 1));
                    // One choice at a time: picking 企业未下载 lets 企业已下载 go.
                    Controls.Ui.Click(read.Items.OfType<SmListItemTemplate>().Single(i => ((ConditionItem)i.RowData).id == 2));
                    Assert.Equal(2, ((ConditionItem)((SmListItemTemplate)read.SelectedItems.Single()).RowData).id);
                    Controls.Ui.Click(Controls.Ui.Find<Control>(form, "btn_cancel"));
                    Assert.Null(form.List_SearchCondition);
                    Assert.Equal(new[] { 1 }, conditions.Single().conditionList.Select(c => c.id));
                }
                finally
                {
                    form.Dispose();
                }
            }
        }

        /// <summary>Job 84: the run log reads the team's records with the list form's filters (types 1-3, statuses 1-2, "0" for all).</summary>
        [Fact]
        public void RunLogListsTheTeamsRecordsByFilter()
        {
            string logs = "{\"task_logs\":[{\"id\":1,\"gid\":7,\"tast_name\":\"m1\",\"task_type\":1,\"status\":1}," +
                "{\"id\":2,\"gid\":7,\"tast_name\":\"v1\",\"task_type\":2,\"status\":2},{\"id\":3,\"gid\":8,\"tast_name\":\"m1\",\"task_type\":1,\"status\":1}]}";
            using (var server = new AccountServer(logs))
            {
                server.SignIn("ann", "pw-501");
                var all = server.Call("GetTaskLogList", 1, 20, "0", "0", "", "");
                Assert.True(all["Success"].Value<bool>());
                Assert.Equal(2, all["Data"]["TotalCount"].Value<int>());
                Assert.Equal("v1", all["Data"]["Data"][0]["tast_name"].Value<string>());
                var failed = server.Call("GetTaskLogList", 1, 20, "2", "2", "", "v");
                Assert.Equal(2, failed["Data"]["Data"].Single()["id"].Value<int>());
            }
        }
    }
}
