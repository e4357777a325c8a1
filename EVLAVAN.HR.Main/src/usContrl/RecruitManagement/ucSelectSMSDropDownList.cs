/*
 * A drop-down list of BindCBModel entries built on a DSkin list box. Callers fill it with
 * BindData, which moves to the UI thread when needed, and may preset SelectId. On Load the control
 * restores that selection from the bound list and subscribes to the list box's AcceptTask, which
 * records the chosen Id and raises SelectChange. The restore reads the list box DataSource, so
 * BindData must run before the control loads for a preset selection to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucSelectSMSDropDownList : DSkin.Controls.DSkinUserControl
    {
        public ucSelectSMSDropDownList()
        {
            components = null;
            this.InitializeComponent();
            // Placed after InitializeComponent because ListBox_mailBox only exists once that has
            // run.
            ScrollbarManage.SetScrollBar(this.ListBox_mailBox);
        }


        #region 下拉框列表
        [Description("选中状态")]
        public event ucSelectSMSDropDownList.SelectChangeEventHandler SelectChange;

        /// <summary>
        /// Handlers receive this control and the model that was accepted in the list.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, Model.BindCBModel cb);
        #endregion

        #region 绑定数据
        /// <summary>
        /// Only stored here; BindData neither reads nor writes this field, so the list box shows
        /// whatever list was last passed to BindData.
        /// </summary>
        private List<Model.BindCBModel> _list_DataSouce = null;
        /// <summary>
        ///  绑定数据
        /// </summary>
        public List<Model.BindCBModel> List_DataSouce
        {
            get
            {
                return this._list_DataSouce;
            }
            set
            {
                this._list_DataSouce = value;
            }
        }
        #endregion

        #region 选中id
        private string _selectId;
        /// <summary>
        /// 选中id
        /// </summary>
        public string SelectId
        {
            get
            {
                return _selectId;
            }
            set
            {
                _selectId = value;

                #region 设置选中项
                // Matches on the item's Text, not on a model Id. Without a match the selection is
                // cleared but the value is kept, so an id set before any data is bound can still
                // be applied by Load.
                var item = this.ListBox_mailBox.Items.Find(k => k.Text == this._selectId);

                if (item != null)
                {
                    this.ListBox_mailBox.SelectedItem = item;
                }
                else
                {
                    this.ListBox_mailBox.SelectedItem = null;
                }
                #endregion
            }
        }
        #endregion

        #region  绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData(List<EVLAVAN.HR.Main.Model.BindCBModel> cityList)
        {
            // Controls may only be changed on the thread that created them, so a call from another
            // thread is re-sent through Invoke with the same list and returns once it has run
            // there.
            if (base.InvokeRequired)
            {
                ucSelectSMSDropDownList.DGBindData handler = this.BindData;
                base.Invoke(handler, new object[]
               {
                    cityList
               });
            }
            else
            {
                // Clearing first keeps old rows from staying beside the new ones; the tempCB
                // template is set before DataBind so the new items are built from it.
                this.ListBox_mailBox.Items.Clear();
                this.ListBox_mailBox.Template = typeof(tempCB);
                this.ListBox_mailBox.DataSource = cityList;
                this.ListBox_mailBox.DataBind();
            }
        }
        private delegate void DGBindData(List<Model.BindCBModel> cityList);
        #endregion

        private void ucSelectTemplDropDownList_Load(object sender, EventArgs e)
        {
            try
            {
                if (!base.DesignMode)
                {

                    #region 选中项
                    // j stays -1 when DataSource is not a BindCBModel list. The index found in the
                    // data list is used as the position in Items, e.g. an Id at data index 2
                    // selects the third row.
                    if (this._selectId != null)
                    {

                        var dataList = this.ListBox_mailBox.DataSource as List<Model.BindCBModel>;
                        int j = dataList == null ? -1 : dataList.FindIndex(k => k.Id == this._selectId);

                        if (j >= 0)
                        {
                            this.ListBox_mailBox.SelectedItem = this.ListBox_mailBox.Items[j];
                        }

                    }

                    // Subscribed once, on Load. The accepted item's data is taken as the
                    // BindCBModel it was bound from, and its Id becomes the selection before
                    // subscribers are told.
                    this.ListBox_mailBox.AcceptTask += delegate (object s, DSkin.DirectUI.AcceptTaskEventArgs k)
                    {

                        var model = (Model.BindCBModel)k.Data;

                        this._selectId = model.Id;

                        if (this.SelectChange != null)
                        {
                            this.SelectChange(this, model);
                        }
                    };
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors in Load are logged rather than rethrown, so a failure can leave the
                // control shown without the restored selection or the AcceptTask handler.
                WebApi.Log("控件ucSelectTemplDropDownList.cs错误001，错误原因：" + ex.ToString());
            }
        }

        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            // The label is taken from sender, so one pair of hover handlers can serve several
            // labels.
            var label = (DSkin.Controls.DSkinLabel)sender;

            if (label != null)
            {
                label.ForeColor = ColorTranslator.FromHtml("#7680FF");
            }
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            var label = (DSkin.Controls.DSkinLabel)sender;

            if (label != null)
            {
                label.ForeColor = ColorTranslator.FromHtml("#444444");
            }
        }

        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
        }

        private void lb_concatct_MouseEnter(object sender, EventArgs e)
        {
            // Underlined on hover; MouseLeave restores the regular font the designer sets.
            this.lb_concatct.Font = new Font("Microsoft YaHei", 12f, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void lb_concatct_MouseLeave(object sender, EventArgs e)
        {
            this.lb_concatct.Font = new Font("Microsoft YaHei", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        private void lb_concatct_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenQQ(this);
        }
    }
}
