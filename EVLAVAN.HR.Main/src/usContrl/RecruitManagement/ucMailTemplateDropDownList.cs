/*
 * A drop-down control that lists mail templates as BindCBModel rows in a DSkin list box drawn with
 * the tempCB template. BindData fills the list and swaps in a no-data picture when there are no
 * rows. SelectId maps a template Id to a row. The Load handler repeats that mapping for an Id set
 * before loading and subscribes to the list's AcceptTask, so SelectChange is raised only after
 * Load has run. The bottom button raises AddTemplClick, and the hover handlers adjust focus and
 * the button border.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucMailTemplateDropDownList : DSkin.Controls.DSkinUserControl
    {
        public List<BindCBModel> List_DataSouce { get; set; } = null;
       
        private string _selectId = null;
        public string SelectId
        {
            get { return _selectId; }
            set
            {
                // The Id is stored even when no data is bound yet. Setting null stores null but
                // leaves the current list selection as it is.
                _selectId = value;
                if (_selectId != null)
                {
                    var dataSource = ListBox_mailBox.DataSource as List<BindCBModel>;
                    if (dataSource == null)
                    {
                        return;
                    }
                    // The position in the data source is used as the position in Items, which
                    // relies on DataBind keeping both in the same order; for example, an Id
                    // matching the third entry gives index 2, so Items[2] is selected.
                    var index = dataSource.FindIndex(k => k.Id == _selectId);
                    if (index >= 0)
                    {
                        ListBox_mailBox.SelectedItem = ListBox_mailBox.Items[index];
                    }
                    else
                    {
                        // An Id that is not in the list clears the selection instead of keeping
                        // the old one.
                        ListBox_mailBox.SelectedItem = null;
                    }
                }
            }
        }
       

        /// <summary>
        /// Handlers receive the template row whose item accepted the task.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);

        [Description("选中状态")]
        public event SelectChangeEventHandler SelectChange;

        public delegate void AddTemplClickEventHandler();

        /// <summary>
        /// 添加模板
        /// </summary>
        [Description("添加模板")]
        public event AddTemplClickEventHandler AddTemplClick;


        public ucMailTemplateDropDownList()
        {
          
            InitializeComponent();
            ScrollbarManage.SetScrollBar(this.ListBox_mailBox);
           
        }
        
        #region 绑定数据
        private delegate void DGBindData(List<BindCBModel> cityList);

        /// <summary>
        /// When called from a worker thread, the call is re-sent to the UI thread through Invoke,
        /// which blocks until the binding finishes there.
        /// </summary>
        public void BindData(List<BindCBModel> cityList)
        {
            if (this.InvokeRequired)
            {
                DGBindData d = new DGBindData(BindData);
                this.Invoke(d, new object[] { cityList });
            }
            else
            {
                ListBox_mailBox.Items.Clear();
                // The template is set before DataSource and DataBind so each row is built with
                // tempCB.
                this.ListBox_mailBox.Template = typeof(tempCB);
                this.ListBox_mailBox.DataSource = cityList;
                ListBox_mailBox.DataBind();
                // A null or empty list shows the no-data picture in front of the list box;
                // otherwise the picture is hidden behind it.
                if (cityList != null && cityList.Count>0)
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
        #endregion
        /// <summary>
        /// 页面加载时选中当前项
        /// </summary>
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                if (!this.DesignMode)
                {
                    // Applies an Id that was given before the control loaded. Any exception here
                    // is only logged.
                    if (this._selectId != null)
                    {
                        var dataSource = ListBox_mailBox.DataSource as List<BindCBModel>;
                        var index = dataSource.FindIndex(k => k.Id == _selectId);
                        if (index >= 0)
                        {
                            ListBox_mailBox.SelectedItem = ListBox_mailBox.Items[index];
                        }
                    }

                    // Writes _selectId directly rather than through SelectId, so choosing a row
                    // does not search the list again before SelectChange is raised.
                    ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        var item = (BindCBModel)k.Data;
                        _selectId = item.Id;
                        if (this.SelectChange != null)
                        {
                            this.SelectChange(this, item);
                        }
                    };
                }
            }
            catch (Exception err)
            {
                WebApi.Log("ucMailBoxList_Load加载错误：" + err.ToString());
            }

        }

        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            var lab= (DSkin.Controls.DSkinLabel)sender;
            if (lab!=null)
            {
                lab.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff966c");
            }
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            var lab = (DSkin.Controls.DSkinLabel)sender;
            if (lab != null)
            {
                lab.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
            }
        }

        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
            // Gives the list box focus whenever the pointer enters the surrounding panel.
            this.ListBox_mailBox.Focus();
        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
            this.ListBox_mailBox.Select();
        }

        private void btn_userDefined_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions thrown by AddTemplClick subscribers are logged and not passed on to
                // the caller.
                if (this.AddTemplClick!=null)
                {
                    this.AddTemplClick();
                }
            }
            catch (Exception err)
            {

                WebApi.Log("btn_userDefined_Click：" + err.ToString());
            }
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // While hovered, the button's border is hidden and its hover colours take over.
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = false;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.btn_userDefined.DuiBackgroundRender.BorderType = BorderTypes.Line;
            // Restores the line border removed in btn_MouseEnter.
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = true;
        }

        private void ucMailTemplateDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the picture centred horizontally, for example a width of 200 and a picture 44
            // wide give x = 78, while its vertical position stays unchanged.
            pb_no_data.Location = new Point((this.Width - pb_no_data.Width) / 2, pb_no_data.Location.Y);
        }
    }
}
