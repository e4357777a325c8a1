/*
 * Fills the form for a scheduled task, either with defaults or with a task fetched from the web
 * API, and sends the form's settings back to the API when saving. Each nested class holds the
 * values one callback needs, such as a task id, folder id, condition key or item list, and exposes
 * a method used as a delegate or predicate. TaskLoader and TaskSaver make their web call in their
 * own method body, then post all control updates through BeginInvoke so they run on the form's UI
 * thread. Form fields such as _taskId, otherFilter, otherCheckCount and List_SearchCondition are
 * set here for the rest of the form.
 */
namespace EVLAVAN.HR.Main.Forms.Robot
{
    using DSkin.Controls;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Controls.DirectUI;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Forms.BaseForm;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Model.Robot;
    using EVLAVAN.HR.Model;

    public partial class FrmMoveResumeTask : FrmBaseForm
    {
        /// <summary>
        /// Prepares the form for a task that has no saved data yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDefaultTask()
        {
            // InitDeJobTitle runs here, before ShowDefaultTask is queued, so its work is done by
            // the time the default view is shown.
            this.InitDeJobTitle();
            // BeginInvoke only queues ShowDefaultTask on the form's thread and returns at once
            // without waiting for it.
            base.BeginInvoke(new MethodInvoker(this.ShowDefaultTask));
        }
        
        /// <summary>
        /// Shows an empty condition summary (null list, zero extra conditions) and calls InitTime
        /// with 60, the same argument LoadTask uses for every non-custom cycle, then swaps the
        /// loading panel for the main panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDefaultTask()
        {
            this.IsSetCondition(null);
            this.IsSetOtherCondition(0);
            this.InitTime(60);
            this.pnl_loading.Visible = false;
            this.pnl_main.Visible = true;
            this.pnl_main.BringToFront();
        }

        /// <summary>
        /// Binds list_De_job_title to the dropdown and selects index 0, so the list must be filled
        /// before this is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindDeJobTitle()
        {
            this.ddl_de_job_title.DataMember = "";
            this.ddl_de_job_title.DataSource = this.list_De_job_title;
            this.ddl_de_job_title.SetSelectItem(0, true);
        }

        /// <summary>
        /// Identity key selector: grouping the ints 3, 5, 3 by this key yields one group for 3 and
        /// one for 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int GetKey(int p)
        {
            return p;
        }

        /// <summary>
        /// True for a group with more than one member; in the 3, 5, 3 example only the group for 3,
        /// with a count of 2, passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HasDuplicates(IGrouping<int, int> p)
        {
            return (p.Count() > 1);
        }

        /// <summary>
        /// Predicate that picks the search condition named "province".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsProvinceCondition(SearchCondition p)
        {
            return (p.conditionName == "province");
        }

        /// <summary>
        /// Predicate that picks the condition item whose id is 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsSecondItem(ConditionItem p)
        {
            return (p.id == 2);
        }

        /// <summary>
        /// Matches a condition by comparing conditionName with the literal shown;
        /// IsTargetConditionAgain below runs the same test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsTargetCondition(SearchCondition p)
        {
            return (p.conditionName == "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsTargetConditionAgain(SearchCondition p)
        {
            return (p.conditionName == "");
        }

        /// <summary>
        /// Carries a condition key into a predicate; MatchesKey and MatchesKeyAgain give the same
        /// result for the same input.
        /// </summary>
        private sealed class ConditionKeyFilter
        {
            public string conditionKey;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool MatchesKey(SearchCondition k)
            {
                return (k.conditionName == this.conditionKey);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool MatchesKeyAgain(SearchCondition k)
            {
                return (k.conditionName == this.conditionKey);
            }
        }

        /// <summary>
        /// Captures the form, an item list and an id so the combo box fill can run later as a
        /// parameterless MethodInvoker.
        /// </summary>
        private sealed class TimeItemsBinder
        {
            public List<BindCBModel> bcList;
            public FrmMoveResumeTask form;
            public int id;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void BindTimeItems()
            {
                // The id is passed as its decimal string, so 60 is passed as "60".
                ControlManage.AddComboBoxItems(this.form.cb_time, this.bcList, this.id.ToString());
            }
        }   

        /// <summary>
        /// Fetches one task by id and copies its JSON fields into the form's controls.
        /// </summary>
        private sealed class TaskLoader
        {
            public FrmMoveResumeTask form;
            public int id;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void LoadTask()
            {
                // This outer try covers InitDeJobTitle and GetTaskById; if either throws, a retry
                // message is posted to lb_msg and the exception is logged.
                try
                {
                    this.form.InitDeJobTitle();
                    JObject job = WebApi.GetTaskById(this.id);
                    // The delegate has its own try because it runs later on the UI thread, where
                    // the outer catch cannot see its exceptions.
                    this.form.BeginInvoke(new MethodInvoker(delegate {
                        try
                        {
                        if (job["succeed"].Value<bool>())
                        {
                            if (job["data"]["name"] != null)
                            {
                                this.form.txt_task_name.Text = job["data"]["name"].Value<string>();
                            }
                            // Only the first source folder id is used: [7, 9] selects folder 7,
                            // while an empty list gives 0 and leaves the selection unchanged.
                            if ((job["data"]["filter_a"] != null) && (job["data"]["filter_a"]["from_where1"] != null))
                            {
                                List<int> list = job["data"]["filter_a"]["from_where1"].ToObject<List<int>>();
                                int id = ((list != null) && (list.Count > 0)) ? list[0] : 0;
                                if (id > 0)
                                {
                                    // The id is checked against the local folder records first, so
                                    // an id with no local record clears the selection instead of
                                    // being looked up.
                                    if (BLocalFolder.GetInstance().QueryById(id) != null)
                                    {
                                        this.form.cb_fromFolder.SelectFolder = FolderManage.GetInstance().GetFolderById(id);
                                    }
                                    else
                                    {
                                        this.form.cb_fromFolder.SelectFolder = null;
                                    }
                                }
                            }
                            // Search conditions are built from from_where2 together with a
                            // JobTitle taken from the publish block, if that block is present.
                            if ((job["data"]["filter_a"] != null) && (job["data"]["filter_a"]["from_where2"] != null))
                            {
                                JToken token = job["data"]["filter_a"]["from_where2"];
                                JobTitle de_jobtitle = new JobTitle();
                                if (job["data"]["publish"] != null)
                                {
                                    // An empty departmentid is skipped, so departmentId keeps its
                                    // default rather than being converted from an empty value.
                                    if ((job["data"]["publish"]["departmentid"] != null) && !string.IsNullOrEmpty(job["data"]["publish"]["departmentid"].ToString()))
                                    {
                                        de_jobtitle.departmentId = job["data"]["publish"]["departmentid"].Value<int>();
                                    }
                                    if (job["data"]["publish"]["department"] != null)
                                    {
                                        de_jobtitle.department = job["data"]["publish"]["department"].Value<string>();
                                    }
                                    if (job["data"]["publish"]["name"] != null)
                                    {
                                        de_jobtitle.name = job["data"]["publish"]["name"].Value<string>();
                                    }
                                }
                                this.form.List_SearchCondition = SetConditionManage.GetInstance().GetSearchConditionList(token, de_jobtitle);
                                this.form.IsSetCondition(this.form.List_SearchCondition);
                            }
                            if ((job["data"]["filter_a"] != null) && (job["data"]["filter_a"]["tag_option"] != null))
                            {
                                // tag_option is deserialized whole into otherFilter, which the
                                // counting step below reads.
                                this.form.otherFilter = job["data"]["filter_a"]["tag_option"].ToObject<OtherFilter>();
                            }
                            if ((job["data"]["filter_a"] != null) && (job["data"]["filter_c"] != null))
                            {
                                List<int> folders = job["data"]["filter_c"].ToObject<List<int>>();
                                // filter_c holds the ids of the folders that receive resumes, and
                                // the form's folder setter is given that list.
                                this.form.SetResumeRecevieFolder(folders);
                            }
                            if (job["data"]["executeTime"] != null)
                            {
                                // executeTime arrives as a long and is turned into the picker's
                                // DateTime by ConvertObjectData.GetDateTime.
                                this.form.dt_ExcuteTime.SelectDateTime = ConvertObjectData.GetDateTime(job["data"]["executeTime"].Value<long>());
                            }
                            if ((job["data"]["cycle"] != null) && ((job["data"]["cycle"]["type"] != null) && (job["data"]["cycle"]["value"] != null)))
                            {
                                // Both values go through ToString and Convert.ToInt32, so a
                                // numeric token and a numeric string are both parsed.
                                int cycleType = Convert.ToInt32(job["data"]["cycle"]["type"].ToString());
                                int a = Convert.ToInt32(job["data"]["cycle"]["value"].ToString());
                                // Only the Custom cycle uses the stored value: type Custom with
                                // value 30 calls InitTime(30), while the other three cycle types
                                // call InitTime(60) and ignore value.
                                switch (((EnumTaskCycle) cycleType))
                                {
                                    case EnumTaskCycle.OnLyOneTime:
                                        this.form.rdb_OnlyOneTime.Checked = true;
                                        this.form.InitTime(60);
                                        break;

                                    case EnumTaskCycle.EveryDay:
                                        this.form.rdb_EveryDay.Checked = true;
                                        this.form.InitTime(60);
                                        break;

                                    case EnumTaskCycle.Everyweek:
                                        this.form.rdb_Everyweek.Checked = true;
                                        this.form.InitTime(60);
                                        break;

                                    case EnumTaskCycle.Custom:
                                        this.form.rdb_Custom.Checked = true;
                                        this.form.InitTime(a);
                                        break;
                                }
                            }
                            // Only a value of 1 checks ckb_holiday; any other value leaves the box
                            // in its current state.
                            int excludeHoliday = 0;
                            if (job["data"]["is_exclude_holiday"] != null)
                            {
                                excludeHoliday = Convert.ToInt32(job["data"]["is_exclude_holiday"].ToString());
                                if (excludeHoliday == 1)
                                {
                                    this.form.ckb_holiday.Checked = true;
                                }
                            }
                            // Counts filter groups in use, with status and job_title together
                            // counting as one; for example status 1, job_title 2, tags 0, empty
                            // content and isread -1 add exactly 1.
                            if (this.form.otherFilter != null)
                            {
                                if ((this.form.otherFilter.status > 0) || (this.form.otherFilter.job_title > 0))
                                {
                                    this.form.otherCheckCount++;
                                }
                                if (this.form.otherFilter.tags > 0)
                                {
                                    this.form.otherCheckCount++;
                                }
                                if (!string.IsNullOrEmpty(this.form.otherFilter.content))
                                {
                                    this.form.otherCheckCount++;
                                }
                                if (this.form.otherFilter.isread != -1)
                                {
                                    this.form.otherCheckCount++;
                                }
                            }
                            // otherCheckCount is added to here, not reset, so the value passed on
                            // includes whatever it held before this load.
                            this.form.IsSetOtherCondition(this.form.otherCheckCount);
                            this.form.pnl_loading.Visible = false;
                            this.form.pnl_main.Visible = true;
                            this.form.pnl_main.BringToFront();
                            // For a copy, _taskId is set to 0, so a later save passes 0 as the
                            // task id rather than the id of the loaded task.
                            this.form._taskId = this.form.isCopy ? 0 : this.form._taskId;
                        }
                        else
                        {
                            // On a failed response only the server message is shown; the loading
                            // panel stays visible.
                            this.form.lb_msg.Text = job["msg"].Value<string>();
                        }
                        }
                        catch (Exception ex)
                        {
                            // Shows the same retry message as the outer catch and logs the full
                            // exception text.
                            this.form.lb_msg.Text = "获取失败,请点击刷新进行重试";
                            WebApi.Log(string.Format("获取失败原因^_^:{0}", ex.ToString()));
                        }
                    }));
                }
                catch (Exception exception)
                {
                    this.form.BeginInvoke(new MethodInvoker(delegate {
                        this.form.lb_msg.Text = "获取失败,请点击刷新进行重试";
                    }));
                    WebApi.Log(string.Format("获取失败原因^_^:{0}", exception.ToString()));
                }
            }
        }

        /// <summary>
        /// Carries a folder id into a predicate that matches the MLocalFolder with that id.
        /// </summary>
        private sealed class FolderIdFilter
        {
            public int id;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool MatchesId(MLocalFolder p)
            {
                return (p.id == this.id);
            }
        }

        /// <summary>
        /// Holds every value of a save, gathered before SaveTask runs, so SaveTask reads no input
        /// controls except through GetOtherFilterTag.
        /// </summary>
        private sealed class TaskSaver
        {
            public string task_name;
            public List<int> from_where1;
            public Dictionary<string, string> from_where2;
            public List<int> to_where1;
            public int task_time;
            public int type;
            public int value;
            public int is_exclude_holiday;
            public FrmMoveResumeTask form;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SaveTask()
            {
                try
                {
                    var otherFilterTag = this.form.GetOtherFilterTag();

                    // The property names of this anonymous object mirror the from_where1,
                    // from_where2 and tag_option keys that LoadTask reads back under filter_a.
                    var filters = new
                    {
                        from_where1 = from_where1,
                        from_where2 = from_where2,
                        to_where1 = to_where1,
                        tag_option = otherFilterTag,
                        task_time = task_time
                    };

                    // type and value mirror the cycle.type and cycle.value keys that LoadTask
                    // reads when it restores the cycle.
                    var cycle = new
                    {
                        type = type,
                        value = value
                    };
                    
                    // The filters and cycle objects are sent as strings made by
                    // Config.JSONTToString, together with the current _taskId, which is 0 after a
                    // copy.
                    JObject job = WebApi.SaveTask(this.form._taskId, this.task_name, Config.JSONTToString(filters), Config.JSONTToString(cycle), this.is_exclude_holiday, 2);
                    this.form.BeginInvoke(new MethodInvoker(delegate {
                        // On success DialogResult is set to OK, which closes the form when it is
                        // shown as a dialog.
                        if (job["succeed"].Value<bool>())
                        {
                            this.form.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // On failure the server message is shown and btn_ok is enabled again,
                            // so the user can change the settings and save again.
                            ControlManage.SetCtrlIsVisible(this.form.lb_msg, true, job["msg"].Value<string>());
                            ControlManage.SetCtrlIsEnable(this.form.btn_ok, true, this.form.btn_ok.Name);
                            // When the failed response has a non-empty data object with a
                            // cycleDetail value, that value is passed to ResetFolder.
                            if ((job["data"] != null) && (job["data"].Count<JToken>() > 0) && (job["data"]["cycleDetail"] != null))
                            {
                                this.form.ResetFolder(job["data"]["cycleDetail"].Value<string>());
                            }
                        }
                    }));
                }
                catch (Exception exception)
                {
                    // The failure message is shown and btn_ok is enabled again before the
                    // exception is rethrown to the caller.
                    ControlManage.SetCtrlIsVisible(this.form.lb_msg, true, "保存盲投任务异常,请重试");
                    ControlManage.SetCtrlIsEnable(this.form.btn_ok, true, this.form.btn_ok.Name);
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Matches items whose name equals the name of the first entry in
        /// searchCondition.conditionList, so that list must have at least one entry.
        /// </summary>
        private sealed class ConditionNameFilter
        {
            public SearchCondition searchCondition;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool MatchesFirstCondition(ConditionItem p)
            {
                return (p.name == this.searchCondition.conditionList[0].name);
            }
        }
    }
}
