/*
 * Keeps the filter panel's active search conditions in `_list_SearchCondition`, a list of entries
 * keyed by `conditionName`, each holding a `conditionList` of selected `ConditionItem`s. Dropdown
 * and multi-select handlers add, update or remove the entry for their key and call
 * `ConditionChange` only when the stored selection actually differs. `ClearCondition` and
 * `ClearCreater` reset the widgets while `_isClearing` is raised, and lower it before any final
 * `ConditionChange`. The remaining handlers keep layout in step: sizing section panels, summing
 * their heights when scrollbars are off, and placing the tag-manage and collapse buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.Resume;
using System.Linq.Expressions;
using Newtonsoft.Json;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 搜索条件面板
    /// </summary>
    public partial class ucCondition_new : BaseUserContrl
    {
        /// <summary>
        /// 清空筛选条件
        /// </summary>
        /// <param name="isReload">是否重新加载简历</param>
        public void ClearCondition(bool isReload = true)
        {
            // Runs the whole reset inside a try so any failure is logged and `_isClearing` is
            // lowered in the catch.
            try
            {
                // With no stored conditions there are no selections to reset, but a requested
                // reload still goes through `ConditionChange` so the caller gets fresh results.
                if (_list_SearchCondition == null || _list_SearchCondition.Count == 0)
                {
                    if (isReload)
                    {
                        ConditionChange();
                    }
                    return;
                }

                // The flag stays true while every widget below is reset. It is lowered just before
                // the single `ConditionChange` at the end, so that call runs with the flag false.
                _isClearing = true;
                // The multi-select lists are cleared only when their backing lists have entries.
                // The dropdowns and date pickers below are reset unconditionally.
                if (_list_City != null && _list_City.Count > 0)
                {
                    smselectList_City.ClearSelect();
                }
                if (_list_live != null && _list_live.Count > 0)
                {
                    smselectList_Live.ClearSelect();
                }
                if (_list_Education != null && _list_Education.Count > 0)
                {
                    smselectList_Education.ClearSelect();
                }
                if (_list_Sex != null && _list_Sex.Count > 0)
                {
                    smselectList_Sex.ClearSelect();
                }
                if (_list_Tag != null && _list_Tag.Count > 0)
                {
                    listBox_Tag.ClearSelect();
                }
                // The range dropdowns are cleared with `true`, as are the channel, source and
                // title dropdowns below; the date pickers and position dropdown use their own
                // clear calls.
                dd_work_begin.ClearSelect(true);
                dd_work_end.ClearSelect(true);
                dd_age_begin.ClearSelect(true);
                dd_age_end.ClearSelect(true);
                duiDateTime_UpdateTime.ClearTime();
                duiDateTime_AddTime.ClearTime();
                ddl_ChannelAccount.ClearSelect(true);
                ddl_Source.ClearSelect(true);
                ucPositionDropDown_my.ClearSelect();
                ddl_de_job_title.ClearSelect(true);
                ddl_last_job_title.ClearSelect(true);
                // The creator picker is reset by selecting index 0 rather than by a clear call.
                ucSelectItemDropDown_my.SetSelectItem(0, true);


                // Emptying the list after the widget resets ensures no condition survives, even if
                // a reset did not pass through a handler that removes its entry.
                _list_SearchCondition.Clear();
                if (isReload)
                {
                    // Lowered before the reload so `ConditionChange` runs as an ordinary change
                    // rather than during a clear.
                    _isClearing = false;
                    ConditionChange();
                }
                // Reached on both paths, so after a call without reload the flag is also back to
                // false.
                _isClearing = false;
            }
            catch (Exception ex)
            {
                // Lowered on failure as well, so an exception partway through does not leave the
                // control marked as clearing.
                _isClearing = false;
                WebApi.Log("ClearCondition:" + ex.ToString());
            }
        }
        /// <summary>
        /// 清空创建人条件
        /// </summary>
        public void ClearCreater(bool isReload = true)
        {
            // Same flag pattern as `ClearCondition`, but only the creator selection is reset;
            // `_list_SearchCondition` and every other widget are left as they are.
            _isClearing = true;
            ucSelectItemDropDown_my.SetSelectItem(0, true);
            if (isReload)
            {
                _isClearing = false;
                ConditionChange();
            }
            _isClearing = false;
        }

        /// <summary>
        /// 设置文件夹
        /// </summary>
        /// <param name="selectFolder">文件夹</param>
        public void SetFolder(FolderTreeNode_new selectFolder)
        {
            // Only a non-null folder that differs from the current one is stored and pushed to the
            // folder dropdown. Passing null or the same folder keeps the selection, yet
            // `SetTeamMember` still runs on every call.
            if (selectFolder != null && selectFolder != _selectFolder)
            {
                _selectFolder = selectFolder;
                ucConditionFolderDrop_My.SelectFolder = selectFolder;
            }
            SetTeamMember();
        }

        private void ucCondition_new_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Pins the collapse button to the right edge, centred vertically. For example, a
                // 300x600 control with a 20x40 button places it at (280, 280).
                this.dbtn_MinLeft.Location = new System.Drawing.Point(this.Width - this.dbtn_MinLeft.Width, (this.Height - this.dbtn_MinLeft.Height) / 2);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCondition_new_SizeChanged" + ex.ToString());
            }
        }

        /// <summary>
        /// 收缩按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dbtn_MinLeft_Click(object sender, EventArgs e)
        {
            try
            {
                // Collapsing is delegated to whoever subscribes to `CloseCondition`; with no
                // subscriber the click does nothing.
                if (CloseCondition != null)
                {
                    this.CloseCondition(sender, e);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("dbtn_MinLeft_Click" + ex.ToString());
            }
        }

        #region 文件夹筛选
        /// <summary>
        /// 切换文件夹筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="folder"></param>
        private void ucConditionFolder_Top_SelectFolderChange(object sender, FolderSelectChangeEventArgs folder)
        {
            try
            {
                this.Invoke((MethodInvoker)delegate
                {
                });
            }
            catch (Exception ex)
            {
                WebApi.Log("ucConditionFolder_Top_SelectFolderChange" + ex.ToString());
            }
        }


        /// <summary>
        /// 加载筛选的团队成员
        /// </summary>
        private void SetTeamMember()
        {
        }

        private void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // Only a change to the delete-folder, assign-folder or rename-folder permission
            // reloads the top folder list; other permission changes are ignored.
            List<int> changeIds = e.ChangeList;
            if (changeIds.Exists(o => o == VariableHelper.Permission_DeleteFolder || o == VariableHelper.Permission_AssignFolder || o == VariableHelper.Permission_ChangeFolderName))
            {
                // `BeginInvoke` queues the reload onto the UI thread without blocking the thread
                // that raised the permission event.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    ucConditionFolderDrop_My.LoadTopFolderList();
                });
            }
        }
        #endregion

        #region 标签
        /// <summary>
        /// Builds a slash-separated path by recursing to the root first and appending each node's
        /// text on the way back; root "A" &gt; "B" &gt; "C" yields "A/B/C". The root always assigns
        /// its icon, and each descendant overrides it only when its own icon is not null, so the
        /// image is the icon of the nearest node up the chain that has one.
        /// </summary>
        private string GetFolderPath(DSkinTreeViewNode node, out Image img)
        {
            string path = string.Empty;
            img = null;
            try
            {
                // A null node gives an empty path and a null image.
                if (node == null)
                {
                    return string.Empty;
                }
                DSkinTreeViewNode parentNode = node.ParentNode as DSkinTreeViewNode;
                if (parentNode != null)
                {
                    path = GetFolderPath(parentNode, out img) + @"/" + node.Text;
                    if (node.Icon != null)
                    {
                        img = node.Icon;
                    }
                    return path;
                }
                else
                {
                    img = node.Icon;
                    return node.Text;
                }


            }
            catch (Exception ex)
            {
                // Returns whatever had been built so far, which is empty when the failure came
                // before the concatenation.
                WebApi.Log("ModifyResumeFolderForm.GetFolderPath:" + ex.ToString());
                return path;
            }
        }

        /// <summary>
        /// After the tag manager closes with OK, the tag statistics are rebound and the active tag
        /// filter is pruned of tags that no longer exist. The dialog result is checked before any
        /// condition is touched, so cancelling changes nothing.
        /// </summary>
        private void bnt_TagsManage_Click(object sender, EventArgs e)
        {
            try
            {
                LabelManageForm labelManageForm = new LabelManageForm();
                if (labelManageForm.ShowDialog(this) == DialogResult.OK)
                {
                    if (ReDataBind != null)
                    {
                        this.ReDataBind(sender, true, true);//标签管理改变后,重新统计标签
                    }
                    if (_list_SearchCondition != null && _list_SearchCondition.Count > 0)
                    {
                        // Tag selections are stored under the key "datas.tag_list.tag_name"; only
                        // the first entry with that key is pruned.
                        List<SearchCondition> list = _list_SearchCondition.Where(t => t.conditionName == "datas.tag_list.tag_name").ToList();
                        if (list != null && list.Count > 0)
                        {
                            SearchCondition searchCondition = list.First();
                            //字段是否被删除
                            List<ConditionItem> conditionList = searchCondition.conditionList;//原依据

                            if (conditionList != null && conditionList.Count > 0)
                            {
                                // A selected tag whose id has no match in `list_tag` is removed.
                                // For example, selected ids 3 and 5 against a `list_tag` holding 3
                                // and 7 keeps 3 and drops 5. If `list_tag` is null or empty,
                                // nothing is removed.
                                if (list_tag != null && list_tag.Count > 0)
                                {
                                    //筛选中的字段被删除的处理
                                    conditionList.RemoveAll((item) =>
                                    {
                                        Tag label = list_tag.Find((item2) =>
                                        {
                                            return item2.id == item.id;
                                        });
                                        if (label == null)
                                            return true;
                                        else
                                            return false;
                                    });
                                }
                            }
                            // `ConditionChange` fires here only when the whole tag condition is
                            // dropped. Pruning some tags while others remain edits the list in
                            // place without a reload call from this method.
                            if (conditionList == null || conditionList.Count == 0)//筛选条件已经为0,则移除
                            {
                                _list_SearchCondition.Remove(searchCondition);
                                ConditionChange();
                            }
                        }
                    }

                }
                labelManageForm.Dispose();
            }

            catch (Exception ex)
            {
                WebApi.Log("ucCondition_new.bj:" + ex.ToString());
            }
        }


        /// <summary>
        /// 标签列表尺寸改变时,处理标签列表所在panel的高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpnl_Tag_SizeChanged(object sender, EventArgs e)
        {
        }

        #endregion

        private void pnl_City_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Hover styling: entering shows white text with no border, and leaving restores the blue
        /// text and 1-pixel border. Both handlers cast the sender directly, so they only suit
        /// `SmButton` senders.
        /// </summary>
        private void btn_add_MouseEnter(object sender, EventArgs e)
        {
            SmButton tag = (SmButton)sender;
            if (tag != null)
            {
                tag.ForeColor = Color.White;
                tag.DuiBackgroundRender.BorderWidth = 0;
            }
        }

        private void btn_add_MouseLeave(object sender, EventArgs e)
        {
            SmButton tag = (SmButton)sender;
            if (tag != null)
            {
                tag.ForeColor = Color.FromArgb(76, 137, 251);
                tag.DuiBackgroundRender.BorderWidth = 1;
            }
        }


        /// <summary>
        /// Calls `SetPnlTemp` whenever this panel moves, so that layout follows the panel's new
        /// location.
        /// </summary>
        private void dSkinPanel6_LocationChanged(object sender, EventArgs e)
        {
            SetPnlTemp();
        }

        private void dSkinPanel3_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With scrollbars off, the control's height becomes the sum of the heights of its visible
        /// section panels, so every section shows without scrolling. Passing true leaves the height
        /// untouched.
        /// </summary>
        public void SetScrollBarStyle(bool isShowScrollBar)
        {
            if (!isShowScrollBar)
            {
                // Example: if only `pnl_age` (40) and `pnl_sex` (60) are visible, the height
                // becomes 100. Hidden panels contribute nothing.
                int height = 0;
                // Before the window handle exists, no resizing is done.
                if (!this.IsHandleCreated)
                {
                    return;
                }
                if (pnl_temp.Visible)
                {
                    height += pnl_temp.Height;
                }
                if (pnl_addTime.Visible)
                {
                    height += pnl_addTime.Height;
                }
                if (pnl_updateTime.Visible)
                {
                    height += pnl_updateTime.Height;
                }
                if (pnl_source.Visible)
                {
                    height += pnl_source.Height;
                }
                if (pnl_age.Visible)
                {
                    height += pnl_age.Height;
                }
                if (pnl_work_time.Visible)
                {
                    height += pnl_work_time.Height;
                }
                if (pnl_sex.Visible)
                {
                    height += pnl_sex.Height;
                }
                if (pnl_live.Visible)
                {
                    height += pnl_live.Height;
                }
                if (pnl_City.Visible)
                {
                    height += pnl_City.Height;
                }
                if (pnl_Education.Visible)
                {
                    height += pnl_Education.Height;
                }
                if (pnl_last_job_title.Visible)
                {
                    height += pnl_last_job_title.Height;
                }
                if (pnl_De_job_title.Visible)
                {
                    height += pnl_De_job_title.Height;
                }
                if (pnl_position.Visible)
                {
                    height += pnl_position.Height;
                }
                if (pnl_channelAccount.Visible)
                {
                    height += pnl_channelAccount.Height;
                }
                if (pnl_addPerson.Visible)
                {
                    height += pnl_addPerson.Height;
                }

                if (pnl_Tags.Visible)
                {
                    height += pnl_Tags.Height;
                }
                this.Height = height;
            }
        }

        private void pnl_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Any section panel that changes size re-sums the heights in no-scrollbar mode, so
                // the control grows or shrinks along with its sections.
                if (!isShowNerwPanelScrollBar)
                {
                    SetScrollBarStyle(isShowNerwPanelScrollBar);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCondition_new.pnl_SizeChanged:" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the stored `conditionList` of the first entry with this key, as a reference
        /// rather than a new list, so a caller that edits it changes the active filter. Returns
        /// null when no entry exists. It reads the `List_SearchCondition` property rather than the
        /// field.
        /// </summary>
        public List<ConditionItem> GetSelectCondition(string conditionKeyName)
        {
            if (List_SearchCondition != null && List_SearchCondition.Count > 0)
            {
                SearchCondition sCondition = List_SearchCondition.Where(t => t.conditionName == conditionKeyName).FirstOrDefault();
                if (sCondition != null)
                {
                    return sCondition.conditionList;
                }
            }
            return null;
        }

        /// <summary>
        /// Convenience for single-valued conditions: the first stored item, or null when the key is
        /// missing or its list is empty.
        /// </summary>
        public ConditionItem GetSelectConditionItem(string conditionKeyName)
        {
            List<ConditionItem> list = GetSelectCondition(conditionKeyName);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 获取搜索条件
        /// </summary>
        /// <param name="conditionKeyName"></param>
        /// <param name="list_source"></param>
        /// <returns></returns>
        public List<ConditionItem> GetSelectConditionSource(string conditionKeyName, List<ConditionItem> list_source)
        {
            // Maps the selected ids for the key onto the matching objects in `list_source`,
            // keeping the order of selection and skipping ids that `list_source` lacks. Example:
            // selected ids [4, 2] against a source holding only id 2 returns that one source item.
            // The result is never null; it is empty when either side is empty.
            List<ConditionItem> list = new List<ConditionItem>();
            if (list_source != null && list_source.Count > 0)
            {
                List<ConditionItem> _list_con = GetSelectCondition(conditionKeyName);
                if (_list_con != null && _list_con.Count > 0)
                {
                    ConditionItem item;
                    foreach (var con in _list_con)
                    {
                        item = list_source.Find((t) =>
                        {
                            return t.id == con.id;
                        });
                        if (item != null)
                        {
                            list.Add(item);
                        }
                    }
                }
            }
            return list;
        }

        private void dd_work_begin_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Stores the work-experience range under "work_time" as a two-item list: index 0 holds
            // the begin id and index 1 holds the end id. Both dropdowns are read, not just the one
            // named in the handler.
            try
            {
                //{工作经验}
                ConditionItem item;
                ConditionItem endItem;
                ConditionItem showItem;
                ConditionItem showEndItem;
                SearchCondition searchCondition;
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();
                string conditionKey = "work_time"; //搜索条件关键词


                // Clearing both ends removes the whole condition; `ConditionChange` runs only if
                // there was an entry to remove.
                if (dd_work_begin.SelectObj == null && dd_work_end.SelectObj == null)
                {
                    if (_list_SearchCondition.Exists(t => t.conditionName == conditionKey))
                    {
                        _list_SearchCondition.RemoveAll(t => t.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                else
                {
                    // An unselected side defaults to id 0, so a begin id 3 with no end stored is
                    // [3, 0], and no begin with end id 5 is [0, 5].
                    item = new ConditionItem()
                    {
                        id = 0
                    };
                    if (dd_work_begin.SelectObj != null)
                    {
                        showItem = dd_work_begin.SelectObj as ConditionItem;
                        item.id = showItem.id;
                    }
                    endItem = new ConditionItem() { id = 0 };
                    if (dd_work_end.SelectObj != null)
                    {
                        showEndItem = dd_work_end.SelectObj as ConditionItem;
                        endItem.id = showEndItem.id;
                    }
                    // An existing entry is updated in place. `ConditionChange` runs only when
                    // either id differs, so choosing the same values again does not reload.
                    searchCondition = _list_SearchCondition.Find(t => t.conditionName == conditionKey);
                    if (searchCondition == null)
                    {
                        searchCondition = new SearchCondition()
                        {
                            conditionName = conditionKey
                        };
                        searchCondition.conditionList = new List<ConditionItem>();
                        searchCondition.conditionList.Add(item);
                        searchCondition.conditionList.Add(endItem);
                        _list_SearchCondition.Add(searchCondition);
                        ConditionChange();
                    }
                    else
                    {
                        if (searchCondition.conditionList != null && searchCondition.conditionList.Count > 0)
                        {
                            if (searchCondition.conditionList[0].id != item.id
                            || searchCondition.conditionList[1].id != endItem.id)
                            {
                                searchCondition.conditionList[0].id = item.id;
                                searchCondition.conditionList[1].id = endItem.id;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            // The entry existed but its list was null or empty, so it is rebuilt
                            // with both items and the change is announced.
                            searchCondition.conditionList = new List<ConditionItem>();
                            searchCondition.conditionList.Add(item);
                            searchCondition.conditionList.Add(endItem);
                            ConditionChange();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("dd_work_begin_SelectChange" + ex.ToString());
            }
        }

        private void dd_age_begin_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Mirrors the work-experience handler for the age range under key "age": a [begin,
            // end] id pair with 0 for an unselected side, removed when both are cleared.
            try
            {
                //{年龄}
                ConditionItem item;
                ConditionItem endItem;
                ConditionItem showItem;
                ConditionItem showEndItem;
                SearchCondition searchCondition;
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();
                string conditionKey = "age"; //搜索条件关键词


                if (dd_age_begin.SelectObj == null && dd_age_end.SelectObj == null)
                {
                    if (_list_SearchCondition.Exists(t => t.conditionName == conditionKey))
                    {
                        _list_SearchCondition.RemoveAll(t => t.conditionName == conditionKey);
                        ConditionChange();
                    }
                }
                else
                {
                    item = new ConditionItem() { id = 0 };
                    if (dd_age_begin.SelectObj != null)
                    {
                        showItem = dd_age_begin.SelectObj as ConditionItem;
                        item.id = showItem.id;
                    }
                    endItem = new ConditionItem() { id = 0 };
                    if (dd_age_end.SelectObj != null)
                    {
                        showEndItem = dd_age_end.SelectObj as ConditionItem;
                        endItem.id = showEndItem.id;
                    }
                    // Same update-in-place rule: a reload is triggered only when the begin or end
                    // id actually changes.
                    searchCondition = _list_SearchCondition.Find(t => t.conditionName == conditionKey);
                    if (searchCondition == null)
                    {
                        searchCondition = new SearchCondition()
                        {
                            conditionName = conditionKey
                        };
                        searchCondition.conditionList = new List<ConditionItem>();
                        searchCondition.conditionList.Add(item);
                        searchCondition.conditionList.Add(endItem);
                        _list_SearchCondition.Add(searchCondition);
                        ConditionChange();
                    }
                    else
                    {
                        if (searchCondition.conditionList != null && searchCondition.conditionList.Count > 0)
                        {
                            if (searchCondition.conditionList[0].id != item.id
                            || searchCondition.conditionList[1].id != endItem.id)
                            {
                                searchCondition.conditionList[0].id = item.id;
                                searchCondition.conditionList[1].id = endItem.id;
                                ConditionChange();
                            }
                        }
                        else
                        {
                            searchCondition.conditionList = new List<ConditionItem>();
                            searchCondition.conditionList.Add(item);
                            searchCondition.conditionList.Add(endItem);
                            ConditionChange();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("dd_age_begin_SelectChange" + ex.ToString());
            }
        }

        /// <summary>
        /// Enforces a 30 px minimum on the list, then makes its host control match and its parent
        /// 22 px taller. A list that grows to 75 gives host 75 and parent 97, while one at 20 is
        /// forced to 30 with parent 52.
        /// </summary>
        private void smselectList_SizeChanged(object sender, EventArgs e)
        {
            DuiBaseControl duiBase = sender as DuiBaseControl;
            if (duiBase.Height < 30)
            {
                duiBase.Height = 30;
            }
            duiBase.HostControl.Height = duiBase.Height;
            duiBase.HostControl.Parent.Height = duiBase.Height + 22;
        }

        /// <summary>
        /// The sending list's `Tag` holds the condition key, so one handler serves every
        /// multi-select list wired to it. A templated item row carries its `ConditionItem` in
        /// `RowData`.
        /// </summary>
        private void smselectList_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            try
            {
                SmListItemTemplate ctrl = e.Control as SmListItemTemplate;
                if (ctrl == null)
                {
                    return;
                }
                ConditionItem con = ctrl.RowData as ConditionItem;
                SmDuiSelectList sDuiSelect = sender as SmDuiSelectList;
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();
                string conditionKey = sDuiSelect.Tag.ToString(); //搜索条件关键词
                ItemSelectChange(e.Control, con, conditionKey);
            }
            catch (Exception ex)
            {
                WebApi.Log("smselectList_ItemSelectedChanged:" + ex.ToString());
            }
        }

        /// <summary>
        /// Selecting adds the item to the keyed entry, creating the entry if needed, and skips an
        /// id that is already present. Deselecting removes all items with that id.
        /// `ConditionChange` runs only when the stored selection actually changed.
        /// </summary>
        private void ItemSelectChange(DuiBaseControl duiBase, ConditionItem con, string conditionKey)
        {
            SearchCondition sCondition = _list_SearchCondition.Find(t => t.conditionName == conditionKey);
            if (duiBase.IsSelected)
            {
                if (sCondition != null)
                {
                    if (sCondition.conditionList != null)
                    {
                        // The duplicate check is by id, so reselecting an item already stored
                        // triggers no reload.
                        if (!sCondition.conditionList.Exists(t => t.id == con.id))
                        {
                            sCondition.conditionList.Add(con);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        sCondition.conditionList = new List<ConditionItem>();
                        sCondition.conditionList.Add(con);
                        ConditionChange();
                    }
                }
                else
                {
                    sCondition = new SearchCondition()
                    {
                        conditionName = conditionKey
                    };
                    sCondition.conditionList = new List<ConditionItem>();
                    sCondition.conditionList.Add(con);
                    _list_SearchCondition.Add(sCondition);
                    ConditionChange();
                }
            }
            else
            {
                if (sCondition != null)
                {
                    if (sCondition.conditionList != null)
                    {
                        int res = sCondition.conditionList.RemoveAll(t => t.id == con.id);
                        // An emptied entry is dropped from `_list_SearchCondition` even when
                        // nothing matched (res 0), so an entry with an empty list does not linger.
                        if (sCondition.conditionList.Count == 0)
                        {
                            _list_SearchCondition.RemoveAll(t => t.conditionName == conditionKey);
                        }
                        // A reload happens only if an item was actually removed.
                        if (res > 0)
                        {
                            ConditionChange();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a 30 px minimum, then checks whether the last tag's right edge passes 210 px. In
        /// that case 30 extra px are reserved in the parent and the manage button is pushed down by
        /// 30. Example: last item at X 180 with width 50 reaches 230, beyond 210, so the parent
        /// becomes the list height plus 52.
        /// </summary>
        private void listBox_Tag_SizeChanged(object sender, EventArgs e)
        {
            if (listBox_Tag.Height < 30)
            {
                listBox_Tag.Height = 30;
            }
            bool _isOutShow = false;
            if (listBox_Tag.Items.Count > 0 && listBox_Tag.Items[listBox_Tag.Items.Count - 1].Location.X + listBox_Tag.Items[listBox_Tag.Items.Count - 1].Width > 210)
            {
                _isOutShow = true;
            }
            listBox_Tag.Parent.Height = listBox_Tag.Height + 22 + (_isOutShow ? 30 : 0);
            // Without overflow, the button's bottom lines up with the bottom of the tag list.
            bnt_TagsManage.Location = new Point(bnt_TagsManage.Location.X, listBox_Tag.Location.Y + listBox_Tag.Height - bnt_TagsManage.Height + (_isOutShow ? 30 : 0));
        }

        private void listBox_Tag_ItemRemoved(object sender, DuiControlEventArgs e)
        {
            // Reruns the tag layout with null arguments, which the size handler never reads.
            // Removing an item can change which item is last, and so the result of the overflow
            // check.
            listBox_Tag_SizeChanged(null, null);
        }
    }
}
