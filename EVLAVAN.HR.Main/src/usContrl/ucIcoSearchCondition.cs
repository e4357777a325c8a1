/*
 * Shows a list of search types (SearchTypeModel) in a DSkin list box, highlights the chosen one,
 * and reports search clicks to the host through OnAccurateSearch. The host fills the list with
 * BindData, which may be called from any thread and keeps the list for later highlighting.
 * SetSelectItem and the task handler both repaint the items from that stored list. Item templates
 * report clicks through the list box's AcceptTask event, which is subscribed only at run time in
 * the Load handler, so highlighting and the event need both Load and BindData to have run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.ResumeTemp;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucIcoSearchCondition : DSkinUserControl
    {
        /// <summary>
        /// Holds the last list passed to BindData and is null until then, so SetSelectItem and the
        /// task handler change nothing before binding. Its order must match
        /// listBox_searchType.Items, because entries are paired by index.
        /// </summary>
        List<SearchTypeModel> tempSearchTypeList = null;

        private IContainer components = null;

        private DSkinListBox listBox_searchType;

        /// <summary>
        /// Lets BindData call itself again on the UI thread with the same argument.
        /// </summary>
        private delegate void DGBindData(List<SearchTypeModel> searchTypeList);

        /// <summary>
        /// Receives the type value of the item whose template sent TASK_SEARCH.
        /// </summary>
        public delegate void OnAccurateSearchEventHandler(int type);

        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;

        public ucIcoSearchCondition()
        {
            InitializeComponent();
        }

        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    // This is skipped in the designer, so highlighting and OnAccurateSearch work
                    // only at run time.
                    listBox_searchType.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(dList_myResumeType_AcceptTask);
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged, and the control is then left without its task
                // handler.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("用户自定义控件加载出错" + ex.ToString());
            }
        }

        public void SetSelectItem(int type)
        {
            // Highlights the item whose type equals the argument. If no item has that type, every
            // item is drawn unselected.
            this.IsSelectTempItem(tempSearchTypeList, type);
        }

        public void BindData(List<SearchTypeModel> searchTypeList)
        {
            // Invoke blocks until the UI thread has run BindData, so the list is bound when this
            // call returns.
            if (this.InvokeRequired)
            {
                // 当前线程不是拥有控件（TextBox）的线程。
                DGBindData d = new DGBindData(BindData);
                // 通过调用自己来访问控件。   
                // this -- 当前线程所在类的对象；   
                // this.Handle -- 控件所在线程的句柄。   
                this.Invoke(d, new object[] { searchTypeList });
            }
            else
            {
                listBox_searchType.Items.Clear();
                // Each model is shown by a tempIcoSearchType item.
                listBox_searchType.Template = typeof(tempIcoSearchType);
                listBox_searchType.DataSource = searchTypeList;
                this.listBox_searchType.Refresh();
                // The list is stored after binding, so later highlighting walks the same list the
                // items were built from.
                tempSearchTypeList = searchTypeList;
            }
        }

        /// <summary>
        /// 选中的Item
        /// </summary>
        /// <param name="seachTypeList"></param>
        /// <param name="type"></param>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, int type)
        {
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    // Assumes Items[i] was built from seachTypeList[i], which holds when this is
                    // the list that was last bound.
                    DSkinListItemTemplate tp = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    
                    //找到置顶标签
                    DuiBaseControl label_topTime = tp.Controls.Find(p => p.Name.Contains("label_topTime"));

                    // For example, with types 1, 2, 3 and type 2, item 1 gets the #F6F7FA
                    // background and a #477bec label, and items 0 and 2 become white with #354058
                    // labels. Every item is repainted, so any earlier highlight is cleared.
                    if (seachTypeList[i].type == type)
                    {
                        tp.BackColor = ColorTranslator.FromHtml("#F6F7FA");
                        label_topTime.ForeColor = ColorTranslator.FromHtml("#477bec");
                    }
                    else
                    {
                        tp.BackColor = Color.White;
                        label_topTime.ForeColor = ColorTranslator.FromHtml("#354058");
                    }
                }
            }
        }

        private void dList_myResumeType_AcceptTask(object sender, AcceptTaskEventArgs e)
        {
            SearchTypeModel model;
            // TASK_SELECT only moves the highlight and raises no event.
            if (e.Data != null && e.TaskName == "TASK_SELECT")
            {
                model = (SearchTypeModel)e.Data;
                if (model != null)
                {
                    IsSelectTempItem(tempSearchTypeList, model.type);
                }
            }
            else if (e.TaskName == "TASK_SEARCH")
            {
                // A null Data casts to null and is ignored by the check below.
                model = (SearchTypeModel)e.Data;
                if (model != null)
                {
                    // The item is highlighted first, so it already looks selected when subscribers
                    // react.
                    IsSelectTempItem(tempSearchTypeList, model.type);
                    // With no subscribers, a search click only changes the highlight.
                    if (OnAccurateSearch != null)
                    {
                        OnAccurateSearch(model.type);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the list box one pixel in from each edge of the 158x228 control and anchors it on
        /// all sides, so it resizes with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_searchType = new DSkinListBox();
            ((ISupportInitialize)this.listBox_searchType).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_searchType
            // 
            this.listBox_searchType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBox_searchType.BackColor = Color.Transparent;
            this.listBox_searchType.DuiBackgroundRender.Radius = 4;
            this.listBox_searchType.Location = new Point(1, 1);
            this.listBox_searchType.Name = "listBox_searchType";
            this.listBox_searchType.ScrollBarWidth = 12;
            this.listBox_searchType.Size = new Size(156, 226);
            this.listBox_searchType.TabIndex = 0;
            this.listBox_searchType.Text = "";
            this.listBox_searchType.Value = 0D;
            // 
            // ucIcoSearchCondition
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
            this.Name = "ucIcoSearchCondition";
            this.Size = new Size(158, 228);
            this.Load += new EventHandler(this.ucSearchType_Load);
            ((ISupportInitialize)this.listBox_searchType).EndInit();
            this.ResumeLayout(false);
        }
    }
}
