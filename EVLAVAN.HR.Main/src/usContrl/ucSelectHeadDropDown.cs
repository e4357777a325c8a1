/*
 * A DSkin combo box that hides its own item list and instead shows a custom list of PositionHead
 * entries inside its ToolStripDropDown, with the chosen entry's name shown in an overlaid label.
 * OnLoad builds the hosted list, wraps it in a borderless UserControl inside a
 * ToolStripControlHost, and sizes everything at 42 pixels per row. DataBind and Clear rebind and
 * resize it later. A user's pick flows from the hosted list's SelectChange into this control,
 * which stores the id and object, updates the label, closes the drop-down and raises its own
 * SelectChange. SetSelect sets the same state without raising the event, and Clear and SetSelect
 * use the hosted list directly, so OnLoad must have run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DSkin;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 选择负责人
    /// </summary>
    public class ucSelectHeadDropDown : DuiComboBox
    {
        #region 控件

        /// <summary>
        /// Docked to the right to show the arrow image; nothing else here uses it besides Dispose.
        /// </summary>
        private DuiPictureBox pic_close;
        /// <summary>
        /// Created in OnLoad rather than InitializeComponent; its SelectChange is the only path by
        /// which a user's choice reaches this control.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.RecruitManagement.ucSelectHeadDropDownList ucSelectTemplDropDownList_My;

        /// <summary>
        /// 嵌入自定义控件UC
        /// </summary>
        private UserControl ucCtrl;
        #endregion

        /// <summary>
        /// Set together with _selectId by the selection handler and SetSelect, and reset to null by
        /// Clear.
        /// </summary>
        private PositionHead _selectCB;
        /// <summary>
        /// 当前选择对象
        /// </summary>
        public PositionHead SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }

        /// <summary>
        /// Either empty or "0L" counts as no selection, and the label then shows DefaultText.
        /// </summary>
        private string _selectId = string.Empty;
        /// <summary>
        /// 当前选择的Id
        /// </summary>
        public string SelectId
        {
            get { return _selectId; }
            set { _selectId = value; }
        }
        private DuiLabel lb_txt;
        private string _defaultText = string.Empty;
        /// <summary>
        /// 默认文本
        /// </summary>
        [Category("自定义属性")]
        [Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }

        /// <summary>
        /// Read only when OnLoad, DataBind or Clear runs; assigning the property alone does not
        /// rebind the hosted list.
        /// </summary>
        private List<PositionHead> _list_DataSource;
        /// <summary>
        /// 数据源
        /// </summary>
        [Description("数据源")]
        [Category("自定义属性")]
        public List<PositionHead> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }

        /// <summary>
        /// Gives the hosted list its width and starting height; once data is bound, the height
        /// becomes 42 pixels per row.
        /// </summary>
        private Size dropDownSize = new Size(138, 42);

        /// <summary>
        /// 设置下拉框大小
        /// </summary>
        public Size DropDownSize
        {
            get { return dropDownSize; }
            set { dropDownSize = value; }
        }

        #region 自定义事件
        /// <summary>
        /// 值改变委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        public delegate void SelectChangeEventHandler(object sender, PositionHead cb);

        /// <summary>
        /// 选中改变事件
        /// </summary>
        [Description("选中改变时"), Category("自定义")]
        public event SelectChangeEventHandler SelectChange;
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public ucSelectHeadDropDown()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, the hosted list and drop-down host are never built.
            if (DesignMode)
            {
                return;
            }
            // Own items and text drawing are switched off so only lb_txt shows text, and the
            // drop-down is emptied before the host is added.
            Items.Clear();
            this.AutoDrawSelecedItem = false;
            this.IsDrawText = false;
            this.ToolStripDropDown.Items.Clear();
            this.ToolStripDropDown.AutoSize = false;
            //下拉项打开时事件
            this.ToolStripDropDown.Opened += ToolStripDropDown_Opened;

            if (string.IsNullOrEmpty(_selectId) || _selectId == "0L")
            {
                lb_txt.Text = _defaultText;
            }

            //初始化自定义下拉控件
            ucSelectTemplDropDownList_My = new EVLAVAN.HR.Main.usContrl.RecruitManagement.ucSelectHeadDropDownList();
            //绑定自定义下拉控件事件
            ucSelectTemplDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;

            ucSelectTemplDropDownList_My.Size = dropDownSize;
            //放置控件的容器控件
            this.ucCtrl = new UserControl();
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.ucCtrl.Controls.Add(ucSelectTemplDropDownList_My);

            //绑定数据
            if (ucSelectTemplDropDownList_My != null && _list_DataSource != null)
            {
                ucSelectTemplDropDownList_My.BindData(_list_DataSource);
                // For 5 heads this gives 5 × 42 = 210 pixels; an empty list gives 0 here, whereas
                // DataBind uses 42.
                ucSelectTemplDropDownList_My.Height = _list_DataSource.Count * 42;
            }

            //显示自定义控件的控件
            ToolStripControlHost ToolStripCtrl = new ToolStripControlHost(ucCtrl);
            // The chained assignment zeroes margin and padding on both the host and the drop-down,
            // so the hosted list fills the drop-down edge to edge.
            ToolStripCtrl.Margin = ToolStripCtrl.Padding = this.ToolStripDropDown.Margin =
                this.ToolStripDropDown.Padding = Padding.Empty;

            ToolStripCtrl.Margin = Padding.Empty;
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;

            // Must follow the height setting above, because SetSize copies the hosted list's
            // current size.
            SetSize();
            //让控件的容器控件的位置为0 这样才能全部显示UC控件
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ToolStripDropDown.DropShadowEnabled =false;
            this.ToolStripDropDown.BorderColor = System.Drawing.ColorTranslator.FromHtml("#A829B8FF");
            this.ToolStripDropDown.Items.Add(ToolStripCtrl);
        }

        /// <summary>
        /// Minimum, maximum and actual size of the container all equal the list's size, so it
        /// cannot grow or shrink, and the drop-down is then sized to match; call after every height
        /// change.
        /// </summary>
        void SetSize()
        {
            this.ucCtrl.MinimumSize = ucSelectTemplDropDownList_My.Size;
            this.ucCtrl.MaximumSize = ucSelectTemplDropDownList_My.Size;
            this.ucCtrl.Size = ucSelectTemplDropDownList_My.Size;
            //控件大小设置为容器控件大小
            this.ToolStripDropDown.Size = ucCtrl.Size;
        }

        /// <summary>
        /// Gives the hosted list input focus each time the drop-down opens.
        /// </summary>
        void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucSelectTemplDropDownList_My != null)
            {
                ucSelectTemplDropDownList_My.Focus();
            }
        }

        /// <summary>
        /// 绑定数据并调整自定义控件高度
        /// </summary>
        public void DataBind()
        {
            if (ucSelectTemplDropDownList_My != null && _list_DataSource != null)
            {
                ucSelectTemplDropDownList_My.BindData(_list_DataSource);

                // With 3 heads the list becomes 126 pixels tall; with none it stays at one
                // 42-pixel row.
                if (_list_DataSource.Count > 0)
                {
                    ucSelectTemplDropDownList_My.Height = _list_DataSource.Count * 42;
                    SetSize();
                }
                else
                {
                    ucSelectTemplDropDownList_My.Height = 42;
                    SetSize();
                }
            }
        }

        /// <summary>
        /// 清除选择
        /// </summary>
        public void Clear()
        {
            // Resets data, selection and label to the default state without raising SelectChange.
            this._list_DataSource = new List<PositionHead>();
            _selectId = string.Empty;
            _selectCB = null;
            lb_txt.Text = _defaultText;
            ucSelectTemplDropDownList_My.BindData(_list_DataSource);
            ucSelectTemplDropDownList_My.Height = 42;
            SetSize();
        }



        /// <summary>
        /// 自定义控件选择项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        void ucSearchDropDownList_My_SelectChange(object sender, PositionHead cb)
        {
            // Any exception during selection is logged through WebApi.Log and not thrown to the
            // caller.
            try
            {
                _selectId = cb.uid.ToString();
                if (string.IsNullOrEmpty(_selectId) || _selectId == "0L")
                {
                    lb_txt.Text = _defaultText;
                }
                else
                {
                    // Strips every "-  " sequence from the nickname before display.
                    lb_txt.Text = cb.nickname.Replace("-  ", "");
                }
                _selectCB = cb;
                // The drop-down closes before subscribers are notified; the event passes on the
                // hosted list as sender.
                this.CloseDropDown();
                if (SelectChange != null)
                {
                    SelectChange(sender, cb);
                }
            }
            catch (Exception _e)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log(" 发生错误：" + _e.ToString());
            }
        }
        /// <summary>
        /// 强制设置选中项
        /// </summary>
        /// <param name="cb"></param>
        public void SetSelect(PositionHead cb)
        {
            // Also pushes the item into the hosted list's SelectItem, but does not raise
            // SelectChange.
            _selectId = cb.uid.ToString();
            this.ucSelectTemplDropDownList_My.SelectItem = cb;
            if (string.IsNullOrEmpty(_selectId) || _selectId == "0L")
            {
                lb_txt.Text = _defaultText;
            }
            else
            {
                lb_txt.Text = cb.nickname.Replace("-  ", "");
            }
            _selectCB = cb;

        }


        /// <summary>
        /// Initial layout puts lb_txt in the fill area beside pic_close; IsDrawText is set true
        /// here but OnLoad turns it off.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_close
            // 
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(130, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(25, 28);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // lb_txt
            // 
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.DesignModeCanMove = false;
            this.lb_txt.DesignModeCanResize = false;
            this.lb_txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_txt.Font = new System.Drawing.Font("PingFangSC-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_txt.Location = new System.Drawing.Point(0, 0);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(130, 28);
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // ucSelectHeadDropDown
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BaseColor = System.Drawing.Color.Transparent;
            this.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.ButtonBorderWidth = 0;
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("PingFangSC-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.HoverColor = System.Drawing.Color.Transparent;
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.IsPureColor = true;
            this.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.PressColor = System.Drawing.Color.Transparent;
            this.Radius = 2;
            this.ShowArrow = false;
            this.ShowButtonBorder = false;
            this.Size = new System.Drawing.Size(80, 20);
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
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        /// <summary>
        /// Wired in InitializeComponent but has an empty body.
        /// </summary>
        void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the child controls this class creates and nulls each field, so a repeated call
        /// skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && pic_close != null)
            {
                pic_close.Dispose();
                pic_close = null;
            }

            if (disposing && ucSelectTemplDropDownList_My != null)
            {
                ucSelectTemplDropDownList_My.Dispose();
                ucSelectTemplDropDownList_My = null;
            }

            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }

            base.Dispose(disposing);
        }
    }
}
