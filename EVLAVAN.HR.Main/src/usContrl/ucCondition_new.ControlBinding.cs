/*
 * Fills the filter widgets of the ucCondition_new control and turns team-member choices into
 * search conditions. BindCtrl runs on the UI thread, rebuilds the fixed option lists for work
 * experience, age, education and sex, and binds them to their drop-downs and multi-select lists.
 * It restores earlier selections from the shared condition state through GetSelectCondition, binds
 * the city and household lists, and sets isLoad last. A team-member choice first passes a
 * permission check in SelectBefore; SelectChange then writes or removes the "Q_TEAMUSER" entry in
 * _list_SearchCondition and raises SelectConditionChange through ConditionChange, which stays
 * silent while _isClearing is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json;
using DSkin.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Common;
using System.Data;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucCondition_new : BaseUserContrl
    {
        #region 方法
        #region 加载
        /// <summary>
        /// 获取渠道账号
        /// </summary>
        public void GetChannelAccount()
        {
            if (_selectFolder != null)
            {
                if (this.IsHandleCreated)
                    BeginInvoke((MethodInvoker)delegate ()
                    {
                    });

                EnumSource source = (EnumSource)_selectFolder.source_id;
                List<ChannelAccountModel> listCAccount = new List<ChannelAccountModel>();
                List<ChannelAccountModel> addTeamAcccount = null;
                //当前加载的团队渠道账户
                List<ChannelAccountModel> teamAccountList = SingleTeamAccount.GetInstance().GetTeamAccountList();
                // Team accounts are merged only when the singleton returns a non-empty list;
                // otherwise listCAccount stays empty.
                if (teamAccountList != null && teamAccountList.Count > 0)
                {
                    // The GroupBy keeps the first account in list order for each pair of
                    // ChannelAccountId and Publish_State, so two entries with id 7 and state 1
                    // collapse into one.
                    addTeamAcccount = teamAccountList;
                    //获取团队共享账户        
                    addTeamAcccount = addTeamAcccount.GroupBy(p => new { p.ChannelAccountId, p.Publish_State }).Select(g => g.First()).ToList();
                    // SetIndex is appended to the Name of each account that survived the
                    // deduplication.
                    addTeamAcccount.ForEach(p =>
                    {
                        p.Name = p.Name + SetIndex;
                    });
                    listCAccount.AddRange(addTeamAcccount);
                }

                if (this.IsHandleCreated)
                    BeginInvoke((MethodInvoker)delegate ()
                    {
                    });
            }
            else
            {
                if (this.IsHandleCreated)
                    BeginInvoke((MethodInvoker)delegate ()
                    {
                    });
            }
        }
        #endregion

        #region 团队成员过滤
        /// <summary>
        /// 团队成员切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucConditionTeam_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
                // The as-cast yields null when SelectObj is not a BindCBModel. The helper treats
                // null like "-1": it removes an existing team filter and adds nothing when there
                // is none.
                BindCBModel cb = e.SelectObj as BindCBModel;
                _selectTeamMembers = cb;
                ucConditionTeamMember_SelectTeamUser(sender, cb);
                // Raised whether or not the helper already raised the event for this selection.
                ConditionChange();
            }
            catch (Exception exp)
            {
                // Errors are logged and swallowed, so a failed switch leaves the previous
                // conditions in place.
                WebApi.Log("团队成员切换异常：" + exp.ToString());
            }
        }
        /// <summary>
        /// 切换团队成员时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucConditionTeam_SelectBefore(object sender, DropDownListSelectBeforeEventArgs e)
        {
            // A null selection is allowed through without any permission check.
            if (e.SelectObj == null)
                return;
            BindCBModel cb = e.SelectObj as BindCBModel;
            // Only entries other than Id "-1" need the SharedDirMemberFilter permission. "-1" is
            // also the value that removes the team filter in ucConditionTeamMember_SelectTeamUser.
            if (cb.Id != "-1")
            {
                // Without the permission, IsContinue = false cancels the switch and a modal tip is
                // shown. It is disposed explicitly because a form shown with ShowDialog is not
                // disposed when it closes.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SharedDirMemberFilter))
                {
                    //权限限制
                    e.IsContinue = false;
                    var frmta = new Forms.Team.FrmConsultationTip();
                    frmta.ShowDialog(this);
                    frmta.Dispose();

                    return;
                }
            }
        }
      
        /// <summary>
        /// 切换筛选团队成员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucConditionTeamMember_SelectTeamUser(object sender, BindCBModel cb)
        {
            try
            {
                // The condition list is created lazily, so the first filter added here can start
                // it.
                if (_list_SearchCondition == null)
                    _list_SearchCondition = new List<SearchCondition>();

                // This key marks the single team-member entry among all search conditions.
                string conditionKey = "Q_TEAMUSER";

                // Find returns the first matching entry; the code keeps at most one entry under
                // this key.
                SearchCondition selectCondition = _list_SearchCondition.Find(p => p.conditionName == conditionKey);
                if (selectCondition == null)
                {
                    // With no existing entry, only a real member adds one; null or "-1" does
                    // nothing and raises no event.
                    if (cb != null && cb.Id != "-1")
                    {
                        int Id = 0;
                        // A non-numeric Id leaves Id at 0 because TryParse fails quietly. For
                        // example, "abc" stores id 0 with the member's name.
                        int.TryParse(cb.Id, out Id);
                        ConditionItem item = new ConditionItem()
                        {
                            id = Id,
                            value = cb.Name
                        };

                        selectCondition = new SearchCondition()
                        {
                            conditionName = conditionKey,
                            conditionList = new List<ConditionItem>()
                        };
                        selectCondition.conditionList.Add(item);

                        _list_SearchCondition.Add(selectCondition);

                        // The event fires only after the new entry is in the list, so listeners
                        // see the updated conditions.
                        ConditionChange();
                    }
                }
                else
                {
                    if (cb != null && cb.Id != "-1")
                    {
                        int Id = 0;
                        int.TryParse(cb.Id, out Id);
                        // With an existing entry, only the first item is updated, and the event
                        // fires only when the id really changes. Choosing member 5 while 5 is
                        // already stored raises nothing.
                        if (selectCondition.conditionList != null && selectCondition.conditionList.Count > 0)
                        {
                            if (selectCondition.conditionList[0].id != Id)
                            {
                                selectCondition.conditionList[0].id = Id;
                                selectCondition.conditionList[0].value = cb.Name;

                                ConditionChange();
                            }
                        }
                        else
                        {
                            // A null or empty item list is replaced by a fresh list that holds the
                            // one member.
                            ConditionItem item = new ConditionItem()
                            {
                                id = Id,
                                value = cb.Name
                            };
                            selectCondition.conditionList = new List<ConditionItem>();
                            selectCondition.conditionList.Add(item);
                            ConditionChange();
                        }
                    }
                    else
                    {
                        // Null or "-1" removes every entry under the key and then notifies
                        // listeners.
                        _list_SearchCondition.RemoveAll(p => p.conditionName == conditionKey);
                        ConditionChange();
                    }
                }

                
            }
            catch (Exception exp)
            {
                WebApi.Log("切换筛选团队成员异常：" + exp.ToString());
            }
        }
        #endregion
        #endregion

        #region 渠道账户控件
        private void ddl_ChannelAccount_ClickButton(object sender, EventArgs e)
        {
            // The click is forwarded to the external ManageChannelAccountClick handler only when
            // one is subscribed.
            if (ManageChannelAccountClick != null)
            {
                ManageChannelAccountClick(sender, e);
            }
        }
        #endregion

        #region 操作DSkin控件的方法
        /// <summary>
        /// 绑定组件数据
        /// </summary>
        private void BindCtrl()
        {
            try
            {
                // A call from a worker thread re-enters this method on the UI thread through a
                // blocking Invoke.
                if (this.InvokeRequired)
                {
                    DGBindCtrl ds = new DGBindCtrl(BindCtrl);
                    this.Invoke(ds, new object[] { });
                }
                else
                {
                    // The option lists are rebuilt on every call, so each DataSource receives a
                    // new list instance.
                    InitWorkList();
                    int workBegin = 0, workEnd = 0;
                    // The first stored item is the lower bound and the second is the upper bound;
                    // a missing item stays 0. A stored [3, 8] selects 3 years and 8 years.
                    List<ConditionItem> workConditionList = GetSelectCondition(file_work);
                    if (workConditionList != null && workConditionList.Count > 0)
                    {
                        if (workConditionList[0] != null)
                            workBegin = workConditionList[0].id;
                        if (workConditionList.Count > 1 && workConditionList[1] != null)
                            workEnd = workConditionList[1].id;
                    }
                    // The begin and end drop-downs are bound to the same _list_Work instance.
                    dd_work_begin.DataMember = "name";
                    dd_work_begin.DataSource = this._list_Work;
                    dd_work_begin.SetSelectItem(workBegin, true);

                    dd_work_end.DataMember = "name";
                    dd_work_end.DataSource = this._list_Work;
                    dd_work_end.SetSelectItem(workEnd, true);

                    InitAgeList();
                    int ageBegin = 0, ageEnd = 0;
                    List<ConditionItem> ageConditionList = GetSelectCondition(file_age);
                    if (ageConditionList != null && ageConditionList.Count > 0)
                    {
                        if (ageConditionList[0] != null)
                            ageBegin = ageConditionList[0].id;
                        if (ageConditionList.Count > 1 && ageConditionList[1] != null)
                            ageEnd = ageConditionList[1].id;
                    }

                    // The age range follows the same rule as work experience: stored items [0] and
                    // [1] give the begin and end ages.
                    dd_age_begin.DataMember = "name";
                    dd_age_begin.DataSource = this._list_Age;
                    dd_age_begin.SetSelectItem(ageBegin, true);

                    dd_age_end.DataMember = "name";
                    dd_age_end.DataSource = this._list_Age;
                    dd_age_end.SetSelectItem(ageEnd, true);

                    InitEducation();
                    // The condition key is kept in Tag, and the same key is used to look up the
                    // earlier selection.
                    smselectList_Education.Tag = file_education;
                    smselectList_Education.DataSource = this._list_Education;
                    this.smselectList_Education.SetSelectList(GetSelectConditionSource(file_education, _list_Education));

                    InitSexList();

                    // The sex list is tagged with imp_sex and restored from the conditions stored
                    // under that key.
                    smselectList_Sex.Tag = imp_sex;
                    smselectList_Sex.DataSource = this._list_Sex;
                    this.smselectList_Sex.SetSelectList(GetSelectConditionSource(imp_sex, _list_Sex));

                    BindTags();

                    // The city and household lists are bound after the fixed lists; each hides
                    // itself when it has no options.
                    BindCity(EnumCityType.CityState);//城市
                    BindCity(EnumCityType.LiveState);//户籍

                    // isLoad is set only when every bind step succeeded; an exception skips it and
                    // is only logged.
                    isLoad = true;
                }
            }
            catch (Exception exp)
            {
                WebApi.Log("绑定组件数据异常：" + exp.ToString());
            }
        }

        /// <summary>
        /// 绑定城市下拉框
        /// </summary>
        private void BindCity(EnumCityType cityType) {
            // Each case starts an empty list when it is null, binds it, and decides visibility
            // from its count.
            switch (cityType)
                {
                    case EnumCityType.CityState:
                        {
                            if (_list_City == null)
                                _list_City = new List<ConditionItem>();

                            // The city list uses file_degreeTime as its condition key for both Tag
                            // and restoring earlier choices.
                            smselectList_City.Tag = file_degreeTime;
                            smselectList_City.DataSource = this._list_City;
                            // An empty list hides the parent container of the host control.
                            // Otherwise the container is shown and the earlier choices are
                            // re-selected.
                            if (_list_City.Count == 0)
                            {
                                smselectList_City.HostControl.Parent.Visible = false;
                            }
                            else
                            {
                                smselectList_City.HostControl.Parent.Visible = true;
                                this.smselectList_City.SetSelectList(GetSelectConditionSource(file_degreeTime, _list_City));
                            }

                            break; }
                    case EnumCityType.LiveState:
                        // The household list follows the same show-or-hide rule and is keyed by
                        // LiveCity.
                        if (_list_live == null)
                            _list_live = new List<ConditionItem>();

                        smselectList_Live.Tag = LiveCity;
                        smselectList_Live.DataSource = this._list_live;
                        if (_list_live.Count == 0)
                        {
                            smselectList_Live.HostControl.Parent.Visible = false;
                        }
                        else
                        {
                            smselectList_Live.HostControl.Parent.Visible = true;
                            this.smselectList_Live.SetSelectList(GetSelectConditionSource(LiveCity, _list_live));
                        }
                        break;

                }
            
        }

        /// <summary>
        /// 设置PnlTemp位置
        /// </summary>
        private void SetPnlTemp()
        {
            // pnl_temp keeps its X and moves just below pnl_addTime. With pnl_addTime at Y 100 and
            // height 40, pnl_temp moves to Y 140.
            pnl_temp.Location = new Point(pnl_temp.Location.X, pnl_addTime.Location.Y + pnl_addTime.Height);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 当前选择的业务员账户
        /// </summary>
        /// <returns></returns>
        public int GetFolderUserId() {
            // Returns 0 when nothing is selected or when the selected Id is not numeric.
            int id = 0;
            if(this.ucSelectItemDropDown_my.SelectObj != null)
            {
                BindCBModel obj = this.ucSelectItemDropDown_my.SelectObj as BindCBModel;
                int.TryParse(obj.Id, out id);
            }
            return id;
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// 事件触发
        /// </summary>
        private void ConditionChange()
        {
            // The event fires only when a handler is attached and no clearing is in progress. It
            // passes this control as sender and null arguments.
            if (this.SelectConditionChange != null&&!this._isClearing)
            {
                this.SelectConditionChange(this, null);
            }
        }
       
        /// <summary>
        /// 添加下拉内容
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="list_content"></param>
        private void AddComboItem(DSkinComboBox cb, List<ConditionItem> list, int selectId)
        {
            try
            {
                // A call from a worker thread is passed to the UI thread with the same three
                // arguments.
                if (this.InvokeRequired)
                {
                    DGAddComboItem ds = new DGAddComboItem(AddComboItem);
                    this.Invoke(ds, new object[] { cb, list, selectId });
                }
                else
                {
                    // Old items are removed first, so the combo shows exactly the given list.
                    cb.Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each option is a DuiLabel that carries the item id in Tag and the
                        // combo's width and height.
                        DuiLabel duiLabel = new DuiLabel();
                        duiLabel.TextInnerPadding = cb.TextInnerPadding;
                        duiLabel.Text = list[i].name;
                        duiLabel.Tag = list[i].id;
                        duiLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                        duiLabel.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333");
                        duiLabel.TextAlign = ContentAlignment.MiddleLeft;
                        duiLabel.BackColor = Color.White;
                        duiLabel.TabIndex = this.TabIndex;
                        // Hover handlers give each option a highlight that is undone on mouse
                        // leave.
                        duiLabel.MouseEnter += DuiLabelMouseEnter;
                        duiLabel.MouseLeave += DuiLabelMouseLeaver;
                        duiLabel.Size = new Size(cb.Width, cb.Height);
                        duiLabel.Virtualization = false;
                        duiLabel.Name = "dTmpPanel";

                        cb.Items.Add(duiLabel);
                        // When selectId is positive, the item with that id is selected; when it is
                        // 0 or less, the first item is. If a positive selectId is absent from the
                        // list, SelectedIndex is never set after the Clear.
                        if (selectId > 0)
                        {
                            if (list[i].id == selectId)
                            {
                                cb.SelectedIndex = i;
                            }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                cb.SelectedIndex = i;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Failures are logged, and the combo may be left with only part of the items
                // added.
                WebApi.Log("添加下拉内容：" + exp.ToString());
            }
        }

        private void DuiLabelMouseEnter(object sender, EventArgs e)
        {
            // Hovered options get orange text on a light grey background.
            DuiLabel dui = (DuiLabel)sender;
            dui.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff6c1e");

            dui.BackColor = System.Drawing.ColorTranslator.FromHtml("#f8f8f8");

        }

        private void DuiLabelMouseLeaver(object sender, EventArgs e)
        {
            DuiLabel dui = (DuiLabel)sender;
            // Restores the colours that AddComboItem gives each option.
            dui.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333");

            dui.BackColor = Color.White;
        }

        /// <summary>
        /// 设置工作经验范围数据
        /// </summary>
        private void InitWorkList()
        {
            // Ids 1 to 20 equal the number of years, so id 5 is shown as "5年".
            _list_Work = new List<ConditionItem>(); ;

            for (int i = 1; i <= 20; i++)
            {
                _list_Work.Add(new ConditionItem()
                {
                    id = i,
                    name = string.Format("{0}年", i)
                });
            }
        }

        /// <summary>
        /// 设置年龄范围数据
        /// </summary>
        private void InitAgeList()
        {
            _list_Age = new List<ConditionItem>();

            // Ages 16 to 70 inclusive give 55 entries, and each id equals the age.
            for (int i = 16; i <=70; i++)
            {
                _list_Age.Add(new ConditionItem()
                {
                    id = i,
                    name = string.Format("{0}岁", i)
                });
            }
        }

        /// <summary>
        /// 设置学历范围数据
        /// </summary>
        private void InitEducation()
        {
            // The ids are not in order; the add order sets the display order, and the id is the
            // value stored in conditions.
            _list_Education = new List<ConditionItem>();

            _list_Education.Add(new ConditionItem()
            {
                id = 4,
                name = "中专"
            });
            _list_Education.Add(new ConditionItem()
            {
                id = 5,
                name = "高中"
            });
            _list_Education.Add(new ConditionItem()
            {
                id = 3,
                name = "大专"
            });
            _list_Education.Add(new ConditionItem()
            {
                id = 1,
                name = "本科"
            });
            _list_Education.Add(new ConditionItem()
            {
                id = 13,
                name = "硕士"
            });
            _list_Education.Add(new ConditionItem()
            {
                id = 12,
                name = "博士"
            });
            _list_Education.Add(new ConditionItem()
            {
                id = 8,
                name = "MBA/EMBA"
            });
        }

        /// <summary>
        /// 设置性别数据
        /// </summary>
        private void InitSexList()
        {
            // Sex ids are 1 for "男" and 2 for "女".
            _list_Sex = new List<ConditionItem>();
            _list_Sex.Add(new ConditionItem()
            {
                id = 1,
                name = "男"
            });
            _list_Sex.Add(new ConditionItem()
            {
                id = 2,
                name = "女"
            });
        }

     

        #region 创建文件夹UI
        /// <summary>
        /// 加载文件夹控件
        /// </summary>
        private void CreadFolderCtrl()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGCreadFolderCtrl ds = new DGCreadFolderCtrl(CreadFolderCtrl);
                    this.Invoke(ds, new object[] { });
                }
            }
            catch (Exception exp)
            {
                WebApi.Log("绑定数据异常：" + exp.ToString());
            }
        }
        #endregion

        #region 功能函数

      
      
        /// <summary>
        /// Index 0 is always kept. Other items outside the index range [bgein, end] are disabled,
        /// hidden and shrunk to height 0; items inside it regain the combo height. With bgein 3,
        /// end 5 and 8 items, indexes 1, 2, 6 and 7 are hidden. The check uses positions, not item
        /// ids.
        /// </summary>
        private void SetComboCanSelects(DSkinComboBox cb, int bgein, int end){
            // A null combo or one with no items is left unchanged.
            if(cb == null)
            {
                return;
            }
            if(cb.Items.Count == 0)
            {
                return;
            }
            for(int index = 0; index< cb.Items.Count; index ++)
            {
                if(index == 0)
                {
                    continue;
                }
                if(index < bgein || index > end)
                {
                    cb.Items[index].Enabled = false;
                    cb.Items[index].Height = 0;
                    cb.Items[index].Visible = false;
                }
                else
                {
                    cb.Items[index].Enabled = true;
                    cb.Items[index].Visible = true;
                    cb.Items[index].Height = cb.Height;
                }
            }
        }
        #endregion

        #region 设置招聘渠道添加时间
        /// <summary>
        /// 设置添加时间
        /// </summary>
        private void SetAddTime()
        {
            // The first and second stored ids are turned into dates with
            // Config.ConvertStringToDateTime to set the start and end of the picker range.
            List<ConditionItem> conditionList = GetSelectCondition(file_addTime);
            //上传时间的赋值
            if (conditionList != null && conditionList.Count > 0)
            {
                // Any failure, such as a list with one item or an id that cannot be converted, is
                // swallowed and the picker range stays as it was.
                try
                {
                    string beginAddTime = conditionList[0].id.ToString();
                    DateTime beginDT = Config.ConvertStringToDateTime(beginAddTime);
                    string endAddTime = conditionList[1].id.ToString();
                    DateTime endDT = Config.ConvertStringToDateTime(endAddTime);
                    duiDateTime_AddTime.SelectionRange = new SelectionRange() { Start = beginDT, End = endDT };

                }
                catch
                { }
            }
        }
        #endregion
        #endregion
    }
}
