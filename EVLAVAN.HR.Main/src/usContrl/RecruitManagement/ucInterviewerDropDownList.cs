/*
 * Shows collaborators in a checkable list box, filters them with a search box, and keeps the
 * ticked entries in _selectItems. BindData fills the list, either directly or through SelectId,
 * which ticks entries from a comma-separated id string. A bind that is not a search saves the full
 * list in list; the search handler filters that list and rebinds. The AcceptTask handler attached
 * in Load updates _selectItems and the "selected N" label on each tick change and raises
 * SelectChange. The bottom button raises InterviewerClick.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucInterviewerDropDownList : DSkinUserControl
    {
        /// <summary>
        /// Has the same signature as BindData, so BindData can call itself again on the UI thread
        /// through Invoke.
        /// </summary>
        delegate void DGBindData(List<CollaboratorModel> cityList, bool isSearch, bool isSelect = false);
        public ucInterviewerDropDownList()
        {
            btnAddText = "添加流程节点";
            list = null;
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_mailBox);
            // Starts empty rather than null, so the tick handler and SelectId can add to it at
            // once.
            _selectItems = new List<CollaboratorModel>();
        }
        #region 数据绑定
        /// <summary>
        /// When isSearch is false, the call replaces the data: it clears the search text and saves
        /// cityList as list, the source that later searches filter. When isSearch is true, list
        /// stays as it is.
        /// </summary>
        public void BindData(List<CollaboratorModel> cityList, bool isSearch, bool isSelect = false)
        {
            if (this.InvokeRequired)
            {
                DGBindData d = new DGBindData(BindData);
                // Invoke blocks until the rebind on the UI thread finishes, then the method
                // returns without running the else branch.
                this.Invoke(d, new object[] { cityList, isSearch, isSelect });
            }
            else
            {
                if (!isSearch)
                {
                    // If the box held text, this raises TextChanged, which rebinds from the
                    // previous list before list is replaced. The bind below then shows cityList
                    // instead.
                    txt_search.Text = string.Empty;
                    list = cityList;
                }
                // The template type is set again before every DataBind, so each row is built from
                // the current cityList.
                ListBox_mailBox.Items.Clear();
                ListBox_mailBox.Template = typeof(tempMailBoxList);
                ListBox_mailBox.DataSource = cityList;
                ListBox_mailBox.DataBind();

                // A null or empty list brings the pb_no_data image in front of the list box.
                if (cityList != null && cityList.Count > 0)
                {
                    pb_no_data.Visible = false;
                    pb_no_data.SendToBack();

                }
                else
                {
                    pb_no_data.Visible = true;
                    pb_no_data.BringToFront();
                }

                // The count comes from _selectItems and not from the bound list, so a filtered
                // view still shows the total selection.
                if (_selectItems != null && _selectItems.Count > 0)
                {
                    dui_select_count.Text = _selectItems.Count.ToString();
                    lb_select_info.Visible = true;
                }
                else
                {
                    lb_select_info.Visible = false;
                }
            }
        }
        #endregion
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Attaches the tick handler only at run time, not inside the designer.
                if (!DesignMode)
                {
                    ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        CollaboratorModel coll = k.Data as CollaboratorModel;
                        // For example, with 5 selected, unticking 5 finds it with IsCheck false,
                        // removes it, and clears IsCheck on the entry with the same id in list.
                        // Every other case appends coll. When nothing is selected, only a checked
                        // item is added.
                        if (_selectItems != null && _selectItems.Count > 0)
                        {
                            var temp2 = _selectItems.Where(p => p.id == coll.id).FirstOrDefault();
                            if (temp2 != null && !coll.IsCheck)
                            {
                                _selectItems.Remove(temp2);
                                var currentModel = list.Where(p => p.id == coll.id).FirstOrDefault();
                                currentModel.IsCheck = false;
                            }
                            else
                            {
                                _selectItems.Add(coll);
                            }
                        }
                        else
                        {
                            if (coll.IsCheck)
                            {
                                _selectItems.Add(coll);
                            }
                        }
                        if (_selectItems != null && _selectItems.Count > 0)
                        {
                            dui_select_count.Text = _selectItems.Count.ToString();
                            lb_select_info.Visible = true;
                        }
                        else
                        {
                            lb_select_info.Visible = false;
                        }

                        // The sender passed here is the sender of the Load event, not the list box
                        // s. Subscribers get the live _selectItems list.
                        if (SelectChange != null)
                        {
                            this.SelectChange(sender, _selectItems);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // Covers only errors while attaching the handler. The lambda runs later, outside
                // this try.
                WebApi.Log("MailBoxList_Load加载异常:" + ex.ToString());
            }
        }
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            if (lab != null)
            {
                // Hover colour for a label; the leave handler sets it back.
                lab.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }

        }
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            if (lab != null)
            {
                lab.ForeColor = ColorTranslator.FromHtml("#2E3745");
            }
        }
        /// <summary>
        /// The source that SelectId reads. Setting it does not bind anything by itself.
        /// </summary>
        public List<CollaboratorModel> List_DataSouce { get; set; }
        #region 选中数据源 设置表格是否打勾 
        private string _selectId;
        /// <summary>
        /// Rebuilds _selectItems from List_DataSouce by exact match of each id against the
        /// comma-separated _selectId. For example, with _selectId "12,30", only the ids 12 and 30 match.
        /// Null or empty clears every tick. The list is always rebound, even when List_DataSouce is
        /// null.
        /// </summary>
        public string SelectId { get { return _selectId; } set { _selectId = value; if (List_DataSouce != null && List_DataSouce.Count > 0) { _selectItems = new List<CollaboratorModel>(); for (int i = 0; i < List_DataSouce.Count; i++) { var model = List_DataSouce[i]; if (!string.IsNullOrEmpty(_selectId)) { model.IsCheck = _selectId.Split(',').Any(s => s.Trim() == model.id.ToString()) ? true : false; } else { model.IsCheck = false; } if (model.IsCheck) { _selectItems.Add(model); } } } BindData(List_DataSouce, false); } }
        #endregion
        /// <summary>
        /// Raised after every tick change with the current selection.
        /// </summary>
        [Description("选中面试官")]
        public event SelectChangeEventHandler SelectChange;
        public delegate void SelectChangeEventHandler(object sender, List<CollaboratorModel> selectItems);

        /// <summary>
        /// Raised with no arguments when btn_interview is clicked.
        /// </summary>
        [Description("添加面试官")]
        public event InterviewerClickEventHandler InterviewerClick;
        public delegate void InterviewerClickEventHandler();

        private DuiLabel _dui_lb;

        public DuiLabel Dui_lb
        {
            get
            {
                return _dui_lb;
            }

            set
            {
                _dui_lb = value;
            }
        }

        private string btnAddText;

        public string BtnAddText
        {
            get { return btnAddText; }
            // Updates the button text as soon as the value is set.
            set { btnAddText = value; btn_interview.Text = value; }
        }


        #region 鼠标进入离开
        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {

        }
        #endregion
        private void btn_interview_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception thrown by a subscriber is logged here and is not passed on.
                if (this.InterviewerClick != null)
                {
                    this.InterviewerClick();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("面试保存异常：  " + ex.ToString());
            }
        }

        private void baseCtrl_MouseEnter(object sender, EventArgs e)
        {
            // The designer also wires txt_search to these handlers, so hovering the text box
            // highlights the frame as well.
            baseCtrl.Borders.AllColor = ColorTranslator.FromHtml("#4C89FB");
        }

        private void baseCtrl_MouseLeave(object sender, EventArgs e)
        {
            baseCtrl.Borders.AllColor = ColorTranslator.FromHtml("#E5E5E5");
        }

        /// <summary>
        /// 搜索框文本改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // The emptiness test uses the untrimmed text, but matching uses the trimmed text. For
            // "  ", search becomes "", and Contains("") is true for every string, so every item
            // matches. name, mail and mobile must be non-null, or Contains throws.
            if (txt_search.Text != "")
            {
                dui_pic_search.Visible = false;
                dui_btn_Clearup.Visible = true;
                string search = txt_search.Text.Trim();
                var temp = new List<CollaboratorModel>();
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count(); i++)
                    {
                        var cModel = list[i];
                        if (cModel.name.Contains(search) || cModel.mail.Contains(search) || cModel.mobile.Contains(search))
                        {
                            // Items that == finds in _selectItems get IsCheck set to true. Nothing
                            // in this path clears IsCheck.
                            if (_selectItems != null && _selectItems.Count > 0)
                            {
                                if (_selectItems.Any(p => p == cModel))
                                {
                                    cModel.IsCheck = true;
                                }
                            }

                            temp.Add(cModel);
                        }
                    }
                }

                // Passing isSearch true leaves list and the search text alone, so clearing the box
                // can bring back the full set.
                BindData(temp, true, true);

            }
            else
            {
                // When the text is empty, the whole of list is shown again with the same
                // re-ticking, and the clear button is hidden.
                dui_pic_search.Visible = true;
                dui_btn_Clearup.Visible = false;
                var temp = new List<CollaboratorModel>();

                if (list != null)
                {
                    for (int i = 0; i < list.Count(); i++)
                    {
                        var cModel = list[i];
                        if (_selectItems != null && _selectItems.Count > 0)
                        {
                            if (_selectItems.Any(p => p == cModel))
                            {
                                cModel.IsCheck = true;
                            }
                        }

                        temp.Add(cModel);
                    }
                }
                BindData(temp, true, true);
            }

        }
        /// <summary>
        /// 清空搜索框文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_btn_Clearup_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Setting the text to empty raises TextChanged, which does the rebind of the full
            // list.
            txt_search.Text = "";
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Hides the border while hovering; leaving resets the border type and shows the border
            // again.
            btn_interview.DuiBackgroundRender.RenderBorders = false;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            btn_interview.DuiBackgroundRender.BorderType = BorderTypes.Normal;
            btn_interview.DuiBackgroundRender.RenderBorders = true;
        }

        /// <summary>
        /// 控件大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucInterviewerDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Centres the placeholder horizontally and keeps its Y. For example, width 220 and
            // image width 44 give x = (220 - 44) / 2 = 88.
            pb_no_data.Location = new Point((this.Width - pb_no_data.Width) / 2, pb_no_data.Location.Y);
        }

        /// <summary>
        /// 记录选中的面试官
        /// </summary>
        public List<CollaboratorModel> _selectItems;

        /// <summary>
        /// The full list from the last bind that was not a search. The search handler filters this
        /// list and the tick handler looks up ids in it.
        /// </summary>
        public List<CollaboratorModel> list;
    }
}
