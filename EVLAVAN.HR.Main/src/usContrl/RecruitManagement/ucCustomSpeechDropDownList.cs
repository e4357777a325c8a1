/*
 * Shows SearchTypeModel options as templated items in a skinned list box, with a placeholder image
 * when there is nothing to show and a bottom button that raises AddClick. BindData fills the list,
 * switching to the UI thread if needed. Load applies any SelectId set beforehand, so BindData must
 * run before Load for that first selection to show. Load also hooks item acceptance, which updates
 * SelectId and raises SelectChange with the chosen model.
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

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucCustomSpeechDropDownList : DSkin.Controls.DSkinUserControl
    {
        public ucCustomSpeechDropDownList()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }

        private List<SearchTypeModel> _list_DataSouce; /*<summary>>搜索类型列表</summary>*/
        /// <summary>
        /// 搜索类型列表
        /// </summary>
        public List<SearchTypeModel> List_DataSouce {
            get { return _list_DataSouce;}
            // Only stores the list; the list box is filled through BindData, not through this
            // property.
            set
            {
                _list_DataSouce = value;
            }
        }
        private string _selectId;
        public string SelectId {
            get { return _selectId; }
            set
            {
                _selectId = value;
       
                // Matches the id string against each item's Name, so an id with no matching item,
                // or null, clears the selection.
                DuiBaseControl Item = ListBox_mailBox.Items.Find(k => k.Name == _selectId);
                if (Item != null)
                {
                    ListBox_mailBox.SelectedItem = Item;
                }
                else
                {
                    ListBox_mailBox.SelectedItem = null;
                }
            }
        }
        /// <summary>
        /// 绑定下拉菜单
        /// </summary>
        /// <param name="bindCbList">搜索类型列表</param>
        private delegate void DGBindData(List<SearchTypeModel> bindCbList);
        /// <summary>
        /// 下拉菜单绑定数据
        /// </summary>
        /// <param name="bindCbList">搜索类型列表</param>
        public void BindData(List<SearchTypeModel> bindCbList)
        {
            // When called from a worker thread, this re-enters BindData on the UI thread through a
            // synchronous Invoke with the same list.
            if (this.InvokeRequired)
            {
                DGBindData bd = new DGBindData(BindData);
                this.Invoke(bd, new object[] { bindCbList });
            }
            else
            {
                // Old items are cleared before the template and data source are set, so a rebind
                // replaces the previous options instead of adding to them.
                ListBox_mailBox.Items.Clear();
                ListBox_mailBox.Template = typeof(tempIcoSearchOption);

                ListBox_mailBox.DataSource = bindCbList;
                ListBox_mailBox.DataBind();

                // A null or empty list shows the placeholder image in front of the list box; any
                // item hides it behind.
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
            // Skipped in the designer, where there is no bound data and no handler should be
            // attached.
            if (!this.DesignMode)
            {
                try
                {
                    if (_selectId != null)
                    {
                        //查询是否含有备选SearchKeyValue
                        List<SearchTypeModel> items = ListBox_mailBox.DataSource as List<SearchTypeModel>;
                        if (items != null)
                        {
                            // Relies on Items being in the same order as DataSource: with
                            // _selectId "3" and ids [1, 3, 5], index 1 is found and Items[1] is
                            // selected.
                            int index = items.FindIndex(k => k.id.ToString() == _selectId);
                            if (index >= 0)
                            {
                          
                                ListBox_mailBox.SelectedItem = ListBox_mailBox.Items[index];
                        
                            }
                        }
                    }

                    //常用短信选择
                    ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        // Each accepted item carries its SearchTypeModel in Data; assigning
                        // SelectId also moves the list box selection to the matching item.
                        SearchTypeModel mailItem = (SearchTypeModel)k.Data;



                        //选中项目为Id
                        SelectId = mailItem.id.ToString();


                        //激活常用短信选择事件
                        if (SelectChange != null) { SelectChange(this,mailItem); }


                    };

                }
                catch (Exception ex)
                {
                    // Load errors are logged and swallowed, so the control still appears.
                    WebApi.Log("短信模版加载出错" + ex.ToString());
                }
            }
        }

        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel Label = (DSkinLabel)sender;
            if (Label != null)
            {
                // Hover color for a label's text; the matching leave handler restores the dark
                // gray.
                Label.ForeColor = ColorTranslator.FromHtml("#42A5F7");
            }
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel Label = (DSkinLabel)sender;
            if (Label != null)
            {
                Label.ForeColor = ColorTranslator.FromHtml("#333333");
            }
        }
        /// <summary>
        /// 选中
        /// </summary>
        [Description("选中")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// Subscribers receive this control as sender and the chosen SearchTypeModel.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, SearchTypeModel cb);



        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
        }

       

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        [Description("添加事件")]
        public event AddClickEventHandler AddClick;
        public delegate void AddClickEventHandler();
        /// <summary>
        /// Raises AddClick with no arguments; an exception thrown by a subscriber is logged, not
        /// passed on.
        /// </summary>
        private void btn_userDefined_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddClick != null)
                {
                    AddClick();
                }
              
            }
            catch (Exception ex)
            {
                WebApi.Log("点击添加事件失败！" + ex.ToString());
            }
          
        }

        private void ucCustomDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the placeholder horizontally centered: at width 250 with a 44-pixel image, X
            // becomes (250 - 44) / 2 = 103, while Y is unchanged.
            pb_no_data.Location = new System.Drawing.Point((this.Width - pb_no_data.Width) / 2, pb_no_data.Location.Y);
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Borders are hidden while hovered, when the button shows its filled hover color.
            btn_customSpeech.DuiBackgroundRender.RenderBorders = false;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Restores the centered, rendered border from the designer once the pointer leaves.
            btn_customSpeech.DuiBackgroundRender.BorderType = BorderTypes.Center;
            btn_customSpeech.DuiBackgroundRender.RenderBorders = true;
        }
    }
}
