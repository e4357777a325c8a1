/*
 * A combo box whose built-in item list is replaced by a custom list control shown in its drop-down
 * popup. OnLoad builds that list, binds List_DataSource to it, and hosts it in the popup through a
 * ToolStripControlHost. When the list reports a selection, the combo shows that item's name and
 * icon in its own label and picture, stores the item, closes the popup and raises SelectChange
 * again. The list's add click is passed on as AddClick. SetSelectById and ClearSelect change the
 * same selection state from code, and DataBind rebinds the list once OnLoad has created it.
 */
using DSkin.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using System;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucCustomSpeechDropDown : DuiComboBox
    {
        #region 成员
        #region 当前选择项
        /// <summary>
        /// Holds the selected item. It is set by a pick in the list or by SetSelectById, and
        /// ClearSelect sets it to null.
        /// </summary>
        private SearchTypeModel _selectCB;
        /// <summary>
        /// 当前选择项
        /// </summary>
        public SearchTypeModel SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }
        #endregion
        #region 标识
        /// <summary>
        /// The selected id as text, where empty means nothing is selected. OnLoad reads it to
        /// choose between the placeholder and passing the id to the list.
        /// </summary>
        private string _selectId = string.Empty;
        #endregion
        #region 默认文本
        /// <summary>
        /// 默认文本
        /// </summary>
        [Description("默认文本")]
        [Category("自定义属性")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }
        private string _defaultText = string.Empty;

        /// <summary>
        /// Created only in OnLoad and null before that, so every use checks for null.
        /// </summary>
        private ucCustomSpeechDropDownList ucCustomDropDownList_My;
        private UserControl ucCtrl;
        private DuiLabel lb_txt;
        #endregion

        #region 数据源
        /// <summary>
        /// 数据源
        /// </summary>
        [Description("数据源")]
        [Category("自定义属性")]
        public System.Collections.Generic.List<SearchTypeModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }
        private System.Collections.Generic.List<SearchTypeModel> _list_DataSource;
        #endregion

        #region 小图标
        private DuiPictureBox pic;
        DuiPictureBox pic_close;
        #endregion

        #region 选中改变事件
        /// <summary>
        /// 选中改变事件
        /// </summary>
        [Description("选中改变时")]
        [Category("自定义")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 选中改变事件委托
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, SearchTypeModel cb);

        #endregion

        #region 添加事件
        /// <summary>
        /// 添加
        /// </summary>
        [Description("添加")]
        public event AddClickEventHandler AddClick;
        /// <summary>
        /// 添加事件委托
        /// </summary>
        public delegate void AddClickEventHandler();

        #endregion

        #endregion 成员
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ucCustomSpeechDropDown()
        {
            InitializeComponent();
        }
        #region 加载完成事件
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // The combo's own items are cleared because the hosted list supplies them.
            this.Items.Clear();
            this.AutoDrawSelecedItem = false;
            // The combo does not draw its own text. The label and icon show the selection instead.
            IsDrawText = false;
            ToolStripDropDown.Items.Clear();
            ToolStripDropDown.AutoSize = false;
            // When the popup opens, focus moves to the hosted list.
            ToolStripDropDown.Opened += ToolStripDropDown_Opened;

            // With no id set, the label shows DefaultText and the icon is cleared. A SetSelectById
            // call made before load leaves the id set and skips this reset.
            if (string.IsNullOrEmpty(_selectId))
            {
                lb_txt.Text = _defaultText;
                pic.Image = null;
            }

            ucCustomDropDownList_My = new ucCustomSpeechDropDownList();
            ucCustomDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
            ucCustomDropDownList_My.AddClick += ucCustomDropDownList_My_AddClick;
            // The list takes the combo's width, and the popup is later sized to match the list.
            ucCustomDropDownList_My.Width = this.Width;
            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(ucCustomDropDownList_My);
            // A data source assigned before load is bound here. After load, DataBind does the
            // same.
            if (ucCustomDropDownList_My != null && _list_DataSource != null)
            {
                ucCustomDropDownList_My.List_DataSouce = _list_DataSource;
                ucCustomDropDownList_My.BindData(_list_DataSource);
                if (_selectId != string.Empty)
                {
                    ucCustomDropDownList_My.SelectId = _selectId;
                }
            }
            var dc = new ToolStripControlHost(ucCtrl);
            // Padding and margin are zeroed on the popup and the host so the list fills the popup
            // with no gap.
            ToolStripDropDown.Padding = ToolStripDropDown.Margin = dc.Padding = dc.Margin = Padding.Empty;
            dc.Margin = Padding.Empty;
            ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            ucCtrl.Size = ucCustomDropDownList_My.Size;
            // Setting minimum and maximum to the current size fixes the host at the list's size.
            ucCtrl.MinimumSize = ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = BorderStyle.None;
            ToolStripDropDown.Size = ucCtrl.Size;
            ToolStripDropDown.DropShadowEnabled = false;
            ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            ToolStripDropDown.Items.Add(dc);
        }
        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucCustomDropDownList_My != null)
            {
                ucCustomDropDownList_My.Focus();
            }
        }
        #endregion
        #endregion 构造函数
        #region 方法
        public void DataBind()
        {
            if (ucCustomDropDownList_My != null && _list_DataSource != null)
            {
                ucCustomDropDownList_My.List_DataSouce = _list_DataSource;
                ucCustomDropDownList_My.BindData(_list_DataSource);
            }
        }
        #region  ▂▂▂▂▂▂▂▂▂选择项改变的时候▂▂▂▂▂▂▂▂▂
        /// <summary>
        /// A null cb or an exception from a SelectChange subscriber is caught and logged, not
        /// thrown to the list.
        /// </summary>
        private void ucSearchDropDownList_My_SelectChange(object sender, SearchTypeModel cb)
        {
            try
            {
                lb_txt.Text = cb.name;
                pic.Image = cb.icoImg;
                _selectCB = cb;
                // The popup closes before subscribers run, so they see the new label, icon and
                // SelectCB.
                CloseDropDown();
                if (SelectChange != null)
                {
                    SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("ucSearchDropDownList_My_SelectChange:" + ex.ToString());
            }
        }
        #endregion
        #region  ▂▂▂▂▂▂▂▂▂添加按钮点击的时候▂▂▂▂▂▂▂▂▂
        private void ucCustomDropDownList_My_AddClick()
        {
            try
            {
                // The add click is only forwarded here. An exception from a handler is logged.
                if (AddClick != null)
                {
                    AddClick();
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("ucCustomDropDownList_My_AddClick:" + ex.ToString());
            }
        }
        #endregion
        #region 设置选中项
        /// <summary>
        /// 设置下拉框选中项
        /// </summary>
        /// <param name="source_id">选中项</param>
        public void SetSelectById(int source_id)
        {
            // The id is stored before the lookup, so a call made before the data source is set is
            // still passed to the list at load. If no item matches, the label and SelectCB stay as
            // they were.
            this._selectId = source_id.ToString();
            if (_list_DataSource != null)
            {
                // Find returns the first item whose id matches, or null if none does.
                SearchTypeModel tpm = _list_DataSource.Find((SearchTypeModel k) => (k.id == source_id));
                if (tpm != null)
                {
                    _selectCB = tpm;
                    _selectId = tpm.id.ToString();
                    lb_txt.Text = tpm.name;
                    pic.Image = tpm.icoImg;
                    //可以根据标识进行选中项设置
                    if (ucCustomDropDownList_My != null)
                    {
                        // Before load the list is null. OnLoad then passes it the stored
                        // _selectId.
                        ucCustomDropDownList_My.SelectId = tpm.id.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 清除选择
        /// </summary>
        public void ClearSelect()
        {
            // Resets SelectCB and the display to the placeholder.
            _selectId = string.Empty;
            _selectCB = null;
            lb_txt.Text = _defaultText;
            pic.Image = null;
            if (ucCustomDropDownList_My != null)
            {
                // The empty id is also passed to the list so that the list's own selection is
                // reset.
                ucCustomDropDownList_My.SelectId = string.Empty;
            }
        }
        #endregion
        #endregion 方法
        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            this.pic = new DSkin.DirectUI.DuiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_close
            // 
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); ;
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(175, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(25, 26);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // lb_txt
            // 
            this.lb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new System.Drawing.Point(20, 4);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(160, 18);
            this.lb_txt.Text = "智能搜索";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // pic
            // 
            this.pic.AutoSize = false;
            this.pic.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); ;
            this.pic.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_trick_1;
            this.pic.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_trick_1};
            this.pic.Location = new System.Drawing.Point(12, 9);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(7, 7);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // ucCustomSpeechDropDown
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Controls.Add(this.pic);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.HoverColor = System.Drawing.Color.White;
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.PressColor = System.Drawing.Color.White;
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(200, 26);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.LeftBottom;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.ucCustomSpeechDropDown_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            // The border changes colour while the pointer is over the control, and MouseLeave
            // restores it.
            ButtonBorderColor = ColorTranslator.FromHtml("#FF5A5F");
        }

        private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {
            ButtonBorderColor = ColorTranslator.FromHtml("#D9D9D9");
        }

        private void ucCustomSpeechDropDown_SizeChanged(object sender, EventArgs e)
        {
            // The label is sized to the control's width minus its left offset and the icon's
            // width. For example, 200 − 20 − 7 gives 173.
            lb_txt.Width = this.Width - lb_txt.Location.X - pic.Width;
        }
        #endregion
        #region 释放资源
        /// <summary>
        /// Disposes the popup's list and host, which are not child controls of this combo. They are
        /// released when disposing, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            #region 资源释放
            // Each field is set to null after disposal, so a second Dispose call skips it.
            if (disposing && pic_close != null)
            {
                pic_close.Dispose();
                pic_close = null;
            }
            if (disposing && ucCustomDropDownList_My != null)
            {
                ucCustomDropDownList_My.Dispose();
                ucCustomDropDownList_My = null;
            }
            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }
            #endregion
            base.Dispose(disposing);
        }
        #endregion
    }
}
