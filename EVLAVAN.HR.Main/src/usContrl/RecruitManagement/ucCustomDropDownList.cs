/*
 * A skinned drop-down user control that lists BindCBModel items in a DSkin list box drawn with the
 * tempCB template, shows a placeholder picture when there is nothing to list, and offers a button
 * for creating a new entry. Callers fill it through BindData, which moves to the UI thread when
 * needed. The selected id lives in _selectId; it is written by the SelectId setter and by the list
 * box's AcceptTask handler. The Load handler reapplies a preset id against the bound data and then
 * wires AcceptTask to raise SelectChange, while the button raises AddClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucCustomDropDownList : DSkinUserControl
    {
        /// <summary>
        /// Only stored here; BindData neither reads nor updates it, so the list box's DataSource
        /// holds the data actually shown.
        /// </summary>
        private List<BindCBModel> _list_DataSouce;
        public List<BindCBModel> List_DataSouce
        {
            set { _list_DataSouce = value; }
            get { return _list_DataSouce; }
        }

        string _selectId;
        public string SelectId
        {
            set { _selectId = value; 
               // The setter matches list items by Name, whereas Load matches the data source by
               // Id. When nothing matches, the selection is cleared, so items must already be
               // bound for a preset id to be selected here.
               var item= ListBox_mailBox.Items.Find(k => k.Name == _selectId);
                if (item != null)
                {
                    ListBox_mailBox.SelectedItem = item;
                }
                else
                {
                    ListBox_mailBox.SelectedItem = null;
                }
            }
            get { return _selectId; }
        }
        /// <summary>
        /// 选中
        /// </summary>
        [System.ComponentModel.Description("选中")]
        public event SelectChangeEventHandler SelectChange;
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);
        /// <summary>
        /// 添加事件
        /// </summary>
        [System.ComponentModel.Description("添加事件")]
        public event AddClickEventHandler AddClick;
        public delegate void AddClickEventHandler();

        public ucCustomDropDownList()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }

        /// <summary>
        /// Lets BindData call itself again on the control's thread.
        /// </summary>
        private delegate void DGBindData(List<BindCBModel> bindCbList);

        /// <summary>
        /// 绑定信息模版
        /// </summary>
        /// <param name="bindCbList"></param>
        public void BindData(List<BindCBModel> bindCbList)
        {
            // From a worker thread, Invoke blocks until the same call has run on the UI thread,
            // where the else branch does the binding.
            if (InvokeRequired)
            {
                DGBindData method = new DGBindData(BindData);
                this.Invoke(method, new object[] { bindCbList });
            }
            else
            {
                ListBox_mailBox.Items.Clear();  //清空数据
                ListBox_mailBox.Template = typeof(tempCB);
                ListBox_mailBox.DataSource = bindCbList;
                ListBox_mailBox.DataBind();
                // A null or empty list brings the placeholder in front of the empty list box; any
                // items hide it behind.
                if (bindCbList != null && bindCbList.Count > 0)
                {
                    pb_no_data.Visible = false;
                    pb_no_data.SendToBack();
                }
                else
                {
                    pb_no_data.Visible = true;
                    pb_no_data.BringToFront();
                }
            }
        }

        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skipped in the designer, so no selection is restored and no handler is attached
                // at design time.
                if (!DesignMode)
                {
                    if (_selectId != null)
                    {
                        var bindCBModels = ListBox_mailBox.DataSource as List<BindCBModel>;
                        // Gives -1 when there is no data source or no matching Id. The index is
                        // reused on Items, which relies on Items following DataSource order.
                        var selectedIndex = bindCBModels != null ? bindCBModels.FindIndex(k => k.Id == _selectId) : -1;
                        if (selectedIndex >= 0)
                        {
                            ListBox_mailBox.SelectedItem = ListBox_mailBox.Items[selectedIndex];
                        }
                    }
                    // Attached on each Load. k.Data is cast to BindCBModel, so every bound item
                    // must be of that type or the cast throws.
                    ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        var bindCBModel = (BindCBModel)k.Data;
                        _selectId = bindCBModel.Id;
                        if (SelectChange != null)
                        {
                            SelectChange(this, bindCBModel);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // Any failure while restoring the selection or wiring the handler is only logged.
                WebApi.Log("绑定模板出现异常" + ex.ToString());
            }
        }

        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            if (label != null)
            {
                // Darkens the hovered label's text; MouseLeave restores the lighter gray.
                label.ForeColor = ColorTranslator.FromHtml("#414a59");
            }
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            if (label != null)
            {
                label.ForeColor = ColorTranslator.FromHtml("#7b8fa3");
            }
        }

        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {

        }

        private void btn_userDefined_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddClick != null)
                {
                    // Exceptions thrown by AddClick subscribers are caught and logged here instead
                    // of escaping the click.
                    AddClick();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击创建新的模板事件出现异常" + ex.ToString());
            }
          
        }

        private void ucCustomDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Centers the placeholder horizontally and keeps its Y; for example, width 200 and
            // picture width 44 give x = (200 - 44) / 2 = 78.
            pb_no_data.Location = new System.Drawing.Point((this.Width - pb_no_data.Width) / 2, pb_no_data.Location.Y);
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Hides the border while hovering; MouseLeave turns it back on as a solid border.
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = false;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.btn_userDefined.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = true;
        }
    }
}
