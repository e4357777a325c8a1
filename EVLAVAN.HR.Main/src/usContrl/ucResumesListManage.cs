/*
 * Draws the toolbar above a resume list and turns its clicks into events for a host. The host
 * pushes state in through CurrentPage, AllPage, AllCount, List_SearchCondition, SearchCity and
 * SetBtnStyle. Each of these setters refreshes its labels or icons, and the paging ones also lay
 * the paging strip out again through ChangePageNumberWidth and reset the buttons through
 * IsPageEnable. User actions travel the other way: the paging buttons raise OnPageClick with a
 * requested page. The sort, city and condition buttons open reusable pop-ups whose choices update
 * this control first and are then forwarded through OnAccurateSearch, OnCityCondition and
 * SearchConditionChange. Function switches between the batch bar and the recycle-bin bar.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model;
using DSkin.Controls;
using EVLAVAN.HR.Main.Common;
using System;
namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历列表管理
    /// </summary>
    public class ucResumesListManage : BaseUserContrl
    {
        #region 变量&属性

        /// <summary>
        /// 功能，1：主功能，2：回收站
        /// </summary>
        private int _function;
        /// <summary>
        /// The setter only acts on a real change. The constructor stores 1 straight into the field,
        /// so assigning 1 afterwards runs no layout and the height stays at 70 until 2 is assigned
        /// and then 1 again.
        /// </summary>
        [Category("Appearance"), Description("功能，1：主功能，2：回收站")]
        public int Function
        {
            get { return _function; }
            set
            {
                if (_function != value)
                {
                    _function = value;
                    SetFunction();
                }
            }
        }


        /// <summary>
        /// 总项数
        /// </summary>
        private int _allCount;
        /// <summary>
        /// The new modifier hides a base member of the same name, so code that holds this control
        /// as BaseUserContrl reaches the base member and not this setter. The count itself does not
        /// drive the page total; the host sets AllPage separately.
        /// </summary>
        [Description("总项数"), Category("Appearance")]
        public new int AllCount
        {
            get { return _allCount; }
            set
            {

                _allCount = value;
                #region 显示导航条
                // Both branches make the paging strip visible, so the strip shows even when the
                // count is zero.
                if (_allCount == 0)
                {
                    pl_pageInfo.Visible = true;
                }
                else
                {
                    pl_pageInfo.Visible = true;
                }
                #endregion

                // The strip is laid out again after every assignment, even though no label text
                // changes here.
                ChangePageNumberWidth();
            }
        }

        /// <summary>
        /// 当前的页数
        /// </summary>
        private int _CurrentPage;
        [Category("Appearance"), Description("当前的页数")]
        public int CurrentPage
        {
            get { return _CurrentPage; }
            // A value of 0 is stored as 1, so the counter never shows page 0. The text, layout and
            // button state are all refreshed on every assignment, even when the value is
            // unchanged.
            set
            {
                _CurrentPage = value;
                _CurrentPage = (_CurrentPage == 0) ? 1 : _CurrentPage;
                #region 显示页数
                // lb_previousPage holds the current page number, not the previous one.
                lb_previousPage.Text = _CurrentPage.ToString();
                #endregion
                ChangePageNumberWidth();
                #region 根据页码设置翻页按钮状态
                // IsPageEnable reads both CurrentPage and AllPage, so the button state is only
                // final after both have been assigned. Whichever of the two is set second decides
                // the result.
                IsPageEnable();
                #endregion
            }
        }

        /// <summary>
        /// 总的页数
        /// </summary>
        private int _AllPage;
        [Description("总页数"), Category("Appearance")]
        public int AllPage
        {
            get { return _AllPage; }
            // 0 becomes 1, so an empty result still reads "1/1" and IsPageEnable disables both
            // buttons.
            set
            {
                _AllPage = value;
                // Example: AllPage = 0 stores 1 and shows "1". Together with CurrentPage = 0,
                // which also stores 1, the second branch of IsPageEnable disables both buttons.
                _AllPage = (_AllPage == 0) ? 1 : _AllPage;
                lb_allPage.Text = _AllPage.ToString();
                ChangePageNumberWidth();
                // The label text is set before the layout call, so ChangePageNumberWidth works
                // from the width the label has for its new text.
                IsPageEnable();
            }
        }

        /// <summary>
        /// 每页显示的条数
        /// </summary>
        private int _pageSize;

        [Category("Appearance"), Description("每页显示的条数")]
        public int PageSize
        {
            get { return _pageSize; }
            // Only stored and passed along with OnPageClick; it does not affect the page count
            // shown here.
            set { _pageSize = value; }
        }
        /// <summary>
        /// 是否勾选了全选
        /// </summary>
        [Description("是否勾选了全选"), Category("Appearance")]
        public bool IsCheckAll
        {
            // Reads and writes cb_All directly and keeps no state of its own, so this property and
            // the public cb_All field always agree.
            get { return cb_All.Checked; }
            set { cb_All.Checked = value; }
        }

        /// <summary>
        /// 独立列表的条件集合
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SearchCondition> List_SearchCondition
        {
            get { return _ucIcoSearchCondition_new.List_SearchCondition; }
            // The badge is hidden for an empty list and otherwise shows the number of conditions.
            set
            {
                // The list goes to the condition pop-up first. The badge count below is then taken
                // from the same value.
                _ucIcoSearchCondition_new.List_SearchCondition = value;
                if(value.Count == 0)
                {
                    lb_search_count.Visible = false;
                }
                else
                {
                    lb_search_count.Visible = true;
                    lb_search_count.Text = value.Count.ToString();
                }
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 模式改变时
        /// </summary>
        [Description("模式改变时")]
        public event ModeChangeEventHandler ModeChange;
        /// <summary>
        /// The event parameter is a plain int mode with no range check at this level.
        /// </summary>
        public delegate void ModeChangeEventHandler(int mode);

        /// <summary>
        /// 全选改变时
        /// </summary>
        [Description("全选改变时")]
        public event AllCheckChangeEventHandler AllCheckChange;
        public delegate void AllCheckChangeEventHandler(object sender);

        /// <summary>
        /// 点还原迎全部时
        /// </summary>
        [Description("点还原迎全部时")]
        public event RestoreAllClickEventHandler RestoreAllClick;
        public delegate void RestoreAllClickEventHandler(object sender);

        /// <summary>
        /// 点清空全部时
        /// </summary>
        [Description("点清空全部时")]
        public event ClearClickEventHandler ClearClick;
        public delegate void ClearClickEventHandler(object sender);

        /// <summary>
        /// 鼠标进入图标时
        /// </summary>
        [Description("鼠标进入图标时")]
        public event btnIconMouseEnterEventHandler btnIconMouseEnter;
        public delegate void btnIconMouseEnterEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 鼠标离开图标时
        /// </summary>
        [Description("鼠标离开图标时")]
        public event btnIcoMouseLeaveEventHandler btnIcoMouseLeave;
        public delegate void btnIcoMouseLeaveEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 点击时间按钮排序搜索
        /// </summary>
        [Description("点击时间按钮排序搜索")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;
        public delegate void OnAccurateSearchEventHandler(EnumSearchTypeSort type);

        /// <summary>
        ///点击城市搜索
        /// </summary>
        [Description("点击城市搜索")]
        public event OnCityConditionEventHandler OnCityCondition;
        public delegate void OnCityConditionEventHandler(int type);

        /// <summary>
        /// Raised from the condition pop-up handler with the pop-up's own sender and arguments,
        /// after the badge has been updated.
        /// </summary>
        public event EventHandler SearchConditionChange;
        #endregion

        /// <summary>
        /// Fields are assigned before InitializeComponent so the property setters and their side
        /// effects do not run. The initial function 1 and city 1 therefore rely on the designer
        /// defaults: recycle panel hidden, city icon for current city.
        /// </summary>
        public ucResumesListManage()
        {
            _function = 1;
            _allCount = 0;
            _CurrentPage = 0;
            _AllPage = 0;
            _pageSize = 50;
            // Matches the designer icon of btn_updateTime and the "最近更新" tooltip attached below,
            // so the sort button starts in step with this field.
            searchType = EnumSearchTypeSort.SortByUpdateTime;
            searchCondition = 1;
            _searchCity = 1;//默认1 现住城市为1 期望城市为2
            rtl = new Rectangle();
            
            // Must exist before the tooltip calls below, which go through it.
            commonOpt = new CommonOpt();
            InitializeComponent();
            //顶部搜索
            _ucIcoSearchType = new ucIcoSearchType();
            // Choices in the sort pop-up arrive as an int in ShowAccurateSearch and are cast to
            // EnumSearchTypeSort there.
            _ucIcoSearchType.OnAccurateSearch += new ucIcoSearchType.OnAccurateSearchEventHandler(ShowAccurateSearch);
            commonOpt.ShowToolTip(btn_updateTime, "最近更新");
            //条件搜索
            _ucIcoSearchCondition_new = new ucIcoSearchCondition_new();
            // Every edit made in the condition pop-up comes back through this handler, which keeps
            // the badge count in step.
            _ucIcoSearchCondition_new.SearchConditionChange += new EventHandler(_ucIcoSearchCondition_new_SearchConditionChange);
            //城市条件
            _ucIcoCityCondition = new ucIcoSearchType();
            // The city pop-up has two entries, so it gets a smaller fixed size than the sort
            // pop-up, which keeps its default size.
            _ucIcoCityCondition.Size = new Size(130, 68);
            // Same pop-up class as the sort list, but its choice goes to ShowSearchCity. Here the
            // int means city 1 or 2, not a sort type.
            _ucIcoCityCondition.OnAccurateSearch += new ucIcoSearchType.OnAccurateSearchEventHandler(ShowSearchCity);
            commonOpt.ShowToolTip(btn_city, "现住城市");
            // Set after InitializeComponent, which sizes the control to 78.
            this.Height = 70;
            // Runs once with both page fields at 0, so the buttons get a defined state before the
            // host assigns pages.
            IsPageEnable();
        }


        /// <summary>
        /// Created in the constructor and not added to this control's Controls there; it is
        /// displayed only through ShowPopup when its button is clicked.
        /// </summary>
        private ucIcoSearchType _ucIcoSearchType;
        private ucIcoSearchCondition_new _ucIcoSearchCondition_new;
        private ucIcoSearchType _ucIcoCityCondition;
        /// <summary>
        /// Public field. Writing it directly changes no icon or tooltip; SetBtnStyle does both.
        /// </summary>
        public EnumSearchTypeSort searchType;//排序方式
        /// <summary>
        /// Written only at construction here; read by users of the control.
        /// </summary>
        public int searchCondition;//搜索范围，1：所有简历，2：我的简历，3：收藏夹
        /// <summary>
        /// Changed through SearchCity, which also refreshes the city icon. GetCityConditionList
        /// uses it to mark the selected item.
        /// </summary>
        private int _searchCity = 1;//搜索城市，1：现住城市，2：期望城市
        /// <summary>
        /// Reused for every pop-up; only its Location is changed before each ShowPopup.
        /// </summary>
        private Rectangle rtl;
        /// <summary>
        /// Shared helper used for every tooltip on the sort and city buttons.
        /// </summary>
        private CommonOpt commonOpt;
        /// <summary>
        /// Sets the enabled state and image of both paging buttons from the current and total page.
        /// With 1 of 5, only next is enabled. With 5 of 5, only previous is enabled. With 1 of 1,
        /// both are disabled. Before any page is assigned, both fields are 0, so the third branch
        /// applies.
        /// </summary>
        private void IsPageEnable()
        {
            // Mixes the _CurrentPage field with the AllPage getter; both return the same stored
            // values, so the checks agree.
            if (_CurrentPage == 1 && AllPage > 1)//第1页，且总页码大于1页
            {
                btn_Previous.Enabled = false;
                btn_next.Enabled = true;
                // Every branch sets both Enabled and NormalImage for both buttons, so the image
                // always matches the enabled state.
                btn_Previous.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_previous_page_dis;
                btn_next.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_next_page_nor;
            }
            else if (_CurrentPage == 1 && AllPage == 1)//第1页，且总页码等于1页
            {
                btn_next.Enabled = false;
                btn_Previous.Enabled = false;
                btn_Previous.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_previous_page_dis;
                btn_next.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_next_page_dis;
            }
            else if (CurrentPage == AllPage && CurrentPage != 1)//当前页等于最后一页
            {
                btn_Previous.Enabled = true;
                btn_next.Enabled = false;
                btn_Previous.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_previous_page_nor;
                btn_next.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_next_page_dis;
            }
            else//其他情况，一律都启用两个按扭
            {
                btn_next.Enabled = true;
                btn_Previous.Enabled = true;
                btn_Previous.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_previous_page_nor;
                btn_next.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_next_page_nor;
            }
        }

        /// <summary>
        /// Only 1 and 2 are handled; any other value changes neither the panels nor the height.
        /// </summary>
        private void SetFunction()
        {
            if (_function == 1)
            {
                pnl_Batch.Visible = true;
                pnl_RecycleBin.Visible = false;
                // 33 is the 32-pixel batch bar plus one pixel, so the hidden recycle bar at y=32
                // falls outside the control.
                this.Height = 33;
            }
            else if (_function == 2)
            {
                // The designer places this panel at y=32 below pnl_Batch; it is moved to the top
                // because it replaces that bar.
                pnl_RecycleBin.Location = new Point(0, 0);
                pnl_RecycleBin.Visible = true;
                pnl_Batch.Visible = false;
                // 46 equals pnl_RecycleBin's height, so only the recycle bar fits once it sits at
                // the top.
                this.Height = 46;
            }
        }

        /// <summary>
        /// Shared by several labels; the sender is cast to DSkinLabel, so it must only be attached
        /// to DSkinLabel controls.
        /// </summary>
        private void lable_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel myLable = sender as DSkinLabel;
            // Same highlight blue as the checkbox hover colour below and the current-page label
            // colour.
            myLable.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void lable_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel myLable = sender as DSkinLabel;
            myLable.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Applies the label hover colour to the select-all checkbox; the sender must be a
        /// DSkinCheckBox.
        /// </summary>
        private void cb_All_MouseEnter(object sender, EventArgs e)
        {
            DSkinCheckBox myLable = sender as DSkinCheckBox;
            myLable.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void cb_All_MouseLeave(object sender, EventArgs e)
        {
            DSkinCheckBox myLable = sender as DSkinCheckBox;
            myLable.ForeColor = System.Drawing.Color.Black;
        }


        /// <summary>
        /// BringToFront lets the hovered button's border draw over its neighbour. Restore-all spans
        /// 10 to 110 and clear starts at 109, so the two share one pixel.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            DSkinButton myLable = sender as DSkinButton;
            myLable.ForeColor = Color.FromArgb(76, 137, 251);
            // 199 is darker than the designer border of 217, so the hovered button's border stands
            // out.
            myLable.ButtonBorderColor = System.Drawing.Color.FromArgb(199, 198, 199);
            myLable.BringToFront();
        }

        /// <summary>
        /// Brought to front again so the restored border colour also wins over the shared pixel.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            DSkinButton myLable = sender as DSkinButton;
            myLable.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            // 217 and 51 restore the designer border colour of both recycle buttons; the text
            // colour becomes 51 rather than the designer's 85.
            myLable.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            myLable.BringToFront();
        }

        /// <summary>
        /// Forwards every Checked change, including ones made through IsCheckAll from code.
        /// </summary>
        private void cb_All_CheckedChanged(object sender, EventArgs e)
        {
            if (AllCheckChange != null)
            {
                // The sender is cb_All itself, not this control.
                this.AllCheckChange(sender);
            }
        }

        private void lb_RestoreAll_Click(object sender, EventArgs e)
        {
            if (RestoreAllClick != null)
            {
                // The sender passed on is the clicked button, not this control, so handlers must
                // not cast it to ucResumesListManage.
                RestoreAllClick(sender);
            }
        }

        private void lb_Clear_Click(object sender, EventArgs e)
        {
            if (ClearClick != null)
            {
                // Same as restore-all: the sender is the clear button.
                ClearClick(sender);
            }
        }

        /// <summary>
        /// Restores the normal icon by matching the button text. Buttons with any other text keep
        /// their current background. btnIcoMouseLeave is raised in every case, after the restore.
        /// </summary>
        private void btnIco_MouseLeave(object sender, EventArgs e)
        {
            //用于变回原鼠标离开样式
            DSkinButton myLable = sender as DSkinButton;
            myLable.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            myLable.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            myLable.BringToFront();

            // The match is on the exact caption text, so a button whose text differs from every
            // case keeps its hover background.
            if (myLable.Text == "打印")
            {
                myLable.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_print_nor;
            }
            else if (myLable.Text == "下载")
            {
                myLable.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_download_nor;
            }
            else if (myLable.Text == "移至")
            {
                myLable.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_Move_to_nor;
            }
            else if (myLable.Text == "标签")
            {
                myLable.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_label_nor;
            }
            else if (myLable.Text == "删除")
            {
                myLable.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_1;
            }
            else if (myLable.Text == "推荐")
            {
                myLable.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_forward_nor;
            }

            if (btnIcoMouseLeave != null)
            {
                // The host's handler gets the original button and event arguments.
                btnIcoMouseLeave(sender, e);
            }
        }

        /// <summary>
        /// Only asks for the new page through OnPageClick; CurrentPage is not changed here, so the
        /// host must set it after loading. On page 1 nothing is raised. From page 3 it requests
        /// page 2 with the current page size.
        /// </summary>
        private void btn_Previous_Click(object sender, EventArgs e)
        {
            int selectPage = 0;
            // Page 1, and page 0 before any page is set, stop here with no event.
            if (_CurrentPage - 1 <= 0)
            {
                return;
            }
            else
            {
                // After the guard, selectPage is always _CurrentPage - 1.
                selectPage = (_CurrentPage - 1 <= 0) ? 1 : _CurrentPage - 1;
            }

            // Passes _pageSize, 50 unless the host changed it, so the host can compute the slice
            // to load.
            if (OnPageClick != null) this.OnPageClick(selectPage, this._pageSize);
        }

        /// <summary>
        /// Raises nothing on the last page. From page 2 of 5 it requests page 3; CurrentPage stays
        /// unchanged until the host sets it.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            int selectPage = 0;
            // With AllPage at 1, page 1 returns here, just as the last page of any total does.
            if (_CurrentPage + 1 > AllPage)
            {
                return;
            }
            else
            {
                // After the guard, selectPage is always _CurrentPage + 1.
                selectPage = (_CurrentPage + 1 > AllPage) ? AllPage : _CurrentPage + 1;
            }

            if (OnPageClick != null) this.OnPageClick(selectPage, this._pageSize);
        }


        /// <summary>
        /// Raised only by the two paging buttons; no method shown here changes the page by itself.
        /// </summary>
        public event OnPageClickEventHandler OnPageClick;

        #region 事件

        public delegate void OnPageClickEventHandler(int selectPage, int pageSize);

        #endregion
        /// <summary>
        /// Lays the paging strip out right to left, starting from btn_next, so labels of changing
        /// width never overlap. With the designer sizes: lb_allPage 262-19=243, slash 236, current
        /// page 217, previous 203, sort 171, city 171-32+1=140, filter 140-32+1=109. The +1 makes
        /// adjacent bordered buttons share one border pixel.
        /// </summary>
        private void ChangePageNumberWidth()
        {
            // Everything is measured from btn_next, which is anchored right in pl_pageInfo, so the
            // strip grows leftwards when a label widens.
            lb_allPage.Location = new Point(btn_next.Location.X - lb_allPage.Width, lb_allPage.Location.Y);

            lb_yexiegang.Location = new Point(lb_allPage.Location.X - lb_yexiegang.Width, lb_yexiegang.Location.Y);

            lb_previousPage.Location = new Point(lb_yexiegang.Location.X - lb_previousPage.Width, lb_previousPage.Location.Y);

            btn_Previous.Location = new Point(lb_previousPage.Location.X - btn_Previous.Width, btn_Previous.Location.Y);

            // No +1 here, so the sort button touches btn_Previous without overlapping it.
            btn_updateTime.Location = new Point(btn_Previous.Location.X - btn_updateTime.Width, btn_updateTime.Location.Y);

            // The +1 overlaps this button's border with its right neighbour by one pixel.
            btn_city.Location = new Point(btn_updateTime.Location.X - btn_city.Width +1, btn_city.Location.Y);

            btn_searchCondition.Location = new Point(btn_city.Location.X - btn_searchCondition.Width +1, btn_searchCondition.Location.Y);

        }

        /// <summary>
        /// Handler for a choice in the sort pop-up. The int comes from the pop-up item's type and
        /// is cast straight to the enum. Errors are logged and swallowed, so a failing subscriber
        /// leaves the pop-up state as it was at the point of failure.
        /// </summary>
        private void ShowAccurateSearch(int type)
        {
            try
            {
                // Any int is stored; one with no enum member passes through SetBtnStyle without a
                // matching case.
                this.searchType = (EnumSearchTypeSort)type;
                SetBtnStyle(searchType);
                // The pop-up is closed before subscribers run, so a search started by
                // OnAccurateSearch runs with the pop-up already gone.
                ClosePopup();
                if (OnAccurateSearch != null)
                {
                    OnAccurateSearch(this.searchType);
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text and returns normally.
                WebApi.Log("ShowAccurateSearch错误==" + ex.ToString());

            }
        }
        /// <summary>
        /// Also stores the type, so a host can use it to sync the button without raising
        /// OnAccurateSearch. A type with no case keeps the previous icon and tooltip.
        /// </summary>
        public void SetBtnStyle(EnumSearchTypeSort type)
        {
            this.searchType = type;
            // Each case sets Icon, HoverIcon and tooltip together, so the three stay in step.
            switch (type)
            {
                case EnumSearchTypeSort.SortByMatching:
                    btn_updateTime.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_match_nor;
                    btn_updateTime.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_match_hov;
                    commonOpt.ShowToolTip(btn_updateTime, "按匹配度排序");
                    break;
                case EnumSearchTypeSort.SortByUpdateTime:
                    btn_updateTime.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_Arrangement_nor;
                    btn_updateTime.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_Arrangement_hov;
                    commonOpt.ShowToolTip(btn_updateTime, "最近更新");
                    break;
                case EnumSearchTypeSort.SortByOptTime:
                    btn_updateTime.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_resumestorage_nor;
                    btn_updateTime.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_resumestorage_hov2;
                    commonOpt.ShowToolTip(btn_updateTime, "按操作时间排序");
                    break;
                case EnumSearchTypeSort.SortByCreateTime:
                    btn_updateTime.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_opt_time_nor;
                    btn_updateTime.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_opt_time_hov;
                    commonOpt.ShowToolTip(btn_updateTime, "最新入库");
                    break;
            }
        }

        /// <summary>
        /// The option list is rebuilt on every open, so the matching option follows the main form's
        /// current IsMatchSearch state.
        /// </summary>
        private void btn_updateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Built from the current searchType so the open list marks the active sort.
                GetSearchOptionList(this.searchType);

                // The offset is relative to the button. For the 32-pixel-wide button, x = -32+32 =
                // 0 and y = 32+2 = 34, so the pop-up opens just below it.
                rtl.Location = new Point(-btn_updateTime.Width + 32, btn_updateTime.Height + 2);
                // rtl is a field shared with the other pop-ups, so its Location is always set just
                // before each ShowPopup.
                ShowPopup(_ucIcoSearchType, btn_updateTime, rtl, false);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_updateTime_Click错误==" + ex.ToString());
            }
        }
        /// <summary>
        /// At most one item is marked selected. If the current type is SortByMatching while
        /// matching is unavailable, the list holds no match item and none is marked.
        /// </summary>
        private void GetSearchOptionList(EnumSearchTypeSort type)
        {
            List<SearchTypeModel> list = new List<SearchTypeModel>();
            // The match option depends on the main form stored in SingleResume. With matching
            // available the list has 4 items, otherwise 3. If _mainForm is null the exception is
            // caught and logged in btn_updateTime_Click.
            if (SingleResume.GetInstance()._mainForm.IsMatchSearch())
            {
                SearchTypeModel search1 = new SearchTypeModel();
                search1.name = "按匹配度排序";
                search1.type = (int)EnumSearchTypeSort.SortByMatching;
                search1.IsSelected = false;
                search1.icoImg = global::EVLAVAN.HR.Main.Properties.Resources.pic_match_small;
                list.Add(search1);
            }

            SearchTypeModel search2 = new SearchTypeModel();
            search2.name = "按更新时间排序";
            search2.type = (int)EnumSearchTypeSort.SortByUpdateTime;
            search2.IsSelected = false;
            search2.icoImg = global::EVLAVAN.HR.Main.Properties.Resources.ic_resumeupdate;
            list.Add(search2);


            SearchTypeModel search3 = new SearchTypeModel();
            search3.name = "按操作时间排序";
            search3.type = (int)EnumSearchTypeSort.SortByOptTime;
            search3.IsSelected = false;
            search3.icoImg = global::EVLAVAN.HR.Main.Properties.Resources.ic_resumestorage;
            list.Add(search3);

            SearchTypeModel search4 = new SearchTypeModel();
            search4.name = "按入库时间排序";
            search4.type = (int)EnumSearchTypeSort.SortByCreateTime;
            search4.IsSelected = false;
            search4.icoImg = global::EVLAVAN.HR.Main.Properties.Resources.ic_opt_time;
            list.Add(search4);
            // The four item types differ from each other, so at most one item is marked selected.
            foreach (SearchTypeModel obj in list)
            {
                if (obj.type == (int)type)
                {
                    obj.IsSelected = true;
                }
                else
                {
                    obj.IsSelected = false;
                }
            }

            // Every open replaces the pop-up's items with this fresh list.
            _ucIcoSearchType.BindData(list);

        }

        /// <summary>
        /// The pop-up is closed when no condition is left or a condition named "删除" is present;
        /// otherwise it stays open for further edits. The badge and the forwarded event are updated
        /// in both cases.
        /// </summary>
        private void _ucIcoSearchCondition_new_SearchConditionChange(object sender, EventArgs e)
        {
            #region 条件为空或包含删除项时关闭弹出框
            List<SearchCondition> list = _ucIcoSearchCondition_new.List_SearchCondition;
            // The null check only covers the close decision; the count code below reads list.Count
            // again.
            if (list == null || list.Count == 0 || list.Exists(k => k.conditionName == "删除"))
            {
                ClosePopup();
            }
            #endregion
            #region 数量处理
            if (list.Count == 0)
            {
                lb_search_count.Visible = false;
            }
            else
            {
                lb_search_count.Visible = true;
                lb_search_count.Text = list.Count.ToString();
            }
            #endregion
            // Forwarded with the pop-up's sender, so handlers see the pop-up and not this control.
            if (SearchConditionChange != null)
            {
                SearchConditionChange(sender, e);
            }
        }

        private void btn_searchCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // Same offset formula as the sort and city buttons: a 32-pixel button gives (0,
                // 34).
                rtl.Location = new Point(-btn_searchCondition.Width + 32, btn_searchCondition.Height + 2);
                ShowPopup(_ucIcoSearchCondition_new, btn_searchCondition, rtl, false);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_searchCondition_Click错误==" + ex.ToString());
            }

        }

        /// <summary>
        /// 设置条件搜索界面的下级文件夹复选框状态(调用此方法说明初始化界面完成，相关文件夹已经加载出来)
        /// </summary>
        public void SetSubFolserVisible(bool isVisible)
        {
            // Pass-through to the condition pop-up with no state kept here.
            _ucIcoSearchCondition_new.SetSubFolserVisible(isVisible);
        }


        /// <summary>
        /// Handler for the city pop-up. The property only refreshes the icon on a real change, but
        /// OnCityCondition is raised even when the same city is picked again.
        /// </summary>
        private void ShowSearchCity(int type)
        {
            try
            {
                // Goes through the property, so the icon and tooltip change only when the city
                // really differs.
                SearchCity = type;
                ClosePopup();
                if (OnCityCondition != null)
                {
                    // The raw int from the pop-up is forwarded, not the stored SearchCity value.
                    OnCityCondition(type);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListSearch的ShowSearchCity方法错误" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置城市搜索
        /// </summary>
        public int SearchCity
        {
            get { return _searchCity; }
            set
            {
                // Assigning the current value again is ignored, so the icon is never refreshed
                // twice.
                if (_searchCity != value)
                {
                    _searchCity = value;
                    SetSearchCity(_searchCity);
                }
            }
        }

        /// <summary>
        /// Types other than 1 and 2 leave the icon and tooltip unchanged, although SearchCity has
        /// already stored the value.
        /// </summary>
        private void SetSearchCity(int type)
        {
            try
            {
                if (type == 1)
                {
                    // The hover icon is the 32x32 variant that matches the button size; the pop-up
                    // items use the smaller ic_city_hov.
                    btn_city.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_city_nor;
                    btn_city.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_city_hov32_32;
                    commonOpt.ShowToolTip(btn_city, "现住城市");
                }
                else if (type == 2)
                {
                    btn_city.Icon = EVLAVAN.HR.Main.Properties.Resources.ic_live_nor;
                    btn_city.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_live_hov32_32;
                    commonOpt.ShowToolTip(btn_city, "是否意向城市");
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucSearchCondition_SearchCond中SetSearchCity出错: " + ex.ToString());
            }
        }

        /// <summary>
        /// Item types 1 and 2 match the values used by SearchCity, so the current city is the one
        /// marked selected.
        /// </summary>
        private void GetCityConditionList(int type)
        {
            List<SearchTypeModel> list = new List<SearchTypeModel>();
            SearchTypeModel search = new SearchTypeModel();
            search.name = "现住城市";
            search.type = 1;
            search.IsSelected = false;
            search.icoImg = global::EVLAVAN.HR.Main.Properties.Resources.ic_city_hov;
            list.Add(search);

            SearchTypeModel search2 = new SearchTypeModel();
            search2.name = "是否意向城市";
            search2.type = 2;
            search2.IsSelected = false;
            search2.icoImg = global::EVLAVAN.HR.Main.Properties.Resources.ic_live_hov;
            list.Add(search2);

            foreach (SearchTypeModel obj in list)
            {
                if (obj.type == type)
                {
                    obj.IsSelected = true;
                }
                else
                {
                    obj.IsSelected = false;
                }
            }

            // Replaces the city pop-up's items on every open, so the tick follows _searchCity.
            _ucIcoCityCondition.BindData(list);

        }

        private void btn_city_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the field directly; SearchCity would return the same value.
                GetCityConditionList(_searchCity);

                // Same placement rule as the sort pop-up: directly under the 32-pixel button, 2
                // pixels below it.
                rtl.Location = new Point(-btn_city.Width + 32, btn_city.Height + 2);
                // Shares rtl with the other pop-ups; only its Location is changed here.
                ShowPopup(_ucIcoCityCondition, btn_city, rtl, false);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_city_Click错误==" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置顶部复选框的可用性
        /// </summary>
        /// <param name="isEnable"></param>
        public void SetcbkEnable(bool isEnable)
        {
            // Only the unchecked image is swapped. The checked images stay pic_checkBox_sel, so a
            // disabled box that is checked still shows the selected look.
            cb_All.Enabled = isEnable;
            if (isEnable)
            {
                cb_All.UncheckedNormal = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            }
            else
            {
                cb_All.UncheckedNormal = EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_dis;
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns this, so the components branch of Dispose does not run
        /// in the code shown.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard component disposal; the pop-up controls created in the constructor are not in
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Releases the child controls in Controls through the base class.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two top-docked bars. pnl_Batch is 32 high and holds the select-all checkbox and
        /// the right-anchored paging strip. pnl_RecycleBin is 46 high, hidden, and holds
        /// restore-all and clear. pnl_Batch is added last, so it docks first and the recycle bar
        /// falls below it at y=32.
        /// </summary>
        private void InitializeComponent()
        {
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResumesListManage));
            this.linearGradientBrush_Top = new DSkin.Controls.DSkinLinearGradientBrush();
            this.pnl_Batch = new DSkin.Controls.DSkinPanel();
            this.pl_pageInfo = new DSkin.Controls.DSkinPanel();
            this.btn_city = new EVLAVAN.HR.Controls.SmButton();
            this.btn_searchCondition = new EVLAVAN.HR.Controls.SmButton();
            this.lb_search_count = new DSkin.DirectUI.DuiLabel();
            this.btn_updateTime = new EVLAVAN.HR.Controls.SmButton();
            this.btn_next = new DSkin.Controls.DSkinButton();
            this.lb_allPage = new DSkin.Controls.DSkinLabel();
            this.lb_yexiegang = new DSkin.Controls.DSkinLabel();
            this.lb_previousPage = new DSkin.Controls.DSkinLabel();
            this.btn_Previous = new DSkin.Controls.DSkinButton();
            this.cb_All = new DSkin.Controls.DSkinCheckBox();
            this.pnl_RecycleBin = new DSkin.Controls.DSkinPanel();
            this.lb_Clear = new DSkin.Controls.DSkinButton();
            this.duiPictureBox3 = new DSkin.DirectUI.DuiPictureBox();
            this.btn_RestoreAll = new DSkin.Controls.DSkinButton();
            this.duiPictureBox4 = new DSkin.DirectUI.DuiPictureBox();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.pnl_Batch.SuspendLayout();
            this.pl_pageInfo.SuspendLayout();
            this.pnl_RecycleBin.SuspendLayout();
            this.SuspendLayout();

            blendColor1.Color = System.Drawing.Color.FromArgb(243, 243, 243);
            blendColor1.Position = 1F;
            blendColor2.Color = System.Drawing.Color.White;
            blendColor2.Position = 2F;
            this.linearGradientBrush_Top.Colors.AddRange(new DSkin.Controls.BlendColor[] { blendColor1, blendColor2 });
            this.linearGradientBrush_Top.GammaCorrection = false;
            rotateTransform1.Angle = -90F;
            this.linearGradientBrush_Top.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] { rotateTransform1 });
            this.linearGradientBrush_Top.Width = 34;
            this.linearGradientBrush_Top.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;

            this.pnl_Batch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl_Batch.Controls.Add(this.pl_pageInfo);
            this.pnl_Batch.Controls.Add(this.cb_All);
            this.pnl_Batch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Batch.Location = new System.Drawing.Point(0, 0);
            this.pnl_Batch.Name = "pnl_Batch";
            this.pnl_Batch.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Batch.RightBottom")));
            this.pnl_Batch.Size = new System.Drawing.Size(480, 32);
            this.pnl_Batch.TabIndex = 1;

            this.pl_pageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pl_pageInfo.BackColor = System.Drawing.Color.Transparent;
            this.pl_pageInfo.Controls.Add(this.btn_city);
            this.pl_pageInfo.Controls.Add(this.btn_searchCondition);
            this.pl_pageInfo.Controls.Add(this.btn_updateTime);
            this.pl_pageInfo.Controls.Add(this.btn_next);
            this.pl_pageInfo.Controls.Add(this.lb_allPage);
            this.pl_pageInfo.Controls.Add(this.lb_yexiegang);
            this.pl_pageInfo.Controls.Add(this.lb_previousPage);
            this.pl_pageInfo.Controls.Add(this.btn_Previous);
            this.pl_pageInfo.Location = new System.Drawing.Point(198, 0);
            this.pl_pageInfo.Name = "pl_pageInfo";
            this.pl_pageInfo.RightBottom = ((System.Drawing.Image)(resources.GetObject("pl_pageInfo.RightBottom")));
            this.pl_pageInfo.Size = new System.Drawing.Size(280, 32);
            this.pl_pageInfo.TabIndex = 19;

            this.btn_city.AdaptImage = true;
            this.btn_city.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_city.BaseColor = System.Drawing.Color.Empty;
            this.btn_city.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_city.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_city.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_city.ButtonBorderPenHov = null;
            this.btn_city.ButtonBorderWidth = 1;
            this.btn_city.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_city.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_city.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_city.DisIcon = null;
            this.btn_city.DisImage = null;
            this.btn_city.ForeColor = System.Drawing.Color.FromArgb(254, 85, 85, 85);
            this.btn_city.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_city.HoverColor = System.Drawing.Color.Empty;
            this.btn_city.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_city_hov32_32;
            this.btn_city.HoverImage = null;
            this.btn_city.HoverIsShowButtonBorder = true;
            this.btn_city.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_city.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.btn_city.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_city_nor;
            this.btn_city.IconLocationType = 1;
            this.btn_city.IconPadding = 0;
            this.btn_city.IconTopPadding = 5;
            this.btn_city.IconToTextPadding = 0;
            this.btn_city.IsAutoCreatButtonBorderPenNor = false;
            this.btn_city.IsDrawText = false;
            this.btn_city.IsIconLeftToRight = true;
            this.btn_city.IsShowText = true;
            this.btn_city.Location = new System.Drawing.Point(146, 0);
            this.btn_city.Name = "btn_city";
            this.btn_city.NormalImage = null;
            this.btn_city.PressColor = System.Drawing.Color.White;
            this.btn_city.PressedIcon = null;
            this.btn_city.PressedImage = null;
            this.btn_city.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_city.Radius = 8;
            this.btn_city.ShowButtonBorder = true;
            this.btn_city.Size = new System.Drawing.Size(32, 32);
            this.btn_city.TabIndex = 104;
            this.btn_city.Tag = "";
            this.btn_city.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_city.TextPadding = 0;
            this.btn_city.Click += new System.EventHandler(this.btn_city_Click);

            this.btn_searchCondition.AdaptImage = true;
            this.btn_searchCondition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_searchCondition.BaseColor = System.Drawing.Color.Empty;
            this.btn_searchCondition.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_searchCondition.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_searchCondition.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_searchCondition.ButtonBorderPenHov = null;
            this.btn_searchCondition.ButtonBorderWidth = 1;
            this.btn_searchCondition.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_searchCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_searchCondition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_searchCondition.DisIcon = null;
            this.btn_searchCondition.DisImage = null;
            this.btn_searchCondition.DUIControls.Add(this.lb_search_count);
            this.btn_searchCondition.ForeColor = System.Drawing.Color.FromArgb(254, 85, 85, 85);
            this.btn_searchCondition.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_searchCondition.HoverColor = System.Drawing.Color.Empty;
            this.btn_searchCondition.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_selecAll_hov;
            this.btn_searchCondition.HoverImage = null;
            this.btn_searchCondition.HoverIsShowButtonBorder = true;
            this.btn_searchCondition.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_searchCondition.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.btn_searchCondition.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_selecAll_nor;
            this.btn_searchCondition.IconLocationType = 1;
            this.btn_searchCondition.IconPadding = 0;
            this.btn_searchCondition.IconTopPadding = 5;
            this.btn_searchCondition.IconToTextPadding = 0;
            this.btn_searchCondition.IsAutoCreatButtonBorderPenNor = false;
            this.btn_searchCondition.IsDrawText = false;
            this.btn_searchCondition.IsIconLeftToRight = true;
            this.btn_searchCondition.IsShowText = true;
            this.btn_searchCondition.Location = new System.Drawing.Point(115, 0);
            this.btn_searchCondition.Name = "btn_searchCondition";
            this.btn_searchCondition.NormalImage = null;
            this.btn_searchCondition.PressColor = System.Drawing.Color.White;
            this.btn_searchCondition.PressedIcon = null;
            this.btn_searchCondition.PressedImage = null;
            this.btn_searchCondition.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_searchCondition.Radius = 8;
            this.btn_searchCondition.ShowButtonBorder = true;
            this.btn_searchCondition.Size = new System.Drawing.Size(32, 32);
            this.btn_searchCondition.TabIndex = 103;
            this.btn_searchCondition.Tag = "";
            this.btn_searchCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_searchCondition.TextPadding = 0;
            this.btn_searchCondition.Click += new System.EventHandler(this.btn_searchCondition_Click);

            this.lb_search_count.BackColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_search_count.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_search_count.BackgroundRender.Radius = 10;
            this.lb_search_count.BackgroundRender.RenderBorders = true;
            this.lb_search_count.ForeColor = System.Drawing.Color.FromArgb(255, 255, 253);
            this.lb_search_count.Location = new System.Drawing.Point(14, 14);
            this.lb_search_count.Name = "lb_search_count";
            this.lb_search_count.Size = new System.Drawing.Size(12, 12);
            this.lb_search_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_search_count.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lb_search_count.Virtualization = true;
            this.lb_search_count.Visible = false;

            this.btn_updateTime.AdaptImage = true;
            this.btn_updateTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_updateTime.BaseColor = System.Drawing.Color.Empty;
            this.btn_updateTime.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_updateTime.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_updateTime.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_updateTime.ButtonBorderPenHov = null;
            this.btn_updateTime.ButtonBorderWidth = 1;
            this.btn_updateTime.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_updateTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_updateTime.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_updateTime.DisIcon = null;
            this.btn_updateTime.DisImage = null;
            this.btn_updateTime.ForeColor = System.Drawing.Color.FromArgb(254, 85, 85, 85);
            this.btn_updateTime.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_updateTime.HoverColor = System.Drawing.Color.Empty;
            this.btn_updateTime.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_Arrangement_hov;
            this.btn_updateTime.HoverImage = null;
            this.btn_updateTime.HoverIsShowButtonBorder = true;
            this.btn_updateTime.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_updateTime.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.btn_updateTime.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_Arrangement_nor;
            this.btn_updateTime.IconLocationType = 1;
            this.btn_updateTime.IconPadding = 0;
            this.btn_updateTime.IconTopPadding = 5;
            this.btn_updateTime.IconToTextPadding = 0;
            this.btn_updateTime.IsAutoCreatButtonBorderPenNor = false;
            this.btn_updateTime.IsDrawText = false;
            this.btn_updateTime.IsIconLeftToRight = true;
            this.btn_updateTime.IsShowText = true;
            this.btn_updateTime.Location = new System.Drawing.Point(177, 0);
            this.btn_updateTime.Name = "btn_updateTime";
            this.btn_updateTime.NormalImage = null;
            this.btn_updateTime.PressColor = System.Drawing.Color.White;
            this.btn_updateTime.PressedIcon = null;
            this.btn_updateTime.PressedImage = null;
            this.btn_updateTime.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_updateTime.Radius = 8;
            this.btn_updateTime.ShowButtonBorder = true;
            this.btn_updateTime.Size = new System.Drawing.Size(32, 32);
            this.btn_updateTime.TabIndex = 102;
            this.btn_updateTime.Tag = "";
            this.btn_updateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_updateTime.TextPadding = 0;
            this.btn_updateTime.Click += new System.EventHandler(this.btn_updateTime_Click);

            this.btn_next.AdaptImage = true;
            this.btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_next.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_next.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_next.ButtonBorderWidth = 1;
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_next.HoverColor = System.Drawing.Color.Empty;
            this.btn_next.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_next_page_hov;
            this.btn_next.IsPureColor = false;
            this.btn_next.Location = new System.Drawing.Point(262, 0);
            this.btn_next.Name = "btn_next";
            this.btn_next.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_next_page_nor;
            this.btn_next.PressColor = System.Drawing.Color.Empty;
            this.btn_next.PressedImage = null;
            this.btn_next.Radius = 10;
            this.btn_next.ShowButtonBorder = true;
            this.btn_next.Size = new System.Drawing.Size(14, 32);
            this.btn_next.TabIndex = 18;
            this.btn_next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_next.TextPadding = 0;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);

            this.lb_allPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_allPage.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_allPage.Location = new System.Drawing.Point(245, 8);
            this.lb_allPage.Name = "lb_allPage";
            this.lb_allPage.Size = new System.Drawing.Size(19, 18);
            this.lb_allPage.TabIndex = 17;
            this.lb_allPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lb_yexiegang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_yexiegang.AutoSize = false;
            this.lb_yexiegang.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_yexiegang.Location = new System.Drawing.Point(238, 7);
            this.lb_yexiegang.Name = "lb_yexiegang";
            this.lb_yexiegang.Size = new System.Drawing.Size(7, 18);
            this.lb_yexiegang.TabIndex = 16;

            this.lb_previousPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_previousPage.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_previousPage.Location = new System.Drawing.Point(219, 8);
            this.lb_previousPage.Name = "lb_previousPage";
            this.lb_previousPage.Size = new System.Drawing.Size(19, 18);
            this.lb_previousPage.TabIndex = 15;
            this.lb_previousPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.btn_Previous.AdaptImage = true;
            this.btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Previous.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_Previous.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Previous.ButtonBorderWidth = 1;
            this.btn_Previous.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Previous.HoverColor = System.Drawing.Color.Empty;
            this.btn_Previous.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_previous_page_hov;
            this.btn_Previous.IsPureColor = false;
            this.btn_Previous.Location = new System.Drawing.Point(211, 0);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_flip_previous_page_nor;
            this.btn_Previous.PressColor = System.Drawing.Color.Empty;
            this.btn_Previous.PressedImage = null;
            this.btn_Previous.Radius = 10;
            this.btn_Previous.ShowButtonBorder = true;
            this.btn_Previous.Size = new System.Drawing.Size(14, 32);
            this.btn_Previous.TabIndex = 14;
            this.btn_Previous.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Previous.TextPadding = 0;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);

            this.cb_All.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_All.Checked = false;
            this.cb_All.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_All.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_All.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_All.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_All.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_All.CheckRectWidth = 16;
            this.cb_All.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_All.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_All.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.cb_All.InnerPaddingWidth = 0;
            this.cb_All.InnerRectInflate = 3;
            this.cb_All.Location = new System.Drawing.Point(10, 7);
            this.cb_All.Name = "cb_All";
            this.cb_All.Size = new System.Drawing.Size(51, 17);
            this.cb_All.SpaceBetweenCheckMarkAndText = 6;
            this.cb_All.TabIndex = 3;
            this.cb_All.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_All.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_All.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_All.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_All.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_All.CheckedChanged += new System.EventHandler(this.cb_All_CheckedChanged);
            this.cb_All.MouseEnter += new System.EventHandler(this.cb_All_MouseEnter);
            this.cb_All.MouseLeave += new System.EventHandler(this.cb_All_MouseLeave);

            this.pnl_RecycleBin.BackColor = System.Drawing.Color.Transparent;
            this.pnl_RecycleBin.Controls.Add(this.lb_Clear);
            this.pnl_RecycleBin.Controls.Add(this.btn_RestoreAll);
            this.pnl_RecycleBin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_RecycleBin.Location = new System.Drawing.Point(0, 32);
            this.pnl_RecycleBin.Name = "pnl_RecycleBin";
            this.pnl_RecycleBin.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_RecycleBin.RightBottom")));
            this.pnl_RecycleBin.Size = new System.Drawing.Size(480, 46);
            this.pnl_RecycleBin.TabIndex = 2;
            this.pnl_RecycleBin.Visible = false;

            this.lb_Clear.AdaptImage = true;
            this.lb_Clear.BaseColor = System.Drawing.Color.Transparent;
            this.lb_Clear.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.lb_Clear.ButtonBorderWidth = 1;
            this.lb_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Clear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lb_Clear.DUIControls.Add(this.duiPictureBox3);
            this.lb_Clear.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_Clear.HoverColor = System.Drawing.Color.Empty;
            this.lb_Clear.HoverImage = null;
            this.lb_Clear.Location = new System.Drawing.Point(109, 10);
            this.lb_Clear.Name = "lb_Clear";
            this.lb_Clear.NormalImage = null;
            this.lb_Clear.PressColor = System.Drawing.Color.Empty;
            this.lb_Clear.PressedImage = null;
            this.lb_Clear.Radius = 4;
            this.lb_Clear.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.lb_Clear.ShowButtonBorder = true;
            this.lb_Clear.Size = new System.Drawing.Size(115, 26);
            this.lb_Clear.TabIndex = 8;
            this.lb_Clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Clear.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lb_Clear.TextPadding = 0;
            this.lb_Clear.Click += new System.EventHandler(this.lb_Clear_Click);
            this.lb_Clear.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.lb_Clear.MouseLeave += new System.EventHandler(this.btn_MouseLeave);

            this.duiPictureBox3.AutoSize = false;
            this.duiPictureBox3.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_empty_2x;
            this.duiPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiPictureBox3.Images = null;
            this.duiPictureBox3.Location = new System.Drawing.Point(12, 0);
            this.duiPictureBox3.Name = "duiPictureBox3";
            this.duiPictureBox3.Size = new System.Drawing.Size(16, 26);
            this.duiPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;

            this.btn_RestoreAll.AdaptImage = true;
            this.btn_RestoreAll.BaseColor = System.Drawing.Color.Transparent;
            this.btn_RestoreAll.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_RestoreAll.ButtonBorderWidth = 1;
            this.btn_RestoreAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_RestoreAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_RestoreAll.DUIControls.Add(this.duiPictureBox4);
            this.btn_RestoreAll.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.btn_RestoreAll.HoverColor = System.Drawing.Color.Empty;
            this.btn_RestoreAll.HoverImage = null;
            this.btn_RestoreAll.Location = new System.Drawing.Point(10, 10);
            this.btn_RestoreAll.Name = "btn_RestoreAll";
            this.btn_RestoreAll.NormalImage = null;
            this.btn_RestoreAll.PressColor = System.Drawing.Color.Empty;
            this.btn_RestoreAll.PressedImage = null;
            this.btn_RestoreAll.Radius = 4;
            this.btn_RestoreAll.RoundStyle = DSkin.Common.RoundStyle.Left;
            this.btn_RestoreAll.ShowButtonBorder = true;
            this.btn_RestoreAll.Size = new System.Drawing.Size(100, 26);
            this.btn_RestoreAll.TabIndex = 7;
            this.btn_RestoreAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RestoreAll.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btn_RestoreAll.TextPadding = 0;
            this.btn_RestoreAll.Click += new System.EventHandler(this.lb_RestoreAll_Click);
            this.btn_RestoreAll.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_RestoreAll.MouseLeave += new System.EventHandler(this.btn_MouseLeave);

            this.duiPictureBox4.AutoSize = false;
            this.duiPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_reduction_2x;
            this.duiPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiPictureBox4.Images = null;
            this.duiPictureBox4.Location = new System.Drawing.Point(12, 0);
            this.duiPictureBox4.Name = "duiPictureBox4";
            this.duiPictureBox4.Size = new System.Drawing.Size(16, 26);
            this.duiPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;

            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(100, 100);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_RecycleBin);
            this.Controls.Add(this.pnl_Batch);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.DuiBackgroundRender.Radius = 5;
            this.Name = "ucResumesListManage";
            this.Size = new System.Drawing.Size(480, 78);
            this.pnl_Batch.ResumeLayout(false);
            this.pnl_Batch.PerformLayout();
            this.pl_pageInfo.ResumeLayout(false);
            this.pl_pageInfo.PerformLayout();
            this.pnl_RecycleBin.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_Batch;
        /// <summary>
        /// Public, so hosts can change it directly; any change in Checked also raises
        /// AllCheckChange through cb_All_CheckedChanged.
        /// </summary>
        public DSkin.Controls.DSkinCheckBox cb_All;
        private DSkin.Controls.DSkinPanel pnl_RecycleBin;
        private DSkin.Controls.DSkinButton btn_RestoreAll;
        /// <summary>
        /// A button despite its prefix; its click raises ClearClick.
        /// </summary>
        private DSkin.Controls.DSkinButton lb_Clear;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox4;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox3;
        private DSkin.Controls.DSkinLinearGradientBrush linearGradientBrush_Top;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.Controls.DSkinButton btn_Previous;
        private DSkin.Controls.DSkinButton btn_next;
        private DSkin.Controls.DSkinLabel lb_allPage;
        private DSkin.Controls.DSkinLabel lb_yexiegang;
        private DSkin.Controls.DSkinLabel lb_previousPage;
        /// <summary>
        /// Anchored top and right inside pnl_Batch, so the strip stays at the right edge when the
        /// control is resized.
        /// </summary>
        private DSkin.Controls.DSkinPanel pl_pageInfo;
        private EVLAVAN.HR.Controls.SmButton btn_updateTime;
        private EVLAVAN.HR.Controls.SmButton btn_searchCondition;
        private EVLAVAN.HR.Controls.SmButton btn_city;
        /// <summary>
        /// Drawn inside btn_searchCondition at (14, 14) as a 12-pixel red badge. Only the
        /// List_SearchCondition setter and the condition-change handler show or hide it.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_search_count;

        #endregion
    }


}
