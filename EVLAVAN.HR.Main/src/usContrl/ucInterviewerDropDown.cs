/*
 * A DSkin label that shows chosen collaborators as removable tag chips and opens a popup list for
 * picking more. The inner ucInterviewerDropDownList raises SelectChange and InterviewerClick. This
 * control rebuilds its chips on SelectChange, then passes both events on to its own subscribers.
 * OnLoad wraps that list in a fixed-size UserControl, and clicking the arrow picture shows a Popup
 * around that host, so OnLoad must run before the first click. Removing a chip unchecks the
 * matching data source entries, drops them from the list's _selectItems, rebinds the list and
 * raises SelectChange again. Callers set List_DataSource and then call DataBind to fill the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucInterviewerDropDown : DuiLabel
    {
        /// <summary>
        /// Container for the chips: its Controls hold one DuiLabel per selected item, and its Text
        /// holds the default or prompt text when nothing is selected. OnLoad, AddItem, CleaarSelect
        /// and the remove handler all dereference it, so it must be assigned before any of them
        /// run.
        /// </summary>
        public DuiLabel lb_txt;
        /// <summary>
        /// 选中的数据对象
        /// </summary>
        public BindCBModel SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }

        /// <summary>
        /// This value is copied into the list only in OnLoad, so setting it after load does not
        /// change the list's button.
        /// </summary>
        public string BtnAddText
        {
            get { return btnAddText; }
            set { btnAddText = value; }
        }

        #region 公共属性
        private DuiPictureBox pic_close;
        /// <summary>
        /// Created once in the constructor and reused for the control's lifetime. Its _selectItems
        /// collection is what the remove handler edits and reports.
        /// </summary>
        private ucInterviewerDropDownList ucInterviewerDropDownList_My;//下拉框
        #endregion

        #region 自定义属性
        private UserControl ucCtrl;
        /// <summary>
        /// Created lazily on the first arrow click and then reused for every later opening.
        /// </summary>
        private Popup pop;
        private BindCBModel _selectCB;
        private string btnAddText = "";//底部按钮显示文本
        /// <summary>
        /// When non-empty at load and a data source is set, it is forwarded to the list's SelectId.
        /// CleaarSelect resets it to empty.
        /// </summary>
        private string _selectId = string.Empty;//选中的ID
        private string _defaultText = string.Empty;//默认文本
        private List<CollaboratorModel> _list_DataSource;//数据源
        
        /// <summary>
        /// Only the value 1 gives the interviewer prompt. Any other value gives the department-head
        /// prompt, because both places test with selectType == 1.
        /// </summary>
        private int selectType = 1;//比较类型：1.面试官；2.部门负责人

        #endregion

        /// <summary>
        /// 默认值
        /// </summary>
        [Category("自定义属性")]
        [Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }

        #region 自定义事件
        /// <summary>
        /// 选择改变事件
        /// </summary>
        [Category("自定义")]
        [Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 选择改变事件的委托
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, List<CollaboratorModel> selectItems);
        /// <summary>
        /// 绑定数据源
        /// </summary>
        [Category("自定义属性")]
        [Description("数据源")]
        public List<CollaboratorModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value;  }
        }
        /// <summary>
        /// 比较类型（选择类型：1.面试官；2.部门负责人）
        /// </summary>
        [Category("自定义属性")]
        [Description("选择的类型：1.请选择面试官；2.请选择部门负责人")]
        public int SelectType
        {
            get { return selectType; }
            set { selectType = value;  }
        }
        /// <summary>
        /// 添加按钮点击事件
        /// </summary>
        [Description("添加面试官")]
        public event InterviewerClickEventHandler InterviewerClick;
        public delegate void InterviewerClickEventHandler();
        #endregion
        /// <summary>
        /// 构造
        /// </summary>
        public ucInterviewerDropDown()
        {
            //检索下拉框
            InitializeComponent();

            // Built in the constructor so the event wiring exists before OnLoad adds the list to
            // the popup host.
            ucInterviewerDropDownList_My = new ucInterviewerDropDownList();
            ucInterviewerDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;//员工选中绑定事件
            ucInterviewerDropDownList_My.InterviewerClick += ucSearchDropDownList_My_InterviewerClick;//添加员工事件
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // Show the default text only when no ID has been stored. Otherwise the text is left
            // for the pre-selection to drive.
            if (string.IsNullOrEmpty(_selectId))
            {
                //默认值处理
                lb_txt.Text = _defaultText;
            }
            ucInterviewerDropDownList_My.BtnAddText = BtnAddText;
            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(ucInterviewerDropDownList_My);

            // Pre-selection is forwarded only if a data source was assigned before load.
            if (ucInterviewerDropDownList_My != null && _list_DataSource != null)
            {
                if (_selectId != string.Empty)
                {
                    //检索选中的ID
                    ucInterviewerDropDownList_My.SelectId = _selectId;
                }
            }
            // The host is frozen to the list's size, with minimum and maximum both set to it, so
            // the popup always matches the list.
            ucCtrl.Size = this.ucInterviewerDropDownList_My.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.BorderStyle = BorderStyle.None;
        }

      
        /// <summary>
        /// 显示时设置焦点 解决鼠标滚轮数据源滚动问题
        /// </summary>
        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucInterviewerDropDownList_My != null)
            {
                ucInterviewerDropDownList_My.Focus();
            }
        }

        /// <summary>
        /// 绑定数据（主要是首次加载数据）
        /// </summary>
        public void DataBind()
        {
            if (ucInterviewerDropDownList_My != null && _list_DataSource != null)
            {
                // List_DataSouce is assigned as well as bound, because pic_close_MouseClick later
                // reads it back to clear the IsCheck flags.
                ucInterviewerDropDownList_My.List_DataSouce = _list_DataSource;
                ucInterviewerDropDownList_My.BindData(_list_DataSource, false, false);
            }
        }
        /// <summary>
        /// 员工选择改变事件
        /// </summary>
        private void ucSearchDropDownList_My_SelectChange(object sender, List<CollaboratorModel> selectItems)
        {
            try
            {
                // Chips are rebuilt before subscribers are notified, so handlers see the updated
                // display. Exceptions from either step are logged and not rethrown.
                AddItem(selectItems);
                SelectChange(sender, selectItems);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 添加选中的数据
        /// </summary>
        /// <param name="selectItems">选中的数据</param>
        public void AddItem(List<CollaboratorModel> selectItems)
        {
            // All old chips are cleared first, so each call is a full rebuild rather than an
            // append.
            lb_txt.Controls.Clear();
            if (selectItems != null && selectItems.Count > 0)
            {
                lb_txt.Text = "";
                // Chip i is placed at x = (i-1)*60; for three items that gives 0, 60 and 120. Each
                // chip is 57 wide, which leaves a 3-pixel gap.
                for (int i = 1; i <= selectItems.Count; i++)
                {
                    var label = CreateItem((i - 1) * 60, selectItems[i - 1]);
                    lb_txt.Controls.Add(label);
                }
            }
            else
            {
                // An empty or null selection shows the type prompt here, not _defaultText.
                this.lb_txt.Text = selectType == 1 ? "请选择面试官" : "请选择负责人";
            }
        }
        /// <summary>
        /// 重新计算元素位置
        /// </summary>
        private void AfreshItemPoint()
        {
            // Runs after a chip is removed, to close the gap. Removing the middle of three chips
            // moves the third one from 120 to 60. A child that is not a DuiLabel keeps its
            // position but still takes up an index slot.
            if (lb_txt.Controls != null && lb_txt.Controls.Count > 0)
            {
                var count = lb_txt.Controls.Count;
                for (int i = 1; i <= count; i++)
                {
                    if (lb_txt.Controls[i - 1] is DuiLabel)
                    {
                        var label = lb_txt.Controls[i - 1] as DuiLabel;
                        label.Location = new Point((i-1) * 60, label.Location.Y);
                    }
                }
            }
        }
        /// <summary>
        /// 创建员工选项
        /// </summary>
        /// <param name="x">x坐标</param>
        /// <returns></returns>
        private DuiLabel CreateItem(int x, CollaboratorModel model)
        {
            DuiLabel l = new DuiLabel();
            l.AutoEllipsis = true;
            l.BackColor = Color.FromArgb(241, 241, 241);
            l.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            l.ForeColor = Color.FromArgb(51, 51, 51);
            l.Location = new Point(x, 3);
            // The model's id goes into the Name, and the model itself into Tag, which is how the
            // remove handler finds the item.
            l.Name = "item" + model.id;
            l.Size = new Size(57, 18);
            l.Text = model.name;
            l.TextAlign = ContentAlignment.MiddleLeft;
            // The 14-pixel right padding keeps the ellipsized text clear of the 14x14 clear
            // button.
            l.TextInnerPadding = new Padding(0, 0, 14, 0);
            l.Tag = model;

            DuiButton dui_btn_clearUp = new DuiButton();
            dui_btn_clearUp.AdaptImage = false;
            dui_btn_clearUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dui_btn_clearUp.BaseColor = System.Drawing.Color.Transparent;
            dui_btn_clearUp.Cursor = System.Windows.Forms.Cursors.Hand;
            dui_btn_clearUp.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dui_btn_clearUp.HoverColor = System.Drawing.Color.Empty;
            dui_btn_clearUp.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_clean_up_sel;
            // With a chip width of 57 the button sits at x = 41. It spans 41 to 55, leaving a
            // 2-pixel right margin.
            dui_btn_clearUp.Location = new System.Drawing.Point(l.Width - 16, 2);
            dui_btn_clearUp.Name = "dui_btn_clearUp";
            dui_btn_clearUp.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_clean_up_nor;
            dui_btn_clearUp.PressColor = System.Drawing.Color.Empty;
            dui_btn_clearUp.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_clean_up_sel;
            dui_btn_clearUp.Size = new System.Drawing.Size(14, 14);
            dui_btn_clearUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Every chip's button shares this one handler. The handler finds its chip through the
            // sender's Parent.
            dui_btn_clearUp.MouseClick += dui_btn_clearUp_MouseClick;

            l.Controls.Add(dui_btn_clearUp);
            dui_btn_clearUp.BringToFront();
            return l;
        }
        /// <summary>
        /// 移除选中的项
        /// </summary>
        private void dui_btn_clearUp_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The chip is the sender's parent, and the removed model comes from that chip's Tag.
            DuiLabel label = (DuiLabel)sender;
            if (label.Parent is DuiLabel)
            {
                var item = label.Parent as DuiLabel;
                if (item != null)
                {
                    //1、移除已选中的数据集合
                    CollaboratorModel model_Remove = item.Tag as CollaboratorModel;
                    if (model_Remove != null)
                    {
                        //修改数据源的选中状态
                        if (List_DataSource != null && List_DataSource.Count > 0)
                        {
                            foreach (var v in List_DataSource)
                            {
                                // Matching is by id, not by reference. Every data source entry
                                // with that id is unchecked and removed from the list's selection.
                                if (v.id == model_Remove.id)
                                {
                                    v.IsCheck = false;
                                    ucInterviewerDropDownList_My._selectItems.Remove(v);
                                }
                            }
                        }

                        //2、根据剩余已选项设置提示文本并重新绑定下拉数据
                        if (ucInterviewerDropDownList_My._selectItems == null || ucInterviewerDropDownList_My._selectItems.Count == 0)
                        {
                            this.lb_txt.Text = selectType == 1 ? "请选择面试官" : "请选择负责人";
                        }
                        else
                        {
                            this.lb_txt.Text = "";
                        }
                        // Rebinds the whole data source so the list shows the cleared check
                        // states.
                        ucInterviewerDropDownList_My.BindData(List_DataSource, false, false);
                    }
                    //3、移除当前项
                    DuiLabel label_Parent = item.Parent as DuiLabel;
                    // The chip is detached from its container, lb_txt, before the remaining chips
                    // are repositioned.
                    if (label_Parent != null)
                    {
                        label_Parent.Controls.Remove(item);
                        AfreshItemPoint();
                    }
                    if (SelectChange != null)
                    {
                        // Subscribers receive the list's own _selectItems collection as it stands
                        // after the removal.
                        SelectChange(sender, ucInterviewerDropDownList_My._selectItems);
                    }
                }
            }
        }
        /// <summary>
        /// 设置选中ID并选中下拉框
        /// </summary>
        /// <param name="source_id">搜索标签ID</param>
        public void SetSelectById(int source_id)
        {
        }
        /// <summary>
        /// 清除已选项
        /// </summary>
        public void CleaarSelect()
        {
            // This resets the text and the stored ID and removes existing tags; the list's empty
            // SelectId unchecks the data source items.
            _selectId = string.Empty;
            lb_txt.Controls.Clear();
            lb_txt.Text = _defaultText;
            if (ucInterviewerDropDownList_My != null)
            {
                ucInterviewerDropDownList_My.SelectId = string.Empty;
            }

        }
        #region 自动生成代码（里面包含设计器代码）
        /// <summary>
        /// Builds the 26x26 arrow picture docked on the right. The 18-pixel left text padding sets
        /// where the prompt text starts.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_close = new DuiPictureBox();
            this.SuspendLayout();
            // 
            // pic_close
            // 
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(0, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(26, 26);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_close_MouseClick);
            // 
            // ucInterviewerDropDown
            // 
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pic_close);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Size = new System.Drawing.Size(26, 26);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ResumeLayout();
        }

        #endregion
        /// <summary>
        /// 外部调用添加数据
        /// </summary>
        private void ucSearchDropDownList_My_InterviewerClick()
        {
            try
            {
                // The event is raised only when someone is subscribed. Any exception is logged and
                // swallowed.
                if (InterviewerClick != null)
                {
                    InterviewerClick();
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 打开图标展示下拉框
        /// </summary>
        private void pic_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if(lb_txt != null)
            {
                // When only the default text shows and there are no chips, every IsCheck in the
                // list's data is cleared before opening, so stale checks are not shown. The test
                // is an exact text comparison with _defaultText.
                if (lb_txt.Text == _defaultText && lb_txt.Controls.Count == 0)
                {
                    var list = this.ucInterviewerDropDownList_My.List_DataSouce;
                    if(list != null && list.Count > 0)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            list[j].IsCheck = false;
                        }
                    }

                }
            }
            // The popup opens below the 26-pixel-high arrow and 124 pixels to the left of the
            // arrow's screen x.
            var point = new Point(pic_close.LocationToScreen.X - 124, pic_close.LocationToScreen.Y + 26);
            if (pop == null)
            {
                // The popup wraps whichever ucCtrl exists at the first click and is not rebuilt
                // afterwards.
                pop = new Popup(ucCtrl);
            }
            pop.Show(point);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // When disposing (not from the finalizer), the child controls are disposed and set to
            // null before the base dispose runs.
            if (disposing && ucInterviewerDropDownList_My != null)
            {
                ucInterviewerDropDownList_My.Dispose();
                ucInterviewerDropDownList_My = null;
            }
            if (disposing && pic_close != null)
            {
                pic_close.Dispose();
                pic_close = null;
            }
            if(disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }
            if (disposing && lb_txt != null)
            {
                lb_txt.Dispose();
                lb_txt = null;
            }
            if (disposing && pop != null)
            {
                pop.Dispose();
                pop = null;
            }
            base.Dispose(disposing);
        }
    }
}
