/*
 * A small list of search types that the user picks from. BindData binds SearchTypeModel entries
 * with the tempSearchType template and keeps the same list in tempSearchTypeList. The AcceptTask
 * handler attached on load reacts to the item template's tasks. It moves the highlight through
 * IsSelectTempItem, which pairs each cached entry with the list item at the same position. For a
 * search task it also raises OnAccurateSearch with the chosen type. BindData must run before a
 * selection can be highlighted, because an empty cache makes the highlight step do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;
using System.Drawing;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using DSkin;
using DSkin.Controls;
using EVLAVAN.HR.Main.Template.ResumeTemp;
using EVLAVAN.HR.Main.Model;
namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 提供用户选择简历类型
    /// </summary>
    public class ucSearchType : DSkinUserControl
    {
        /// <summary>
        /// 缓存显示简历类型的集合
        /// </summary>
        List<SearchTypeModel> tempSearchTypeList = null;

        private IContainer components = null;

        /// <summary>
        /// Shows the search types; BindData sets its template and source.
        /// </summary>
        private DSkinListBox listBox_searchType;

        #region 定义委托事件
        /// <summary>
        /// 点击搜索按钮时发生
        /// </summary>
        /// <param name="type"></param>
        public delegate void OnAccurateSearchEventHandler(int type);

        /// <summary>
        /// 点击搜索按钮时发生
        /// </summary>
        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucSearchType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips attaching the handler while in the designer.
                if (!DesignMode)
                {
                    //选中触发搜索
                    listBox_searchType.AcceptTask += (s, k) =>
                    {
                        // The item template raises two task names. "显示招聘信息分类" only moves the
                        // highlight, while "点击搜索信息" also starts a search. Any other name,
                        // or a null Data, is ignored.
                        if ((k.Data != null) && (k.TaskName == SearchConst.SelectIndexChange))
                        {
                            SearchTypeModel model = (SearchTypeModel)k.Data;
                            if (model != null)
                            {
                                // Uses the list cached by the last BindData; before any binding it
                                // is null and nothing is highlighted.
                                IsSelectTempItem(tempSearchTypeList, model.type);
                            }
                        }
                        else if ((k.Data != null) && (k.TaskName == "点击搜索信息"))
                        {
                            SearchTypeModel model = (SearchTypeModel)k.Data;
                            if (model != null)
                            {
                                // The highlight moves before the event is raised, so subscribers
                                // already see the new selection.
                                IsSelectTempItem(tempSearchTypeList, model.type);
                                //选择切换简历类型查看并触发点击事件
                                if (OnAccurateSearch != null)
                                {
                                    // Subscribers receive the model's type value, not its position
                                    // in the list.
                                    OnAccurateSearch(model.type);
                                }
                            }
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // Load errors are logged, not rethrown.
                WebApi.Log("ucSearchType_Load" + ex.ToString());
            }
        }

        #region 绑定类型信息

        private delegate void DGBindData(List<SearchTypeModel> searchTypeList);

        /// <summary>
        /// 绑定类型信息
        /// </summary>
        /// <param name="searchTypeList"></param>
        public void BindData(List<SearchTypeModel> searchTypeList)
        {
            // Calls from other threads are marshalled synchronously to the UI thread.
            if (this.InvokeRequired)
            {
                DGBindData bind = new DGBindData(BindData);
                Invoke(bind, new object[] { searchTypeList });
            }
            else
            {
                listBox_searchType.Items.Clear();
                listBox_searchType.Template = typeof(EVLAVAN.HR.Main.Template.ResumeTemp.tempSearchType);
                listBox_searchType.DataSource = searchTypeList;
                listBox_searchType.DataBind();
                listBox_searchType.Refresh();
                // The list is cached only after binding, so the positions in tempSearchTypeList
                // match the positions in listBox_searchType.Items.
                tempSearchTypeList = searchTypeList;
            }
        }
        #endregion

        #region 判断选中Item

        /// <summary>
        /// 判断选中Item
        /// </summary>
        /// <param name="seachTypeList"></param>
        /// <param name="type"></param>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, int type)
        {
            // A null or empty list leaves every item unchanged.
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    // Entry i is paired with list item i, so the list passed in must be the one
                    // bound by BindData.
                    DSkinListItemTemplate item = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    // Finds the first child whose Name contains SearchConst.SearchType; this is
                    // the text whose colour changes.
                    DSkin.DirectUI.DuiBaseControl ds = item.Controls.Find(p => p.Name.Contains(SearchConst.SearchType));
                    // Every entry whose type matches is highlighted and the rest are reset; for
                    // types 1, 2 and 3 with type 2, only the second item is highlighted.
                    if (seachTypeList[i].type == type)
                    {
                        item.BackColor = ColorTranslator.FromHtml("#FFE3D1");
                        ds.ForeColor = ColorTranslator.FromHtml("#FF6D00");
                    }
                    else
                    {
                        item.BackColor = Color.White;
                        ds.ForeColor = ColorTranslator.FromHtml("#595959");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer layout: a 118×98 list inset one pixel inside the 120×101 bordered control.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_searchType = new DSkinListBox();
            ((ISupportInitialize)(this.listBox_searchType)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_searchType
            // 
            this.listBox_searchType.BackColor = Color.Transparent;
            this.listBox_searchType.DuiBackgroundRender.Radius = 4;
            this.listBox_searchType.Location = new Point(1, 1);
            this.listBox_searchType.ScrollBarWidth = 12;
            this.listBox_searchType.Size = new Size(118, 98);
            this.listBox_searchType.TabIndex = 0;
            this.listBox_searchType.Value = 0D;
            // 
            // ucSearchType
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
            this.Size = new Size(120, 101);
            this.Load += new EventHandler(this.ucSearchType_Load);
            ((ISupportInitialize)(this.listBox_searchType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
