/*
 * Shows a list of company items in a templated list box, with a placeholder picture in front when
 * there are none. It reports the item the user accepts through SelectChange and the add button's
 * click through AddCompanyClick. BindData must run with a non-null list before SelectId is
 * assigned or the control loads with a preset id, because both look up the id in the list box's
 * data source without a null check. The selected id lives in one field, which SelectId, the load
 * code and the accept handler all read or write.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 公司下拉列表
    /// </summary>
    public partial class ucCompanyDropDownList : DSkinUserControl
    {
        private List<Model.BindCBModel> _list_DataSouce = null;
        /// <summary>
        /// 源数据
        /// </summary>
        public List<Model.BindCBModel> List_DataSouce
        {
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
        /// Written by the SelectId setter and by the accept handler, and read on load to restore
        /// the highlighted item.
        /// </summary>
        string _selectId = null;
        /// <summary>
        /// 当前选中值
        /// </summary>
        public string SelectId
        {
            get { return _selectId; }
            set
            {
                // The id is stored before the lookup, so it stays set even when no item matches
                // it.
                _selectId = value;

                //选中的
                List<Model.BindCBModel> source = ListBox_mailBox.DataSource as List<Model.BindCBModel>;
                //索引值
                int index = source.FindIndex(k => k.Id == _selectId);
                // A match is found by comparing each item's Id with the stored id using string
                // equality; a list index is reused as the Items index, which assumes DataBind
                // built the items in data-source order.
                if (index >= 0)
                {
                    ListBox_mailBox.SelectedItem = ListBox_mailBox.Items[index];
                }
                else
                {
                    // An id not in the list clears the highlight rather than keeping the old one.
                    ListBox_mailBox.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// 选中面试轮次
        /// </summary>
        [Description("选中面试轮次")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 选中面试轮次
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, Model.BindCBModel cb);

        /// <summary>
        /// 添加公司回调
        /// </summary>
        [Description("添加公司")]
        public event AddCompanyClickEventHandler AddCompanyClick;
        /// <summary>
        /// 添加公司回调
        /// </summary>
        public delegate void AddCompanyClickEventHandler();

        /// <summary>
        /// Lets BindData re-post itself to the UI thread.
        /// </summary>
        private delegate void DGBindData(List<Model.BindCBModel> cityList);

        #region 实例化

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucCompanyDropDownList()
        {
            InitializeComponent();

            //滚动条事件订阅及控制
            Main.Common.ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="cityList">公司数据列表</param>
        public void BindData(List<Model.BindCBModel> cityList)
        {
            // When called from a worker thread, BindData is run again synchronously on the
            // control's thread, where it takes the else branch.
            if (this.InvokeRequired)
            {
                DGBindData dg = new DGBindData(BindData);
                this.Invoke(dg, new object[] { cityList });
            }
            else
            {
                // Old items are removed, then the template type is set before DataBind so the
                // rebuilt items use it.
                ListBox_mailBox.Items.Clear();
                ListBox_mailBox.Template = typeof(EVLAVAN.HR.Main.Template.RecruitManagement.tempCompany);
                ListBox_mailBox.DataSource = cityList;
                ListBox_mailBox.DataBind();
                // 如果有数据，就显示，否则显示空数据页
                if (cityList != null && cityList.Count > 0)
                {
                    // A null or empty list puts the placeholder picture in front of the list; any
                    // item hides it behind.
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

        #region 事件

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skipped in the designer, where no data has been bound.
                if (!DesignMode)
                {
                    //选中的
                    if (_selectId != null)
                    {
                        // Unlike the SelectId setter, an id that is not found here leaves the
                        // current highlight unchanged.
                        List<Model.BindCBModel> source = ListBox_mailBox.DataSource as List<Model.BindCBModel>;
                        int index = source.FindIndex(k => k.Id == _selectId);
                        if (index >= 0)
                        {
                            ListBox_mailBox.SelectedItem = ListBox_mailBox.Items[index];
                        }
                    }

                    // The handler is attached on each Load and casts the accepted item's data to
                    // BindCBModel; it writes the field directly, so the list's highlight is not
                    // set a second time.
                    ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        Model.BindCBModel cb = (Model.BindCBModel)k.Data;
                        _selectId = cb.Id;

                        if (SelectChange != null)
                        {
                            SelectChange(this, cb);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the method name prefixed and not rethrown, so a failed
                // load leaves the control without an accept handler.
                _2haoZP.Common.WebApi.Log(nameof(ucMailBoxList_Load) + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标停留在添加样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            // The sender is cast directly, so a sender of another type throws before the null
            // check is reached.
            DSkinLabel dskLab = (DSkinLabel)sender;
            if (dskLab != null)
            {
                dskLab.ForeColor = ColorTranslator.FromHtml("#4fb1ff");
            }
        }

        /// <summary>
        /// 鼠标离开添加样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel dskLab = (DSkinLabel)sender;
            if (dskLab != null)
            {
                dskLab.ForeColor = ColorTranslator.FromHtml("#202020");
            }
        }

        /// <summary>
        /// 鼠标移动到列表容器，触发列表获得焦点，当滚动列表中的内容时，滚回事件可以立即触发，不需要列表首先具有焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
            ListBox_mailBox.Focus();
        }

        /// <summary>
        /// 鼠标移动到列表，触发列表获得焦点，当滚动列表中的内容时，滚回事件可以立即触发，不需要列表首先具有焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
            ListBox_mailBox.Focus();
        }
        #endregion

        #region 添加公司
        /// <summary>
        /// Raises AddCompanyClick with no arguments; an exception thrown by a subscriber is logged
        /// and not rethrown.
        /// </summary>
        private void btn_userDefined_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddCompanyClick != null)
                {
                    AddCompanyClick();
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log(nameof(btn_userDefined_Click) + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标移入按钮本身，直接让边框不绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Hiding the border while hovered leaves only the button's hover colour around its
            // text.
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = false;
        }

        /// <summary>
        /// 鼠标离开按钮本身，颜色渐变，恢复到正常状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // The border type is set back to Solid before borders are drawn again.
            this.btn_userDefined.DuiBackgroundRender.BorderType = BorderTypes.Solid;
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = true;
        }
        #endregion

        private void ucCompanyDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Centres the placeholder horizontally and keeps its Y; for example, a width of 200
            // and a picture width of 44 give x = (200 - 44) / 2 = 78.
            pb_no_data.Location = new System.Drawing.Point((this.Width - pb_no_data.Width) / 2, pb_no_data.Location.Y);
        }
    }
}
