/*
 * Shows a bordered list of search options bound from a list of SearchTypeModel and reports the
 * option the user picks. BindData binds the list through the tempSearchOption template and keeps
 * that list in tempSearchTypeList. The two IsSelectTempItem overloads walk that list by index next
 * to the list box items to restyle them. On Load a handler is attached to the list box's
 * AcceptTask: a task named by SearchConst.SelectIndexChange only moves the highlight, while a
 * "点击搜索信息" task moves it and then raises OnAccurateSearch with the option's type and/or
 * OnAccurateSearchName with its name, depending on which events have subscribers. BindData has to
 * run before any task arrives so the stored list and the items line up.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.ResumeTemp;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucSwitchSearchItem : DSkinUserControl
    {
        /// <summary>
        /// Last list given to BindData. Positions in it index listBox_searchType.Items, so it must
        /// be the list currently bound. While it is null, highlighting does nothing.
        /// </summary>
        private List<SearchTypeModel> tempSearchTypeList;

        private IContainer components = null;

        private DSkinListBox listBox_searchType;

        /// <summary>
        /// Used by BindData to call itself again on the UI thread via Control.Invoke.
        /// </summary>
        private delegate void DGBindData(List<SearchTypeModel> searchTypeList);

        public delegate void OnAccurateSearchEventHandler(int type);

        public delegate void OnAccurateSearchNameEventHandler(string Name);

        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;

        /// <summary>
        /// Raised with the option's name on a "点击搜索信息" task; having subscribers also makes the
        /// highlight match by name.
        /// </summary>
        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchNameEventHandler OnAccurateSearchName;

        public ucSwitchSearchItem()
        {
            InitializeComponent();
            // Needs the list box created by InitializeComponent, so it comes after it.
            ScrollbarManage.SetScrollBar(listBox_searchType);
        }

        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                // Task handling is attached only at run time, never in the designer.
                if (!DesignMode)
                {
                    listBox_searchType.AcceptTask += delegate (object s, AcceptTaskEventArgs k)
                    {
                        // Data is checked for null before the cast only in this branch; the other
                        // branch relies on the null check after its cast.
                        if (k.Data != null && k.TaskName == SearchConst.SelectIndexChange)
                        {
                            SearchTypeModel searchTypeModel = (SearchTypeModel)k.Data;
                            if (searchTypeModel != null)
                            {
                                // This task only restyles and raises nothing. With both events
                                // subscribed, the name pass runs second and its styling is what
                                // stays.
                                if (this.OnAccurateSearch != null)
                                {
                                    this.IsSelectTempItem(tempSearchTypeList, searchTypeModel.type);
                                }
                                if (this.OnAccurateSearchName != null)
                                {
                                    this.IsSelectTempItem(tempSearchTypeList, searchTypeModel.name);
                                }
                            }
                        }
                        else if (k.TaskName == "点击搜索信息")
                        {
                            SearchTypeModel searchTypeModel = (SearchTypeModel)k.Data;
                            if (searchTypeModel != null)
                            {
                                if (this.OnAccurateSearch != null)
                                {
                                    // Restyling first means the item is already highlighted when
                                    // subscribers run.
                                    this.IsSelectTempItem(tempSearchTypeList, searchTypeModel.type);
                                    this.OnAccurateSearch(searchTypeModel.type);
                                }
                                if (this.OnAccurateSearchName != null)
                                {
                                    this.IsSelectTempItem(tempSearchTypeList, searchTypeModel.name);
                                    this.OnAccurateSearchName(searchTypeModel.name);
                                }
                            }
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and swallowed so loading goes on.
                WebApi.Log("ucSearchType | ucSearchType_Load | Exception=" + ex.ToString());
            }
        }

        public void BindData(List<SearchTypeModel> searchTypeList)
        {
            // On a worker thread the call is sent synchronously to the UI thread and re-enters
            // this method.
            if (base.InvokeRequired)
            {
                DGBindData method = BindData;
                Invoke(method, searchTypeList);
            }
            else
            {
                // Old items are cleared and each model becomes one tempSearchOption item. The list
                // is kept only after binding, so tempSearchTypeList[i] matches Items[i].
                listBox_searchType.Items.Clear();
                listBox_searchType.Template = typeof(tempSearchOption);
                listBox_searchType.DataSource = searchTypeList;
                listBox_searchType.DataBind();
                listBox_searchType.Refresh();
                tempSearchTypeList = searchTypeList;
            }
        }

        /// <summary>
        /// Highlights each item whose type matches and resets the others to white with grey text.
        /// Highlighting needs two or more options: in a one-item list the only item is always shown
        /// plain. Example: types [3, 5] and type 3 give item 0 a #F7FAFD background with #108EE9
        /// text and item 1 white with #515A6E.
        /// </summary>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, int type)
        {
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    DSkinListItemTemplate dSkinListItemTemplate = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    // Each item template must contain a control whose name contains "lab_name".
                    // Without one, the ForeColor assignments below have nothing to act on.
                    DuiBaseControl duiBaseControl = dSkinListItemTemplate.Controls.Find((DuiBaseControl p) => p.Name.Contains(SearchConst.SearchType));
                    if (seachTypeList[i].type == type && seachTypeList.Count > 1)
                    {
                        dSkinListItemTemplate.BackColor = ColorTranslator.FromHtml("#F7FAFD");
                        duiBaseControl.ForeColor = ColorTranslator.FromHtml("#108EE9");
                    }
                    else
                    {
                        dSkinListItemTemplate.BackColor = Color.White;
                        duiBaseControl.ForeColor = ColorTranslator.FromHtml("#515A6E");
                    }
                }
            }
        }

        /// <summary>
        /// Restyles by name instead, with no minimum count, so one option can be highlighted and
        /// all options sharing a name light up together. The text control is found by "tim_option"
        /// here, so item templates need such a control as well as the one matched by
        /// SearchConst.SearchType.
        /// </summary>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, string name)
        {
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    DSkinListItemTemplate dSkinListItemTemplate = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    DuiBaseControl duiBaseControl = dSkinListItemTemplate.Controls.Find((DuiBaseControl p) => p.Name.Contains("tim_option"));
                    if (seachTypeList[i].name == name)
                    {
                        dSkinListItemTemplate.BackColor = ColorTranslator.FromHtml("#F7FAFD");
                        duiBaseControl.ForeColor = ColorTranslator.FromHtml("#108EE9");
                    }
                    else
                    {
                        dSkinListItemTemplate.BackColor = Color.White;
                        duiBaseControl.ForeColor = ColorTranslator.FromHtml("#515A6E");
                    }
                }
            }
        }

        private void listBox_searchType_MouseEnter(object sender, EventArgs e)
        {
            listBox_searchType.Select();
        }

        /// <summary>
        /// Disposing the base control also disposes its child controls, the list box among them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list box is 143x69 at (1,1) inside a 145x72 control, leaving 1 pixel left, right and
        /// top and 2 at the bottom for the drawn border; the all-side anchor keeps that margin on
        /// resize. Wiring Load here is what attaches the task handling.
        /// </summary>
        private void InitializeComponent()
        {
            listBox_searchType = new DSkinListBox();
            ((ISupportInitialize)listBox_searchType).BeginInit();
            SuspendLayout();
            listBox_searchType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBox_searchType.BackColor = Color.Transparent;
            listBox_searchType.DuiBackgroundRender.Radius = 4;
            listBox_searchType.Location = new Point(1, 1);
            listBox_searchType.Name = "listBox_searchType";
            listBox_searchType.ScrollBarWidth = 12;
            listBox_searchType.Size = new Size(143, 69);
            listBox_searchType.TabIndex = 0;
            listBox_searchType.Text = "";
            listBox_searchType.Value = 0d;
            listBox_searchType.MouseEnter += listBox_searchType_MouseEnter;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Borders.AllColor = Color.FromArgb(232, 232, 232);
            Borders.BottomColor = Color.FromArgb(232, 232, 232);
            Borders.LeftColor = Color.FromArgb(232, 232, 232);
            Borders.RightColor = Color.FromArgb(232, 232, 232);
            Borders.TopColor = Color.FromArgb(232, 232, 232);
            Controls.Add(listBox_searchType);
            DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            DuiBackgroundRender.RenderBorders = true;
            Name = "ucSwitchSearchItem";
            Size = new Size(145, 72);
            Load += ucSearchType_Load;
            ((ISupportInitialize)listBox_searchType).EndInit();
            ResumeLayout(false);
        }
    }
}
