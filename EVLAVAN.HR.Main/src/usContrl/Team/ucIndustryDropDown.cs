/*
 * A combo-style control that hides the base combo box's own items and text and shows a custom list
 * control inside its drop-down. OnLoad (skipped in design mode) wraps ucIndustryDropDownList in a
 * plain UserControl, hosts that in a ToolStripControlHost and sizes the drop-down to match; later
 * size changes of the list are copied onto the host and the drop-down. Picks made in the list,
 * SetValue and DataBind all go through one handler, which writes the name and id onto dSk_lbltxt,
 * closes the drop-down and raises SelectChange. List_DataSource must be set before load, or
 * DataBind called after it, for the list to be filled.
 */
using System;
using EVLAVAN.HR._2haoZP.Common;
using DSkin.DirectUI;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl.Team
{
    public class ucIndustryDropDown : DuiComboBox
    {
        /// <summary>
        /// Created in OnLoad, so it is null before load and after Dispose; members check for null
        /// before using it.
        /// </summary>
        ucIndustryDropDownList ucIndustryDropDownList;
        /// <summary>
        /// Created in the constructor as the single child of the ToolStripControlHost; OnLoad and
        /// the SizeChanged handler pin its minimum, maximum and size to the list's size.
        /// </summary>
        UserControl ucCtrl;

        /// <summary>
        /// Raised only after the label is updated and the drop-down is closed; sender is the list
        /// control for user picks, the caller's sender for SetValue, and this control for DataBind.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);
        [Category("自定义")]
        [Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;

        /// <summary>
        /// 是否手动选择
        /// </summary>
        public bool isManaulSelect;

        /// <summary>
        /// The setter only stores the list; it is bound to the drop-down in OnLoad or DataBind.
        /// </summary>
        private List<BindCBModel> _list_DataSource;
        [Description("数据源"), Category("自定义属性")]
        public List<BindCBModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }

        private int _height;
        /// <summary>
        /// Before load the value is only stored, and OnLoad reads it; after load it resizes the
        /// list at once.
        /// </summary>
        public int height
        {
            get { return _height; }
            set
            {
                _height = value;
                if (ucIndustryDropDownList != null)
                    ucIndustryDropDownList.Height = _height;
            }
        }

        private string _defalutText;
        public string DefalutText
        {
            get { return _defalutText; }
            set
            {
                _defalutText = value;
                // A null or empty value leaves the label's current text unchanged.
                if (!string.IsNullOrEmpty(_defalutText))
                    dSk_lbltxt.Text = _defalutText;
            }
        }


        private System.Drawing.Color _defalutTextColor;
        public System.Drawing.Color DefalutTextColor//类的属性
        {
            get { return _defalutTextColor; }
            set
            {
                _defalutTextColor = value;
                dSk_lbltxt.ForeColor = _defalutTextColor;
            }
        }


        private System.Drawing.Color _checkTextColor;
        /// <summary>
        /// This and DefalutTextColor both write the label's ForeColor, so the last one set shows
        /// until a selection resets it to the check colour.
        /// </summary>
        public System.Drawing.Color CheckTextColor//类的属性
        {
            get { return _checkTextColor; }
            set
            {
                _checkTextColor = value;
                dSk_lbltxt.ForeColor = _checkTextColor;
            }
        }

        public ucIndustryDropDown()
        {
            ucCtrl = new UserControl();
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) { return; }//设计器模式不过

            // Clearing base items and turning off base text drawing leaves dSk_lbltxt as the only
            // text shown.
            base.Items.Clear();
            this.AutoDrawSelecedItem = false;
            this.IsDrawText = false;
            this.ToolStripDropDown.Items.Clear();
            this.ToolStripDropDown.AutoSize = false;
            this.ToolStripDropDown.Opened += ToolStripDropDown_Opened;

            #region 下拉列表控件
            ucIndustryDropDownList = new ucIndustryDropDownList();
            ucIndustryDropDownList.SelectChange += ucIndustryDropDownList_SelectChange;
            ucIndustryDropDownList.SizeChanged += ucIndustryDropDownList_SizeChanged;//当CbList尺寸改变时改变Ctrl的尺寸

            // The list takes the control's width at load time, 410 from InitializeComponent unless
            // it was resized.
            ucIndustryDropDownList.Width = this.Width;
            ucIndustryDropDownList.Height = height;
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(ucIndustryDropDownList);


            if (ucIndustryDropDownList != null && _list_DataSource != null)
            {
                ucIndustryDropDownList.List_DataSouce = _list_DataSource;
                ucIndustryDropDownList.BindData(_list_DataSource);
            }

            #endregion

            #region 添加一个容器控件承载一个工具条
            ToolStripControlHost toolStip = new ToolStripControlHost(ucCtrl);
            // The chained assignment zeroes padding and margins on both the drop-down and the
            // host, so the host fills the drop-down without gaps.
            this.ToolStripDropDown.Margin = this.ToolStripDropDown.Padding = toolStip.Padding = toolStip.Margin = Padding.Empty;
            toolStip.Margin = Padding.Empty;
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            // The host's minimum and maximum are pinned to the list's size, so the drop-down
            // cannot stretch or shrink it.
            ucCtrl.Size = ucIndustryDropDownList.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = BorderStyle.None;
            this.ToolStripDropDown.Size = ucCtrl.Size;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);

            this.ToolStripDropDown.Items.Add(toolStip);

            #endregion
        }


        /// <summary>
        /// 自定数据方法
        /// </summary>
        public void DataBind()
        {
            if (ucIndustryDropDownList != null && _list_DataSource != null)
            {
                ucIndustryDropDownList.List_DataSouce = _list_DataSource;
                ucIndustryDropDownList.BindData(_list_DataSource);
            }

            // A value is preselected only when exactly one item has is_default == 1; with zero or
            // two defaults, nothing is selected.
            if (_list_DataSource != null && _list_DataSource.Count(s => s.is_default == 1) == 1)
            {
                var model = _list_DataSource.Find(s => s.is_default == 1);
                SetValue(this, model);
            }
        }

        /// <summary>
        /// Routing through the handler means a selection made in code also closes the drop-down and
        /// raises SelectChange.
        /// </summary>
        public void SetValue(object sender, BindCBModel cb)
        {
            ucIndustryDropDownList_SelectChange(sender, cb);
        }

        /// <summary>
        /// A null cb throws at cb.Name, which is caught and logged; the colour change has already
        /// happened and SelectChange is not raised.
        /// </summary>
        void ucIndustryDropDownList_SelectChange(object sender, BindCBModel cb)
        {
            try
            {
                //包括对text的操作
                dSk_lbltxt.ForeColor = this._checkTextColor;
                dSk_lbltxt.Text = cb.Name;
                dSk_lbltxt.Tag = cb.Id;
                this.CloseDropDown();

                //引发SelectChange事件
                if (SelectChange != null)
                    SelectChange(sender, cb);
            }
            catch (Exception ex)
            {
                WebApi.Log("填充我管理下的员工时" + ex.ToString());
            }
        }

        /// <summary>
        /// Size is set after both bounds equal the list's size, so the old bounds cannot clamp it.
        /// </summary>
        private void ucIndustryDropDownList_SizeChanged(object sender, EventArgs e)
        {
            if (ucCtrl != null)
            {
                ucCtrl.MinimumSize = ucIndustryDropDownList.Size;
                ucCtrl.MaximumSize = ucIndustryDropDownList.Size;
                ucCtrl.Size = ucIndustryDropDownList.Size;
                if (this.ToolStripDropDown != null)
                {
                    this.ToolStripDropDown.MinimumSize = ucIndustryDropDownList.Size;
                    this.ToolStripDropDown.Size = ucIndustryDropDownList.Size;
                }
            }
        }

        /// <summary>
        /// Focusing the list on open sends keyboard input to it rather than to the combo.
        /// </summary>
        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucIndustryDropDownList != null)
            {
                ucIndustryDropDownList.Focus();
            }
        }

        private void ucIndustryDropDown_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml("#00a1f5");//改变下拉框边框颜色以及分割线的颜色
        }

        /// <summary>
        /// This restores the border colour set in InitializeComponent (232, 232, 232).
        /// </summary>
        private void ucIndustryDropDown_MouseLeave(object sender, EventArgs e)
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml("#E8E8E8");//改变下拉框边框颜色以及分割线的颜色
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The list and its host are disposed here and nulled, so the null checks in the other
            // handlers skip them afterwards.
            if (disposing && ucIndustryDropDownList != null)
            {
                ucIndustryDropDownList.Dispose();
                ucIndustryDropDownList = null;
            }
            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DSkin.DirectUI.DuiPictureBox pic_close;
        /// <summary>
        /// Shows the selected item's Name and keeps its Id in Tag.
        /// </summary>
        public DSkin.DirectUI.DuiLabel dSk_lbltxt;

        private void InitializeComponent()
        {
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.dSk_lbltxt = new DSkin.DirectUI.DuiLabel();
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
            this.pic_close.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(385, 0);
            this.pic_close.Name = "";
            this.pic_close.Size = new System.Drawing.Size(25, 36);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // dSk_lbltxt
            // 
            this.dSk_lbltxt.AutoEllipsis = true;
            this.dSk_lbltxt.DesignModeCanMove = false;
            this.dSk_lbltxt.DesignModeCanResize = false;
            this.dSk_lbltxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSk_lbltxt.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_lbltxt.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSk_lbltxt.Location = new System.Drawing.Point(10, 0);
            this.dSk_lbltxt.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSk_lbltxt.Name = "";
            this.dSk_lbltxt.Size = new System.Drawing.Size(375, 36);
            this.dSk_lbltxt.Text = "";
            this.dSk_lbltxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_lbltxt.Virtualization = true;
            // 
            // ucIndustryDropDown
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.dSk_lbltxt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.HoverColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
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
            this.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.PressColor = System.Drawing.Color.Transparent;
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(410, 36);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // 
            // 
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
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucIndustryDropDown_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucIndustryDropDown_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();
        }

        #endregion
    }
}
