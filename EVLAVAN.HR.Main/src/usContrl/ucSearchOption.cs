/*
 * A bordered list of search options drawn with the tempSearchOption row template. It can report a
 * choice in two ways. OnAccurateSearch passes the option's type and type_id, and
 * OnAccurateSearchName passes its name. Which highlight rule runs depends on which of these events
 * has subscribers. With none, rows are never recoloured. With both, the name pass runs second, so
 * its colours win. BindData marshals onto the UI thread, binds the list explicitly and keeps it
 * for the highlight passes. Unlike the icon list, it leaves the control's height unchanged.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.ResumeTemp;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历 行业类型 职能类型 右侧列表
    /// </summary>
    public class ucSearchOption : DSkinUserControl
    {
        /// <summary>
        /// Last list given to BindData, null until then; both highlight passes walk it by index
        /// alongside listBox_searchType.Items.
        /// </summary>
        List<SearchTypeModel> tempSearchTypeList;

        private System.ComponentModel.IContainer components = null;
        private DSkinListBox listBox_searchType;

        #region 事件处理：搜索条件
        /// <summary>
        /// 搜索条件
        /// </summary>
        /// <param name="type">搜索类型</param>
        /// <param name="twoType">搜索类型对应的2级菜单ID</param>
        public delegate void OnAccurateSearchEventHandler(int type, int twoType);
        /// <summary>
        /// Carries the option's type and its type_id as the second argument.
        /// </summary>
        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;

        /// <summary>
        /// Alternative notification for lists whose options are told apart by name.
        /// </summary>
        public delegate void OnAccurateSearchNameEventHandler(string Name);
        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchNameEventHandler OnAccurateSearchName;
        #endregion
        public ucSearchOption()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the list box must already exist to receive
            // the shared scrollbar settings.
            EVLAVAN.HR.Main.Common.ScrollbarManage.SetScrollBar(listBox_searchType);
        }

        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                if (!this.DesignMode)
                {
                    this.listBox_searchType.AcceptTask += (s, k) =>
                    {
                        #region MyRegion
                        // A plain selection change only updates the highlight; the search events
                        // fire only on the row's click task (tempSearchOption sends "点击搜索信息") below.
                        if (k.Data != null && k.TaskName == SearchConst.SelectIndexChange)
                        {
                            SearchTypeModel data = k.Data as SearchTypeModel;
                            if (data != null)
                            {
                                // Highlighting is tied to which event has listeners, so a host
                                // that subscribes only by name gets name matching here.
                                if (OnAccurateSearch != null)
                                    IsSelectTempItem(tempSearchTypeList, data);//外部事件选中列表项
                                if (OnAccurateSearchName != null)
                                    IsSelectTempItem(tempSearchTypeList, data.name);
                            }
                        }
                        else if (k.TaskName == "点击搜索信息")
                        {
                            SearchTypeModel data = k.Data as SearchTypeModel;
                            if (data != null)
                            {
                                // Each event is highlighted and raised independently; with both
                                // subscribed, the type event fires first.
                                if (OnAccurateSearch != null)
                                {
                                    IsSelectTempItem(tempSearchTypeList, data);//外部事件选中列表项
                                    OnAccurateSearch(data.type, data.type_id);
                                }
                                if (OnAccurateSearchName != null)
                                {
                                    IsSelectTempItem(tempSearchTypeList, data.name);
                                    OnAccurateSearchName(data.name);
                                }
                            }
                        }
                        #endregion
                    };
                }
            }
            catch (Exception ex)
            {
                // Failures while wiring are logged and not rethrown, so the control loads but
                // ignores row tasks.
                WebApi.Log("ucSearchOption_Load:" + ex.ToString());
            }
        }

        private delegate void DGBindData(List<SearchTypeModel> searchTypeList);

        /// <summary> 
        /// 绑定数据
        /// </summary>
        /// <param name="searchTypeList">搜索类型列表</param>
        public void BindData(List<SearchTypeModel> searchTypeList)
        {
            if (this.InvokeRequired)
            {
                // Synchronous hand-off: a worker-thread caller blocks until the UI thread has
                // rebound the list.
                DGBindData mydelegate = new DGBindData(BindData);
                this.Invoke(mydelegate, new object[] { searchTypeList });
            }
            else
            {
                listBox_searchType.Items.Clear();
                listBox_searchType.Template = typeof(tempSearchOption);
                listBox_searchType.DataSource = searchTypeList;
                // DataBind is called right after setting DataSource so the rows are built before
                // Refresh paints them.
                listBox_searchType.DataBind();
                listBox_searchType.Refresh();
                tempSearchTypeList = searchTypeList;
            }
        }

        /// <summary>
        /// 选中的列表项
        /// </summary>
        /// <param name="seachTypeList">绑定的列表项</param>
        /// <param name="searchTypeModel">选中的项</param>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, SearchTypeModel searchTypeModel)
        {
            // A row is highlighted only when its type and type_id both match, the chosen model has
            // IsSelected set and the list holds more than one entry. Example: rows
            // {1,3},{1,4},{2,3} with chosen {1,4,selected} light row two only. If IsSelected is
            // false, none light, and a one-row list never lights.
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    DSkinListItemTemplate item = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    DSkin.DirectUI.DuiBaseControl mypanel = item.Controls.Find(u => u.Name.Contains(SearchConst.SearchType));
                    SearchTypeModel tempModel = seachTypeList[i];
                    // The Count > 1 test is checked per row, but it only depends on the list, so
                    // it settles the result for every row at once.
                    if (tempModel.type == searchTypeModel.type && seachTypeList.Count>1)
                    {
                        if (tempModel.type_id == searchTypeModel.type_id && searchTypeModel.IsSelected)
                        {
                            item.BackColor = ColorTranslator.FromHtml(StrXmlElement.TempColor);
                            mypanel.ForeColor = ColorTranslator.FromHtml(StrXmlElement.Color_2D8FEF);
                        }
                        else
                        {
                            item.BackColor = Color.White;
                            mypanel.ForeColor = ColorTranslator.FromHtml(StrXmlElement.Color_565656);
                        }
                    }
                    else
                    {
                        item.BackColor = Color.White;
                        mypanel.ForeColor = ColorTranslator.FromHtml(StrXmlElement.Color_565656);
                    }
                }
            }
        }
        /// <summary>
        /// 按名称选中的列表项
        /// </summary>
        /// <param name="seachTypeList">绑定的列表项</param>
        /// <param name="name">选中项的名称</param>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, string name)
        {
            // Compares names with string equality, so the match is case-sensitive and every row
            // sharing the name is highlighted.
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    DSkinListItemTemplate item = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    DSkin.DirectUI.DuiBaseControl mypanel = item.Controls.Find(u => u.Name.Contains(SearchConst.SearchType));
                    SearchTypeModel tempModel = seachTypeList[i];
                    if (tempModel.name == name)
                    {
                        item.BackColor = ColorTranslator.FromHtml(StrXmlElement.TempColor);
                        mypanel.ForeColor = ColorTranslator.FromHtml(StrXmlElement.Color_2D8FEF);
                    }
                    else
                    {
                        item.BackColor = Color.White;
                        mypanel.ForeColor = ColorTranslator.FromHtml(StrXmlElement.Color_565656);
                    }
                }
            }
        }

        private void listBox_searchType_MouseEnter(object sender, EventArgs e)
        {
            // Moves focus to the list whenever the pointer enters it.
            this.listBox_searchType.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBox_searchType = new DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_searchType)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_searchType
            // 
            this.listBox_searchType.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.listBox_searchType.BackColor = Color.Transparent;
            this.listBox_searchType.DuiBackgroundRender.Radius = 4;
            this.listBox_searchType.Location = new Point(1, 1);
            this.listBox_searchType.Name = "listBox_searchType";
            this.listBox_searchType.ScrollBarWidth = 12;
            this.listBox_searchType.Size = new Size(118, 98);
            this.listBox_searchType.TabIndex = 0;
            this.listBox_searchType.Text = "";
            this.listBox_searchType.Value = 0D;
            this.listBox_searchType.MouseEnter += new EventHandler(this.listBox_searchType_MouseEnter);
            // 
            // ucSearchOption
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Borders.AllColor = Color.FromArgb(217, 217, 217);
            this.Borders.BottomColor = Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = Color.FromArgb(217, 217, 217);
            this.Borders.TopColor = Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.listBox_searchType);
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucSearchOption";
            this.Size = new Size(120, 101);
            this.Load += new EventHandler(this.ucSearchType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_searchType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
