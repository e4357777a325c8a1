/*
 * Shows a searchable city list: the full set sits in the public list field, and each search copies
 * the matching entries into a new list that BindData shows through the tempCB item template.
 * Typing, pressing Enter and clicking the search button all run the same filter in
 * btn_select_Click. When an item is accepted, the Load handler passes its BindCBModel to
 * SelectCity subscribers. The hover handlers only swap the search box background image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DSkin;
using DSkin.Controls;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 城市列表
    /// </summary>
    public partial class ucCityList : DSkinUserControl
    {
        /// <summary>
        /// Source for every search; it is filtered by copying, never changed, and an empty list
        /// shows the no-data picture.
        /// </summary>
        public List<BindCBModel> list = new List<BindCBModel>();

        #region 属性
        private List<BindCBModel> _selectItems;
        /// <summary>
        /// 选中值
        /// </summary>
        public List<BindCBModel> SelectItems
        {
            get { return _selectItems; }
            set { _selectItems = value; }
        }
        #endregion

        #region 定义事件

        /// <summary>
        /// 选中城市
        /// </summary>
        [Description("选中城市")]
        public event SelectCityEventHandler SelectCity;

        /// <summary>
        /// 选中城市
        /// </summary>
        public delegate void SelectCityEventHandler(BindCBModel cb);

        /// <summary>
        /// Lets BindData re-run itself on the UI thread when called from another thread.
        /// </summary>
        private delegate void DGBindData(List<BindCBModel> cityList);
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucCityList()
        {
            InitializeComponent();
            // Exposes the designer's private search box through the public txt_cityName field.
            txt_cityName = txt_select;
            //设置滚动条
            ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <param name="cityList"></param>
        public void BindData(List<BindCBModel> cityList)
        {
            if (this.InvokeRequired)
            {
                DGBindData db = new DGBindData(BindData);
                // Invoke blocks until the UI thread has rebound the list, then this call returns
                // without running the else branch.
                this.Invoke(db, new object[] { cityList });
            }
            else
            {
                // Clearing first keeps repeated binds from adding to the old items.
                ListBox_mailBox.Items.Clear();
                //注意该模板必须为ListBoxItemTemplate的子类型，否则运行的时候会报错
                ListBox_mailBox.Template = typeof(tempCB);//加载列表模板
                ListBox_mailBox.DataSource = cityList;//绑定数据 
                ListBox_mailBox.DataBind();//应用绑定数据
                if (cityList != null && cityList.Count > 0)
                {
                    ListBox_mailBox.Location = new Point(3, 5);
                    // The designer sizes the list box at 158x14, so it is stretched to fill the
                    // panel once there are rows.
                    ListBox_mailBox.Size = new Size(pnl_content.Width, pnl_content.Height);
                    pb_no_data.Visible = false;
                }
                else
                {
                    // The list box is left at its last size; the picture signals that nothing
                    // matched.
                    pb_no_data.Visible = true;
                }
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                //绑定数据
                if (!DesignMode)
                {
                    // Subscribed only at run time so the designer does not raise SelectCity;
                    // k.Data is the bound BindCBModel for the accepted row.
                    ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        BindCBModel model = (BindCBModel)k.Data;
                        if (SelectCity != null)
                        {
                            SelectCity(model);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and the control still loads, but rows then raise no
                // SelectCity.
                WebApi.Log("绑定城市列表加载失败" + ex.ToString());
            }
        }

        #region 鼠标移入显示

        /// <summary>
        /// 鼠标进入修改字体颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel dl = (DSkinLabel)sender;
            if (dl != null)
            {
                // Hover colour, restored to #2D3A52 by lab_add_MouseLeave.
                dl.ForeColor = ColorTranslator.FromHtml("#458AFF");
            }
        }

        /// <summary>
        /// 鼠标离开修改字体颜
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel dl = (DSkinLabel)sender;
            if (dl != null)
            {
                dl.ForeColor = ColorTranslator.FromHtml("#2D3A52");
            }
        }


        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_select_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed text decides the mode, so spaces alone count as empty and show every
                // city.
                if (!string.IsNullOrEmpty(txt_select.Text.Trim()))
                {
                    string cityName = txt_select.Text.Trim();
                    List<BindCBModel> data = new List<BindCBModel>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        // Case-sensitive substring match; for example "州" keeps both "广州" and
                        // "杭州". A null Name throws, and the catch below logs it and keeps the old
                        // binding.
                        if (list[i].Name.Contains(cityName))
                        {
                            data.Add(list[i]);
                        }
                    }
                    BindData(data);
                }
                else
                {
                    // Binds a copy of all cities, so later BindData calls never touch list itself.
                    List<BindCBModel> data = new List<BindCBModel>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        data.Add(list[i]);
                    }
                    BindData(data);
                }
            }
            catch (Exception ex)
            {

                WebApi.Log("搜索城市失败" + ex.ToString());
            }
        }

        private void txt_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // TextChanged has already filtered on each keystroke, so Enter just repeats the
                // current search; the handler ignores its null arguments.
                btn_select_Click(null, null);
            }
        }

        /// <summary>
        /// 输入框值变化触发
        /// </summary>
        private void txt_select_TextChanged(object sender, EventArgs e)
        {
            btn_select_Click(null, null);
        }

        /// <summary>
        /// 输入框进入事件（图片）
        /// </summary>
        private void txt_search_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the text box, the button and the background picture, so hovering any of
            // them highlights the whole search box.
            pb_backImg.BackgroundImage = Properties.Resources.Searchbox_fillet_1_hov;
        }

        /// <summary>
        /// 文本框鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_search_MouseLeave(object sender, EventArgs e)
        {
            pb_backImg.BackgroundImage = Properties.Resources.Searchbox_fillet_1;
        }
        

        /// <summary>
        /// Wired to the panel's MouseEnter by the designer; the empty body has no effect.
        /// </summary>
        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the list box's MouseEnter by the designer; the empty body has no effect.
        /// </summary>
        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
        }
    }
}
