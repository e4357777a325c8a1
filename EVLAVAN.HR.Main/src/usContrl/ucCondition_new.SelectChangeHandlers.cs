/*
 * Turns the filter controls' selections into entries of the shared _list_SearchCondition list, and
 * refreshes the controls' option lists. Every selection handler follows one pattern. It creates
 * the list if it is null and looks up the entry whose conditionName equals its field key. It then
 * adds a new entry, overwrites the first item or items of an existing one, or removes the entry
 * when the choice is cleared, and calls ConditionChange only when the stored value changes.
 * Exceptions inside a handler are caught and written through WebApi.Log. BindTags, BindCity,
 * BindSource and BindTeamMember re-enter themselves on the UI thread before touching controls.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using DSkin.Controls;
using EVLAVAN.HR.Controls.MonthCalendar;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucCondition_new : BaseUserContrl
    {
        /// <summary>
        /// Handles the channel-account drop-down. It first updates the drop-down's caption for
        /// accounts that have a nickname. It then keeps one condition under the account_id key,
        /// holding the account's id parsed to int and its account string.
        /// </summary>
        private void ddl_ChannelAccount_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                // The as-cast gives null for any other SelectObj type, and the code below treats
                // that like a cleared selection.
                ChannelAccountModel obj = e.SelectObj as ChannelAccountModel;

                // An id of "-1" is treated like no selection, both here and in the condition
                // branches below.
                if (obj != null && obj.id != "-1" && !string.IsNullOrEmpty(obj.nickname))
                {
                    // Only status 0 and 1 change the caption: status 0 puts the name into the
                    // "用我的…账号" form, and status 1 shows the name followed by the nickname in
                    // full-width parentheses. Any other status leaves the caption untouched.
                    if (obj.status == 0)
                    {
                        ddl_ChannelAccount.Text = string.Format("用我的{0}账号", obj.name);
                    }
                    else if (obj.status == 1)
                    {
                        ddl_ChannelAccount.Text = string.Format("{0}（{1}）", obj.name, obj.nickname);
                    }
                }
                #region 批量操作条件
                // The list is created lazily because any of these handlers may be the first to add
                // a condition.
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.resumesource_ext.from.account_id";
                // Find returns the first match only, and these handlers add an entry under a key
                // only when Find found none.
                SearchCondition sc_account = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (sc_account == null)
                {
                    // The caption check above also needs a nickname, but the condition does not,
                    // so an account without a nickname still filters by its id.
                    if (obj != null && !string.IsNullOrEmpty(obj.id) && obj.id != "-1")
                    {
                        ConditionItem ci = new ConditionItem();
                        // int.Parse throws on a non-numeric id, and the catch below logs it. The
                        // throw comes before the Add, so the condition list is left as it was.
                        ci.id = int.Parse(obj.id);
                        ci.value = obj.account;
                        sc_account = new SearchCondition();
                        sc_account.conditionName = conditionKey;
                        sc_account.conditionList = new List<ConditionItem>();
                        sc_account.conditionList.Add(ci);
                        _list_SearchCondition.Add(sc_account);
                        ConditionChange();
                    }
                }
                else
                {
                    if (obj != null && !string.IsNullOrEmpty(obj.id) && obj.id != "-1")
                    {
                        // An entry left with a null or empty conditionList is refilled in the else
                        // branch rather than replaced, so it keeps its position in
                        // _list_SearchCondition.
                        if ((sc_account.conditionList != null) && (sc_account.conditionList.Count > 0))
                        {
                            // Comparing ids first keeps a reselection of the same account from
                            // firing ConditionChange again; the account string is refreshed only
                            // together with the id.
                            if (sc_account.conditionList[0].id != Int32.Parse(obj.id))
                            {
                                sc_account.conditionList[0].id = Int32.Parse(obj.id);
                                sc_account.conditionList[0].value = obj.account;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci = new ConditionItem();
                            ci.id = Int32.Parse(obj.id);
                            ci.value = obj.account;
                            sc_account.conditionList = new List<ConditionItem>();
                            sc_account.conditionList.Add(ci);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        // Clearing the selection (null, empty id or "-1") drops the whole entry
                        // rather than emptying it, so the key no longer appears among the
                        // conditions.
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                WebApi.Log("简历来源下拉选择出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Handles the job-title picker. It mirrors the choice into ucPositionDropDown_my and keeps
        /// one condition under the jobtitle id key, holding the title's id, its name and the
        /// JobTitle object itself in obj. A null JobTitle, or one whose nullable id has no value,
        /// removes the condition. SetSelectJob also calls it, with a null sender.
        /// </summary>
        private void ucLive_SelectChange(object sender, JobTitle cb)
        {
            try
            {
                #region 批量操作条件
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.live_address.intention_position.jobtitle_index.job_title.id";
                SearchCondition sc_live = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                // Assigned before any condition check, so the position drop-down follows the
                // choice even when the condition is unchanged.
                ucPositionDropDown_my.SelectCB = cb;
                if (sc_live == null)
                {
                    // A JobTitle without an id is never stored, because the condition is keyed on
                    // the numeric id.
                    if (cb != null && cb.id.HasValue)
                    {
                        ConditionItem ci = new ConditionItem();
                        // GetValueOrDefault cannot fall back to 0 here, since HasValue was checked
                        // just above.
                        ci.id = cb.id.GetValueOrDefault();
                        ci.value = cb.name;
                        ci.obj = cb;
                        sc_live = new SearchCondition();
                        sc_live.conditionName = conditionKey;
                        sc_live.conditionList = new List<ConditionItem>();
                        sc_live.conditionList.Add(ci);
                        _list_SearchCondition.Add(sc_live);
                        ConditionChange();
                    }
                }
                else
                {
                    if (cb != null && cb.id.HasValue)
                    {
                        if ((sc_live.conditionList != null) && (sc_live.conditionList.Count > 0))
                        {
                            // Only the id decides whether anything changed. A JobTitle with the
                            // same id but a different name or instance leaves the stored value and
                            // obj as they were.
                            if (sc_live.conditionList[0].id != cb.id.GetValueOrDefault())
                            {
                                sc_live.conditionList[0].id = cb.id.GetValueOrDefault();
                                sc_live.conditionList[0].value = cb.name;
                                sc_live.conditionList[0].obj = cb;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci = new ConditionItem();
                            ci.id = cb.id.GetValueOrDefault();
                            ci.value = cb.name;
                            ci.obj = cb;
                            sc_live.conditionList = new List<ConditionItem>();
                            sc_live.conditionList.Add(ci);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        // A cleared title removes the entry, and ConditionChange is called even
                        // though no new condition is added.
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("最近工作下拉选择出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Lets other code select a job title through the same path as the picker. _isClearing
        /// holds !isSearch only while ucLive_SelectChange runs, so anything run by ConditionChange
        /// in that call sees true when isSearch is false. The handler catches its own exceptions,
        /// so the reset to false below always runs.
        /// </summary>
        public void SetSelectJob(JobTitle cb, bool isSearch = true)
        {
            _isClearing = !isSearch;
            ucLive_SelectChange(null, cb);
            _isClearing = false;
        }

        /// <summary>
        /// Handles the channel drop-down. The chosen BindCBModel's string Id is parsed to int and
        /// stored as the only item under the channel_id key, with no value text. BindSource later
        /// reads this key back to reselect the matching option.
        /// </summary>
        private void ddl_Source_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                BindCBModel obj = e.SelectObj as BindCBModel;

                #region 批量操作条件
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.resumesource_ext.from.channel_id";
                SearchCondition sc_source = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (sc_source == null)
                {
                    // Unlike the account handler, any non-empty Id counts as a selection here,
                    // "-1" included; only a null selection or an empty Id removes the condition.
                    if (obj != null && !string.IsNullOrEmpty(obj.Id))
                    {
                        ConditionItem ci = new ConditionItem();
                        ci.id = Int32.Parse(obj.Id);
                        sc_source = new SearchCondition();
                        sc_source.conditionName = conditionKey;
                        sc_source.conditionList = new List<ConditionItem>();
                        sc_source.conditionList.Add(ci);
                        _list_SearchCondition.Add(sc_source);
                        ConditionChange();
                    }
                }
                else
                {
                    if (obj != null && !string.IsNullOrEmpty(obj.Id))
                    {
                        if ((sc_source.conditionList != null) && (sc_source.conditionList.Count > 0))
                        {
                            // Ids are compared as ints, so an Id of "07" matches a stored 7 and
                            // does not fire ConditionChange.
                            if (sc_source.conditionList[0].id != Int32.Parse(obj.Id))
                            {
                                sc_source.conditionList[0].id = Int32.Parse(obj.Id);
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci = new ConditionItem();
                            ci.id = Int32.Parse(obj.Id);
                            sc_source.conditionList = new List<ConditionItem>();
                            sc_source.conditionList.Add(ci);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("简历来源简称下拉选择出错：" + ex.ToString());
            }
        }

        #region 时间筛选

        /// <summary>
        /// Handles the update-time date picker and stores it under the createtime key as two items,
        /// the start day then the end day. Each day is the integer formed by its yyyyMMdd digits.
        /// Because those digits run from year down to day, comparing the integers orders days the
        /// same way the dates are ordered. A null SelectionRange removes the condition.
        /// </summary>
        private void duiDateTime_UpdateTime_SelectTime(object sender, TimeEventArgs e)
        {
            try
            {
                #region 批量操作条件
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.resumesource_ext.from.createtime";
                SearchCondition sc_duiDateTime_UpdateTime = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (sc_duiDateTime_UpdateTime == null)
                {
                    if (e.SelectionRange != null)
                    {
                        ConditionItem ci_start = new ConditionItem();
                        // The format keeps only the day, so any time of day in Start or End is
                        // dropped and both bounds are whole days. An eight-digit value of at most
                        // 99991231 fits in an int.
                        ci_start.id = System.Convert.ToInt32(e.SelectionRange.Start.ToString("yyyyMMdd"));
                        ConditionItem ci_end = new ConditionItem();
                        ci_end.id = System.Convert.ToInt32(e.SelectionRange.End.ToString("yyyyMMdd"));
                        sc_duiDateTime_UpdateTime = new SearchCondition();
                        sc_duiDateTime_UpdateTime.conditionName = conditionKey;
                        sc_duiDateTime_UpdateTime.conditionList = new List<ConditionItem>();
                        sc_duiDateTime_UpdateTime.conditionList.Add(ci_start);
                        sc_duiDateTime_UpdateTime.conditionList.Add(ci_end);
                        _list_SearchCondition.Add(sc_duiDateTime_UpdateTime);
                        ConditionChange();
                    }
                }
                else
                {
                    if (e.SelectionRange != null)
                    {
                        // Both bounds are computed before the existence check, so the comparison
                        // and the refill branch use the same numbers.
                        int day_start = System.Convert.ToInt32(e.SelectionRange.Start.ToString("yyyyMMdd"));
                        int day_end = System.Convert.ToInt32(e.SelectionRange.End.ToString("yyyyMMdd"));
                        if ((sc_duiDateTime_UpdateTime.conditionList != null) && (sc_duiDateTime_UpdateTime.conditionList.Count > 0))
                        {
                            // A new range fires ConditionChange when either bound differs from the
                            // stored one, and both bounds are then overwritten together.
                            if ((sc_duiDateTime_UpdateTime.conditionList[0].id != day_start) || (sc_duiDateTime_UpdateTime.conditionList[1].id != day_end))
                            {
                                sc_duiDateTime_UpdateTime.conditionList[0].id = day_start;
                                sc_duiDateTime_UpdateTime.conditionList[1].id = day_end;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci_start = new ConditionItem();
                            ci_start.id = day_start;
                            ConditionItem ci_end = new ConditionItem();
                            ci_end.id = day_end;
                            sc_duiDateTime_UpdateTime.conditionList = new List<ConditionItem>();
                            sc_duiDateTime_UpdateTime.conditionList.Add(ci_start);
                            sc_duiDateTime_UpdateTime.conditionList.Add(ci_end);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("简历入库时间筛选出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Handles the add-time date picker and stores it under the showtime key as two Unix-time
        /// items produced by ToUnixTimeInt, not as day numbers. The start is converted as it is,
        /// and the end is moved to one second before the following day so that the range covers the
        /// whole last day.
        /// </summary>
        private void duiDateTime_AddTime_SelectTime(object sender, TimeEventArgs e)
        {
            try
            {
                #region 批量操作条件
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.resumesource_ext.from.showtime";
                SearchCondition sc_duiDateTime_AddTime = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (sc_duiDateTime_AddTime == null)
                {
                    if (e.SelectionRange != null)
                    {
                        ConditionItem ci_start = new ConditionItem();
                        ci_start.id = e.SelectionRange.Start.ToUnixTimeInt();
                        ConditionItem ci_end = new ConditionItem();
                        // Example: if End is at midnight, AddDays(1) gives midnight of the next
                        // day and AddSeconds(-1) gives 23:59:59 of End's own day. A one-day range
                        // therefore spans 86399 seconds between its bounds. If End already carries
                        // a time of day, the bound shifts by the same 86399 seconds.
                        ci_end.id = e.SelectionRange.End.AddDays(1).AddSeconds(-1).ToUnixTimeInt();
                        sc_duiDateTime_AddTime = new SearchCondition();
                        sc_duiDateTime_AddTime.conditionName = conditionKey;
                        sc_duiDateTime_AddTime.conditionList = new List<ConditionItem>();
                        sc_duiDateTime_AddTime.conditionList.Add(ci_start);
                        sc_duiDateTime_AddTime.conditionList.Add(ci_end);
                        _list_SearchCondition.Add(sc_duiDateTime_AddTime);
                        ConditionChange();
                    }
                }
                else
                {
                    if (e.SelectionRange != null)
                    {
                        int day_start = e.SelectionRange.Start.ToUnixTimeInt();
                        int day_end = e.SelectionRange.End.AddDays(1).AddSeconds(-1).ToUnixTimeInt();
                        if ((sc_duiDateTime_AddTime.conditionList != null) && (sc_duiDateTime_AddTime.conditionList.Count > 0))
                        {
                            // A change in either Unix bound counts as a new range, so a pick that
                            // yields the same start and end seconds does not fire ConditionChange.
                            if ((sc_duiDateTime_AddTime.conditionList[0].id != day_start) || (sc_duiDateTime_AddTime.conditionList[1].id != day_end))
                            {
                                sc_duiDateTime_AddTime.conditionList[0].id = day_start;
                                sc_duiDateTime_AddTime.conditionList[1].id = day_end;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci_start = new ConditionItem();
                            ci_start.id = day_start;
                            ConditionItem ci_end = new ConditionItem();
                            ci_end.id = day_end;
                            sc_duiDateTime_AddTime.conditionList = new List<ConditionItem>();
                            sc_duiDateTime_AddTime.conditionList.Add(ci_start);
                            sc_duiDateTime_AddTime.conditionList.Add(ci_end);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("简历接收时间筛选出错：" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Handles the drop-down logged as the expected position, keyed by datas.de_job_title_new.
        /// The selected ConditionItem's name is copied into both value and name of a fresh item,
        /// and its id is not stored.
        /// </summary>
        private void ddl_de_job_title_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                // A null or non-ConditionItem SelectObj ends in the removal branch, or in nothing
                // when no entry exists yet.
                ConditionItem obj = e.SelectObj as ConditionItem;
                #region 批量操作条件
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.de_job_title_new";
                SearchCondition sc_de_job_title = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (sc_de_job_title == null)
                {
                    if (obj != null)
                    {
                        ConditionItem ci = new ConditionItem();
                        ci.value = obj.name;
                        ci.name = obj.name;
                        sc_de_job_title = new SearchCondition();
                        sc_de_job_title.conditionName = conditionKey;
                        sc_de_job_title.conditionList = new List<ConditionItem>();
                        sc_de_job_title.conditionList.Add(ci);
                        _list_SearchCondition.Add(sc_de_job_title);
                        ConditionChange();
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        if ((sc_de_job_title.conditionList != null) && (sc_de_job_title.conditionList.Count > 0))
                        {
                            // A change is detected by name alone, so two items with different ids
                            // but equal names count as the same selection.
                            if (sc_de_job_title.conditionList[0].name != obj.name)
                            {
                                sc_de_job_title.conditionList[0].value = obj.name;
                                sc_de_job_title.conditionList[0].name = obj.name;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci = new ConditionItem();
                            ci.value = obj.name;
                            ci.name = obj.name;
                            sc_de_job_title.conditionList = new List<ConditionItem>();
                            sc_de_job_title.conditionList.Add(ci);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("期望职位下拉选择出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors ddl_de_job_title_SelectChange step for step and differs only in its key,
        /// datas.intention_jobs.job_title.name, and its log text.
        /// </summary>
        private void ddl_last_job_title_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                ConditionItem obj = e.SelectObj as ConditionItem;
                #region 批量操作条件
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                string conditionKey = "datas.intention_jobs.job_title.name";
                SearchCondition sc_last_job_title = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (sc_last_job_title == null)
                {
                    if (obj != null)
                    {
                        ConditionItem ci = new ConditionItem();
                        ci.value = obj.name;
                        ci.name = obj.name;
                        sc_last_job_title = new SearchCondition();
                        sc_last_job_title.conditionName = conditionKey;
                        sc_last_job_title.conditionList = new List<ConditionItem>();
                        sc_last_job_title.conditionList.Add(ci);
                        _list_SearchCondition.Add(sc_last_job_title);
                        ConditionChange();
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        if ((sc_last_job_title.conditionList != null) && (sc_last_job_title.conditionList.Count > 0))
                        {
                            if (sc_last_job_title.conditionList[0].name != obj.name)
                            {
                                sc_last_job_title.conditionList[0].value = obj.name;
                                sc_last_job_title.conditionList[0].name = obj.name;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            ConditionItem ci = new ConditionItem();
                            ci.value = obj.name;
                            ci.name = obj.name;
                            sc_last_job_title.conditionList = new List<ConditionItem>();
                            sc_last_job_title.conditionList.Add(ci);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log("最近工作职位下拉选择出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the team's tags through TagBLL for UserToken.TeamId and binds them to
        /// listBox_Tag. Each tag becomes a ConditionItem whose id is the tag id and whose name and
        /// value are the tag name. Unlike the other Bind methods it marshals with Invoke, so a
        /// background caller waits until the UI-thread run has finished.
        /// </summary>
        public void BindTags()
        {
            try
            {
                if (InvokeRequired)
                {
                    DGBindTags dgBindTags = new DGBindTags(BindTags);
                    Invoke(dgBindTags, null);
                }
                else
                {
                    TagBLL tagBLL = new TagBLL();
                    List<Tag> tag_list = tagBLL.GetTagList(UserToken.TeamId);
                    // Skips rebinding when the held list has the same count as the fetched one and
                    // their Union, under Tag's default equality, has no more items than the
                    // fetched list. The listbox and its selection are then left as they are.
                    if (list_tag != null && list_tag.Count == tag_list.Count && list_tag.Union(tag_list).Count() == tag_list.Count)
                        return;
                    // The fetched list replaces list_tag before binding, so the next call compares
                    // against these tags.
                    list_tag = tag_list;
                    List<ConditionItem> list = new List<ConditionItem>();
                    if (list_tag != null && list_tag.Count > 0)
                    {
                        foreach (Tag tag in list_tag)
                        {
                            list.Add(new ConditionItem { id = tag.id, name = tag.tag_name, value = tag.tag_name });
                        }
                    }
                    _list_Tag = list;
                    if (_list_Tag == null)
                        _list_Tag = new List<ConditionItem>();
                    listBox_Tag.DataMember = "value";
                    listBox_Tag.Template = typeof(Template.ResumeTemp.tempTag);
                    listBox_Tag.DataSource = _list_Tag;
                    // Passes the tag condition key and the new items to GetSelectConditionSource,
                    // and hands its result to SetSelectList after the DataSource swap.
                    listBox_Tag.SetSelectList(GetSelectConditionSource("datas.tag_list.tag_name", _list_Tag));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("加载标签出错：" + ex.ToString());
            }
        }


        /// <summary>
        /// Accepts a city list from any thread. Off the UI thread, BeginInvoke queues the same call
        /// with list and cityType through DGBindCity and returns without waiting.
        /// </summary>
        public void BindCity(List<ConditionItem> list, EnumCityType cityType)
        {
            try
            {
                if (InvokeRequired)
                {
                    DGBindCity dgBindCity = new DGBindCity(BindCity);
                    BeginInvoke(dgBindCity, list, cityType);
                }
                else
                {
                    // The list's work cities (源头渠道城市来源) fill the city list, its residences (期望城市) the live list.
                    switch (cityType)
                    {
                        case EnumCityType.城市:
                        case EnumCityType.源头渠道城市来源:
                            _list_City = list;
                            cityType = EnumCityType.CityState;
                            break;
                        case EnumCityType.居住地:
                        case EnumCityType.期望城市:
                            _list_live = list;
                            cityType = EnumCityType.LiveState;
                            break;
                    }
                    // After the switch, cityType is CityState or LiveState, and that value goes to
                    // the other BindCity overload. A type outside the four listed cases is passed
                    // on unchanged, and no list is stored for it.
                    BindCity(cityType);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定城市出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Stores the list in _list_De_job_title and replaces null with an empty list, so later
        /// enumeration needs no null check.
        /// </summary>
        public void BindDeJobtitle(List<ConditionItem> list_De_job_title)
        {
            _list_De_job_title = list_De_job_title;
            if (_list_De_job_title == null)
                _list_De_job_title = new List<ConditionItem>();
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
            }));
        }

        /// <summary>
        /// Same as BindDeJobtitle, for _list_Last_job_title.
        /// </summary>
        public void BindLastJobtitle(List<ConditionItem> list_Last_job_title)
        {
            _list_Last_job_title = list_Last_job_title;
            if (_list_Last_job_title == null)
                _list_Last_job_title = new List<ConditionItem>();
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
            }));
        }

        /// <summary>
        /// Rebinds the channel drop-down from ConditionItems. Each item becomes a BindCBModel whose
        /// Id is the item id as a string.
        /// </summary>
        public void BindSource(List<ConditionItem> list_Source)
        {
            if (InvokeRequired)
            {
                DGBindSource dgBindSource = new DGBindSource(BindSource);
                BeginInvoke(dgBindSource, list_Source);
            }
            else
            {
                _list_Source = list_Source;
                if (_list_Source == null)
                    _list_Source = new List<ConditionItem>();

                List<BindCBModel> list_source = new List<BindCBModel>();

                // pnl_source is shown only when there is at least one channel. Its Tag carries the
                // count, or null when the list is empty.
                if (_list_Source.Count == 0)
                {
                    pnl_source.Tag = null;
                    pnl_source.Visible = false;
                }
                else
                {
                    pnl_source.Tag = _list_Source.Count;
                    pnl_source.Visible = true;
                }

                foreach (var item in _list_Source)
                {
                    list_source.Add(new BindCBModel { Id = item.id.ToString(), Name = item.name });
                }
                ddl_Source.DataMember = "Name";
                ddl_Source.DataSource = list_source;
                // Reselects the channel stored under the channel_id key by comparing id strings;
                // for example, a stored id 12 matches the option with Id "12". If the stored id is
                // not among the options, Find yields null and SetSelectItem receives that null.
                ConditionItem ci_source = GetSelectConditionItem("datas.resumesource_ext.from.channel_id");
                if (ci_source != null)
                {
                    BindCBModel temp = list_source.Find(p => p.Id == ci_source.id.ToString());
                    ddl_Source.SetSelectItem(temp, true);
                }
                else
                {
                    // With no stored channel condition, the first option is selected by index.
                    ddl_Source.SetSelectItem(0, true);
                }
            }
        }

        /// <summary>
        /// Rebinds the member picker with the team list from any thread, replacing a null list with
        /// an empty one.
        /// </summary>
        public void BindTeamMember(List<BindCBModel> list_team)
        {
            if (InvokeRequired)
            {
                DGBindTeamMember dgBindTeamMember = new DGBindTeamMember(BindTeamMember);
                BeginInvoke(dgBindTeamMember, list_team);
            }
            else
            {
                _list_team = list_team;
                if (_list_team == null)
                    _list_team = new List<BindCBModel>();

                ucSelectItemDropDown_my.Template = typeof(Template.tempConditionMember);
                ucSelectItemDropDown_my.DataSource = _list_team;
                // Reselects the member stored under the from_username_ext.uid key by comparing its
                // id as a string with each BindCBModel Id. With no stored condition, the picker's
                // selection is not touched here.
                ConditionItem ci_user = GetSelectConditionItem("datas.from_username_ext.uid");
                if (ci_user != null)
                {
                    BindCBModel temp = _list_team.Find(p => p.Id == ci_user.id.ToString());
                    ucSelectItemDropDown_my.SetSelectItem(temp, true);
                }
            }
        }

    }
}
