/*
 * Shows a small bordered list of search options bound from a list of SearchTypeModel and reports
 * which option the user picked. BindData fills the list box through the tempSearchOption template
 * and keeps the same list in tempSearchTypeList. The two IsSelectTempItem overloads later walk
 * that list by index alongside the list box items to restyle them. The Load handler subscribes to
 * the list box's AcceptTask: a "Click" task only restyles, while "ClickEntry" restyles and then
 * raises OnAccurateSearch with the option's type and/or OnAccurateSearchName with its name,
 * depending on which events have subscribers. BindData must run before any click so that the
 * stored list and the items line up.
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
    public class ucSearchItem : DSkinUserControl
    {
        /// <summary>
        /// The list last passed to BindData. The highlight code indexes listBox_searchType.Items
        /// with positions in this list, so it must stay the list that is currently bound. While it
        /// is null, highlighting does nothing.
        /// </summary>
        private List<SearchTypeModel> tempSearchTypeList;

        private IContainer components = null;

        private DSkinListBox listBox_searchType;

        /// <summary>
        /// Lets BindData call itself again on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void DGBindData(List<SearchTypeModel> searchTypeList);

        public delegate void OnAccurateSearchEventHandler(int type);

        public delegate void OnAccurateSearchNameEventHandler(string Name);

        /// <summary>
        /// Raised with the chosen option's type on a "ClickEntry" task; whether it has subscribers
        /// also decides whether highlighting matches by type.
        /// </summary>
        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;

        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchNameEventHandler OnAccurateSearchName;

        public ucSearchItem()
        {
            InitializeComponent();
            // Applies the shared scrollbar styling, so it has to follow InitializeComponent, which
            // creates the list box.
            ScrollbarManage.SetScrollBar(listBox_searchType);
        }

        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                // Click handling is attached only at run time, never in the designer.
                if (!DesignMode)
                {
                    listBox_searchType.AcceptTask += delegate (object s, AcceptTaskEventArgs k)
                    {
                        if (k.Data != null && k.TaskName == "Click")
                        {
                            SearchTypeModel searchTypeModel = (SearchTypeModel)k.Data;
                            if (searchTypeModel != null)
                            {
                                // A plain click only moves the highlight and raises nothing. If
                                // both events have subscribers the name-based pass runs last, so
                                // its styling is what remains.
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
                        else if (k.TaskName == "ClickEntry")
                        {
                            // Unlike the "Click" branch, Data is not checked before the cast; a
                            // null Data casts to null and is stopped by the check that follows.
                            SearchTypeModel searchTypeModel = (SearchTypeModel)k.Data;
                            if (searchTypeModel != null)
                            {
                                if (this.OnAccurateSearch != null)
                                {
                                    // Highlighting happens before the event is raised, so
                                    // subscribers already see the picked item styled.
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
                // Logs and swallows any failure so the control still loads.
                WebApi.Log("ucSearchType | ucSearchType_Load | Exception=" + ex.ToString());
            }
        }

        public void BindData(List<SearchTypeModel> searchTypeList)
        {
            // Called from a worker thread, the call is marshalled synchronously onto the UI thread
            // and re-enters this method there.
            if (base.InvokeRequired)
            {
                DGBindData method = BindData;
                Invoke(method, searchTypeList);
            }
            else
            {
                // Old items are cleared and each model becomes one tempSearchOption item. The list
                // is stored only after binding, so index i in tempSearchTypeList matches Items[i].
                listBox_searchType.Items.Clear();
                listBox_searchType.Template = typeof(tempSearchOption);
                listBox_searchType.DataSource = searchTypeList;
                listBox_searchType.DataBind();
                listBox_searchType.Refresh();
                tempSearchTypeList = searchTypeList;
            }
        }

        /// <summary>
        /// Highlights every item whose type equals the given type and resets the rest to white with
        /// grey text. At least two options are needed for a highlight: in a one-item list the
        /// single item always gets the plain style. Example: with types [1, 2], type 2 gives item 1
        /// a #F7FAFD background with #108EE9 text and item 0 white with #515A6E. Each item template
        /// needs a control whose name contains "tim_option", since its ForeColor is set on every
        /// pass.
        /// </summary>
        private void IsSelectTempItem(List<SearchTypeModel> seachTypeList, int type)
        {
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    DSkinListItemTemplate dSkinListItemTemplate = (DSkinListItemTemplate)listBox_searchType.Items[i];
                    DuiBaseControl duiBaseControl = dSkinListItemTemplate.Controls.Find((DuiBaseControl p) => p.Name.Contains("tim_option"));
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
        /// Same restyling keyed on name, with no two-item minimum: a single matching option is
        /// highlighted, and every option sharing the name is highlighted together.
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
        /// base.Dispose also disposes child controls, which includes the list box.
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
        /// The list box sits at (1,1) and is 74x65 inside a 76x68 control, leaving 1 pixel left,
        /// right and top and 2 at the bottom for the drawn border. Anchoring on all sides keeps
        /// that margin when the control is resized. The Load handler wired here is what attaches
        /// the click handling.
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
            listBox_searchType.Size = new Size(74, 65);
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
            Name = "ucSearchItem";
            Size = new Size(76, 68);
            Load += ucSearchType_Load;
            ((ISupportInitialize)listBox_searchType).EndInit();
            ResumeLayout(false);
        }
    }
}
