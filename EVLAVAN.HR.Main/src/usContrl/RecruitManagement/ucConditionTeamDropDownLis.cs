/*
 * Shows a drop-down list of PositionHead items in a DSkin list box, drawn with the tempMember
 * template, and shows a placeholder picture when there is nothing to list. Callers fill the list
 * through BindData, which may be called from any thread. They can preselect an item by setting
 * SelectId to that item's uid as a string. The id is matched against the bound list when SelectId
 * is set and again on Load, so an id set before binding is still applied if the data is bound
 * before Load. Once loaded, accepting an item stores its uid and raises SelectChange with that
 * item.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucConditionTeamDropDownLis : DSkinUserControl
    {
        /// <summary>
        /// 绑定数据
        /// </summary>
        public List<PositionHead> List_DataSouce
        {
            // Only stores the list; the list box is filled through BindData, not through this
            // property.
            get
            {
                return _list_DataSouce;
            }
            set
            {
                _list_DataSouce = value;
            }
        }
        /// <summary>
        /// 选中Id
        /// </summary>
        public string SelectId
        {
            get { return this._selectId; }
            // The id is kept even when nothing is bound yet, so that Load can apply it later.
            set
            {
                this._selectId = value;
                var data = this.ListBox_mailBox.DataSource as List<PositionHead>;
                if (data != null && data.Count > 0)
                {
                    // Matching is by string, so a uid of 42 matches SelectId "42" and nothing
                    // else; the list index is used as the Items index, so both must stay in the
                    // same order.
                    var arrIndex = data.FindIndex(k => k.uid.ToString() == this._selectId);
                    if (arrIndex >= 0)
                    {
                        this.ListBox_mailBox.SelectedItem = this.ListBox_mailBox.Items[arrIndex];
                    }
                    else
                    {
                        // An id that is not in the bound list clears any current selection, but
                        // the stored id is still kept.
                        this.ListBox_mailBox.SelectedItem = null;
                    }

                } 
            }
        }
        private List<PositionHead> _list_DataSouce;
        private string _selectId;

        /// <summary>
        /// list框选中事件
        /// </summary>

        public delegate void SelectChangeEventHandler(object sender, PositionHead cb);
        [Description("选中事件")]
        public event SelectChangeEventHandler SelectChange;

        public ucConditionTeamDropDownLis()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the list box must exist before its scroll
            // bar is set up.
            ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }


        //绑定数据
        private delegate void DGBindData(List<PositionHead> cityList);

        public void BindData(List<PositionHead> cityList)
        {
            // Invoke blocks until the UI thread has finished binding, so the list is filled by the
            // time the call returns.
            if (this.InvokeRequired)
            {
                DGBindData d = new DGBindData(BindData);
                this.Invoke(d, new object[] { cityList });
            }
            else
            {
                // Existing items are cleared and the template is set before DataBind, so each bind
                // replaces the list instead of adding to it.
                this.ListBox_mailBox.Items.Clear();
                this.ListBox_mailBox.Template = typeof(Template.RecruitManagement.tempMember);
                this.ListBox_mailBox.DataSource = cityList;
                this.ListBox_mailBox.DataBind();
                // A null or empty list shows the placeholder in front of the list box; otherwise
                // the placeholder is hidden behind it.
                if (cityList != null && cityList.Count > 0)
                {
                    this.pb_no_data.Visible = false;
                    this.pb_no_data.SendToBack();
                }
                else
                {
                    this.pb_no_data.Visible = true;
                    this.pb_no_data.BringToFront();
                }
            }

        }

        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skipped in the designer, where no data is bound and no handler should be
                // attached.
                if (!this.DesignMode)
                {
                    if (this._selectId != null)
                    {
                        var data = this.ListBox_mailBox.DataSource as List<PositionHead>;
                        if (data != null)
                        {
                            var arrIndex = data.FindIndex(k => k.uid.ToString() == this._selectId);
                            if (arrIndex >= 0)
                            {
                                this.ListBox_mailBox.SelectedItem = this.ListBox_mailBox.Items[arrIndex];
                            }
                        }
                    }
                    // The handler is attached once, on Load, so SelectChange is never raised
                    // before the control has loaded.
                    ListBox_mailBox.AcceptTask += delegate(object s, DSkin.DirectUI.AcceptTaskEventArgs k)
                    {
                        PositionHead model = (PositionHead)k.Data;
                        // Only the stored id is updated here; the list box already shows the
                        // accepted item as selected.
                        this._selectId = model.uid.ToString();
                        if (SelectChange != null)
                        {
                            SelectChange(this, model);
                        }
                    };
                }
            }
            catch (Exception errorMsg)
            {
                // Any failure while loading is logged and swallowed, so the control still appears.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("【简历组】列表展示项失败" + errorMsg.ToString());
            }

        }
        //添加变绿
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lablb = (DSkinLabel)sender;
            if (lablb != null)
            {
                lablb.ForeColor = ColorTranslator.FromHtml("#49B14E");
            }
        }
        //添加变黑
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lablb = (DSkinLabel)sender;
            if (lablb != null)
            {
                lablb.ForeColor = ColorTranslator.FromHtml("#333333");
            }
        }
        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
            // Moving the pointer over the panel or the list gives the list box keyboard focus.
            this.ListBox_mailBox.Focus();
        }

        //区域列表获取焦点
        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
            this.ListBox_mailBox.Focus();
        }

        private void ucCompanyDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the placeholder centred horizontally: a width of 200 with a 44-wide picture
            // puts it at x = 78, and its Y is unchanged.
            this.pb_no_data.Location = new Point((this.Width - this.pb_no_data.Width) / 2, this.pb_no_data.Location.Y);
        }
    }
}
