/*
 * A combo box that hides its own item list and text and shows a separate turn list control inside
 * its ToolStripDropDown, with lb_txt showing the current choice. The data source and a pending id
 * may be set before OnLoad, which builds the popup, binds the list and applies the id. A pick in
 * the inner list sets the label and SelectCB, closes the popup, then raises SelectChange.
 * SetSelectById maps an id to a data-source index shifted by one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using DSkin.Controls;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucTurnDropDown : DuiComboBox
    {
        private DuiPictureBox pic_close;
        /// <summary>
        /// 查询下拉项
        /// </summary>
        private ucTurnDropDownList ucTurnDropDownList_My;

        private UserControl ucCtrl;
       
        /// <summary>
        /// 选中文本
        /// </summary>
        public DuiLabel lb_txt;
        /// <summary>
        /// 选中内容
        /// </summary>
        private BindCBModel _selectCB;
        /// <summary>
        /// 选中内容
        /// </summary>
        public BindCBModel SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }
        /// <summary>
        /// 选中ID
        /// </summary>
        private string _selectId;
        /// <summary>
        /// 默认选中文本
        /// </summary>
        private string _defaultText;
        /// <summary>
        /// 默认选中文本
        /// </summary>
        [Category("自定义属性"), Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }

        private List<BindCBModel> _list_DataSource;
        /// <summary>
        /// 数据源
        /// </summary>
        [Category("自定义属性"), Description("数据源")]
        public List<BindCBModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }

        /// <summary>
        /// isBat defaults to true, and this class raises SelectChange without passing it, so
        /// handlers always receive true from here.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb, bool isBat = true);
        /// <summary>
        /// 选中改变时触发事件
        /// </summary>
        [Category("自定义")]
        [Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;

        public delegate void CustomTurnClickEventHandler();
        /// <summary>
        /// 自定义轮次触发事件
        /// </summary>
        [Description("自定义轮次")]
        public event CustomTurnClickEventHandler CustomTurnClick;

        #region 构造函数
        public ucTurnDropDown()
        {
            InitializeComponent();
            _selectId = string.Empty;
            _defaultText = string.Empty;
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The popup and inner list are built only at run time, so in the designer the control
            // keeps the layout from InitializeComponent.
            if (DesignMode) return;
            Items.Clear();
            //通过UserControl或Control来绘制自定义样式，必须将AutoDrawSelecedItem禁用，此时InnerListBox属性将不再起作用
            AutoDrawSelecedItem = false;
            // The base control's text drawing is turned off, so the shown text comes from lb_txt.
            IsDrawText = false;
            //下拉部分
            ToolStripDropDown.Items.Clear();
            ToolStripDropDown.AutoSize = false;
            ToolStripDropDown.Opened += ToolStripDropDown_Opened;
            // The default text is used only when no id was stored before load. If SetSelectById
            // ran with a data source, it has already set the label.
            if (string.IsNullOrEmpty(_selectId))
            {
                lb_txt.Text = _defaultText;
            }
            ucTurnDropDownList_My = new ucTurnDropDownList();//查询下拉项
            //回传轮次复选选中后 事件
            ucTurnDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;//操作编辑下拉列表
            ucTurnDropDownList_My.CustomTurnClick += ucSearchDropDownList_My_CustomTurn;//点击自定义轮次
            // The inner list takes the combo's width at load time. Later resizes of the combo do
            // not reach it.
            ucTurnDropDownList_My.Width = this.Width;
            ucCtrl = new UserControl();//自定义展开层
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ucCtrl.Controls.Add(ucTurnDropDownList_My);//自定义展开层 下拉项位置
            if (ucTurnDropDownList_My != null && _list_DataSource != null)
            {
                //绑定轮次下拉框列表数据
                ucTurnDropDownList_My.List_DataSouce = _list_DataSource;
                ucTurnDropDownList_My.BindData(_list_DataSource);

                // Here the stored id goes straight to the inner list's SelectId, not through the
                // index shift used in SetSelectById. A non-numeric id makes int.Parse throw a
                // FormatException.
                if (!string.IsNullOrEmpty(_selectId))
                {
                    ucTurnDropDownList_My.SelectId = int.Parse(_selectId);
                }
            }
            // The host, popup margins and paddings are zeroed so the popup is sized exactly to
            // ucCtrl.
            ToolStripControlHost ctrlHost = new ToolStripControlHost(ucCtrl);
            ToolStripDropDown.Margin
                = ctrlHost.Padding
                = ctrlHost.Margin
                = ToolStripDropDown.Padding
                = ctrlHost.Margin
                = Padding.Empty;
            ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            // ucCtrl is locked to the inner list's size as measured after binding. Binding
            // different data later through DataBind does not resize the popup.
            ucCtrl.Size = ucTurnDropDownList_My.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ToolStripDropDown.Size = ucCtrl.Size;
            ToolStripDropDown.DropShadowEnabled = false;
            ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            ToolStripDropDown.Items.Add(ctrlHost);
        }

        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            // The inner list is focused when the popup opens, so it takes keyboard input.
            if (ucTurnDropDownList_My != null)
            {
                ucTurnDropDownList_My.Focus();
            }
        }
        /// <summary>
        /// 绑定
        /// </summary>
        public void DataBind()
        {
            // Before OnLoad the inner list does not exist yet, so this does nothing and the data
            // is bound at load.
            if (ucTurnDropDownList_My != null && _list_DataSource != null)
            {
                //绑定数据
                ucTurnDropDownList_My.List_DataSouce = _list_DataSource;
                ucTurnDropDownList_My.BindData(_list_DataSource);
            }
        }
        /// <summary>
        /// 查询下拉 选中 回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucSearchDropDownList_My_SelectChange(object sender, BindCBModel cb)
        {
            // An exception from a SelectChange handler is logged and not rethrown, so the inner
            // list's callback never sees it.
            try
            {
                lb_txt.Text = cb.Name;
                _selectCB = cb;
                // The popup is closed before handlers run, so a slow handler does not leave it
                // open.
                CloseDropDown();
                if (SelectChange != null) { SelectChange(sender, cb); }
            }
            catch (Exception e)
            {
                WebApi.Log("【轮次下拉】选中改变事件失败\r\n" + e.ToString());
            }
        }
        /// <summary>
        /// 点击自定义轮次
        /// </summary>
        private void ucSearchDropDownList_My_CustomTurn()
        {
            try
            {
                if (CustomTurnClick != null)
                {
                    CustomTurnClick();
                }
            }
            catch (Exception e)
            {
                // This logs the same message text as a failed selection change.
                WebApi.Log("【轮次下拉】选中改变事件失败\r\n" + e.ToString());
            }
        }
        /// <summary>
        /// 手动设置选中下标方法
        /// </summary>
        /// <param name="id"></param>
        public void SetSelectById(string id)
        {
            // With no data source, only the id is stored, and OnLoad applies it later.
            _selectId = id;
            if (_list_DataSource != null)
            {//按数据源的小标设置   直接根据下标去查找，减少查询时间。通过id
                //强制转换下标
                int idxInt = !string.IsNullOrEmpty(id) ? int.Parse(id) : -1;
                // The index is the id plus one. For example, id "0" selects item 1, and an empty
                // id gives -1 + 1 = 0, so item 0. With 3 items, id "2" gives index 3, which fails
                // the bound check and resets the label.
                idxInt = idxInt + 1;
                // A list with one item or fewer always resets to no selection. A negative id such
                // as "-5" gives index -4, which passes this check, and then the indexer throws
                // ArgumentOutOfRangeException.
                if (_list_DataSource != null && _list_DataSource.Count > 1 && (_list_DataSource.Count - 1) >= idxInt)
                {
                    //按忽略重排时使用
                    BindCBModel cb = _list_DataSource[idxInt];
                    if (cb != null)
                    {
                        _selectCB = cb;
                        lb_txt.Text = cb.Name;
                        if (ucTurnDropDownList_My != null)
                        {
                            //轮次里的ID选中
                            ucTurnDropDownList_My.SelectId = int.Parse(cb.Id);
                        }
                    }
                    else
                    {
                        _selectCB = null;
                        lb_txt.Text = "选择轮次";
                    }
                }
                else
                {
                    _selectCB = null;
                    lb_txt.Text = "选择轮次";
                }
            }
        }
        /// <summary>
        /// Sets the look of the 150x26 control: the label sits left of a 25-wide image docked
        /// right. OnLoad later sets IsDrawText back to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // lb_txt
            // 
            this.lb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new Point(10, 4);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new Size(100, 18);
            this.lb_txt.Text = "选择轮次";
            this.lb_txt.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            //pic_close
            //
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage =
                global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = DockStyle.Right;
            this.pic_close.Font = new Font("微软雅黑", 9F, FontStyle.Regular,
                                           GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new Point(125, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new Size(25, 26);
            this.pic_close.SizeMode = PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // ucTurnDropDown
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = Color.White;
            this.ButtonBorderColor = Color.FromArgb(232, 232, 232);
            this.Controls.Add(pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = Cursors.Hand;
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular,
                                 GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.HoverColor = Color.FromArgb(102, 156, 255);
            // 
            // InnerListBox
            // 
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.BackColor = Color.Transparent;
            this.InnerListBox.Location = new Point(0, 0);
            this.InnerListBox.Margin = new Padding(0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0;
            this.IsDrawText = true;
            this.IsPureColor = true;
            this.PressColor = Color.FromArgb(102, 156, 255);
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new Size(150, 26);
            this.TextInnerPadding = new Padding(18, 0, 0, 0);
            // 
            //ToolStripDropDown
            // 
            this.ToolStripDropDown.BackColor = Color.White;
            this.ToolStripDropDown.BorderColor = Color.White;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.LayoutStyle 
                = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStripDropDown.MinimumSize 
                = new Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = Color.White;
            this.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.ToolStripDropDown.Size = new Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // 
            // ucTurnDropDown
            // 
            this.MouseEnter += new EventHandler<MouseEventArgs>(ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();
        }

        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            // On hover the border takes the highlight colour that InitializeComponent also uses
            // for HoverColor and PressColor.
            ButtonBorderColor = ColorTranslator.FromHtml("#669cff");
        }

        private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {
            // On leave the border goes back to the initial ButtonBorderColor, 232,232,232
            // (#E8E8E8).
            ButtonBorderColor = ColorTranslator.FromHtml("#E8E8E8");
        }
        protected override void Dispose(bool disposing)
        {
            // Each owned child is disposed and then nulled, so a second Dispose call skips it.
            if (disposing && ucTurnDropDownList_My != null)
            {
                this.ucTurnDropDownList_My.Dispose();
                this.ucTurnDropDownList_My = null;
            }
            if (disposing && pic_close!=null)
            {
                pic_close.Dispose();
                pic_close = null;
            }
            if (disposing && this.ucCtrl != null)
            {
                this.ucCtrl.Dispose();
                this.ucCtrl = null;
            }
            base.Dispose(disposing);
        }
    }
}
