/*
 * A small popup list of search types drawn with the tempIcoSearchType row template. BindData loads
 * a list, moving the call onto the UI thread if needed, keeps that list in tempSearchTypeList and
 * sizes the control to fit it. The Load handler subscribes to the list box's AcceptTask
 * notifications. A plain selection change only highlights the row whose type matches. A click task
 * also raises OnAccurateSearch with that type. Tasks that arrive before BindData find no stored
 * list and change nothing.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.ResumeTemp;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 行业类型 职能类型 下拉列表（图标列表）
    /// </summary>
    public class ucIcoSearchType : DSkinUserControl
    {
        /// <summary>
        /// Last list given to BindData, null until then; index i here is assumed to match row i of
        /// listBox_searchType.Items when highlighting.
        /// </summary>
        List<SearchTypeModel> tempSearchTypeList;

        private System.ComponentModel.IContainer components = null;
        private DSkinListBox listBox_searchType;

        #region 事件处理：搜索条件
        /// <summary>
        /// 搜索条件
        /// </summary>
        /// <param name="type">搜索类型</param>
        public delegate void OnAccurateSearchEventHandler(int type);
        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;
        #endregion

        public ucIcoSearchType()
        {
            InitializeComponent();
        }

        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                // Skipped in the designer so no task handler is attached while the form is being
                // edited.
                if (!this.DesignMode)
                {
                    this.listBox_searchType.AcceptTask += (s, k) =>
                    {
                        #region MyRegion
                        // Only this branch tests k.Data for null up front; the click branch relies
                        // on the "as" cast yielding null instead.
                        if (k.Data != null && k.TaskName == SearchConst.SelectIndexChange)
                        {
                            SearchTypeModel data = k.Data as SearchTypeModel;
                            if (data != null)
                            {
                                IsSelectTempItem(tempSearchTypeList, data.type);
                            }
                        }
                        else if (k.TaskName == (SearchConst.SelectIndexChange + "Click"))
                        {
                            // The click task name is SelectIndexChange with "Click" appended; the
                            // row is recoloured before OnAccurateSearch runs, so handlers see the
                            // list already showing the choice.
                            SearchTypeModel data = k.Data as SearchTypeModel;
                            if (data != null)
                            {
                                IsSelectTempItem(tempSearchTypeList, data.type);
                                if (OnAccurateSearch != null)
                                {
                                    OnAccurateSearch(data.type);
                                }
                            }
                        }
                        #endregion
                    };
                }
            }
            catch (Exception ex)
            {
                // Errors while wiring the handler are logged and swallowed, so the control still
                // loads, just without reacting to row tasks.
                WebApi.Log("ucIcoSearchType_Load:" + ex.ToString());
            }
        }

        private delegate void DGBindData(List<SearchTypeModel> searchTypeList);

        /// <summary> 
        /// 绑定数据
        /// </summary>
        /// <param name="searchTypeList">搜索类型列表</param>
        public void BindData(List<SearchTypeModel> searchTypeList)
        {
            // Invoke is synchronous, so a caller on a worker thread waits while BindData runs
            // again on the UI thread and takes the else branch.
            if (this.InvokeRequired)
            {
                DGBindData mydelegate = new DGBindData(BindData);
                this.Invoke(mydelegate, new object[] { searchTypeList });
            }
            else
            {
                listBox_searchType.Items.Clear();
                listBox_searchType.Template = typeof(tempIcoSearchType);
                listBox_searchType.DataSource = searchTypeList;
                listBox_searchType.Refresh();
                tempSearchTypeList = searchTypeList;
                // Each row is 32 pixels plus 4 for the border, so 5 types give 4 + 5 * 32 = 164; a
                // null or empty list falls back to 100.
                if (searchTypeList != null && searchTypeList.Count > 0)
                    this.Height = 4 + (searchTypeList.Count * 32);
                else
                    this.Height = 100;
            }
        }

        /// <summary>
        /// 选中的列表项
        /// </summary>
        /// <param name="seachTypeList">绑定的列表项</param>
        /// <param name="type">选中的类型</param>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, int type)
        {
            // Every row whose type equals the chosen one is highlighted and every other row reset,
            // so duplicate types all light up together.
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    DSkinListItemTemplate item = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    // The text element is found by a name containing SearchConst.SearchType; only
                    // its fore colour changes, while the whole row gets the back colour.
                    DSkin.DirectUI.DuiBaseControl mypanel = item.Controls.Find(u => u.Name.Contains(SearchConst.SearchType));
                    if (seachTypeList[i].type == type)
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
            this.listBox_searchType.Size = new Size(158, 96);
            this.listBox_searchType.TabIndex = 0;
            this.listBox_searchType.Text = "";
            this.listBox_searchType.Value = 0D;
            // 
            // ucIcoSearchType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Borders.AllColor = Color.Transparent;
            this.Borders.BottomColor = Color.Transparent;
            this.Borders.LeftColor = Color.Transparent;
            this.Borders.RightColor = Color.Transparent;
            this.Borders.TopColor = Color.Transparent;
            this.Controls.Add(this.listBox_searchType);
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucIcoSearchType";
            this.Size = new Size(160, 100);
            this.Load += new EventHandler(this.ucSearchType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_searchType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
