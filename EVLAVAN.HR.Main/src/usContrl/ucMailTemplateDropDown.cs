/*
 * A combo-box-derived control that shows the chosen mail template's name in its own label. Its
 * drop-down hosts a separate template list control in place of the base item list. On load,
 * outside design mode, it builds that list, wraps it in a plain UserControl inside a
 * ToolStripControlHost, and pins the drop-down to the list's size. A pick in the list updates the
 * label and the stored model, closes the drop-down, and is passed on as SelectChange; the list's
 * add-template click is passed on as AddTemplClick. An id and data source set before load are
 * pushed into the list by OnLoad, and SetSelectById and CleaarSelect keep label, stored model and
 * list selection in step.
 */
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucMailTemplateDropDown : DuiComboBox
    {
        #region pic_close
        private DuiPictureBox pic_close;

        #region 数据源

        /// <summary>
        /// Created only in OnLoad, so it is null before load; every method that touches it outside
        /// OnLoad checks for null first.
        /// </summary>
        private ucMailTemplateDropDownList ucMailTemplateDropDownList_My;
        #endregion

        /// <summary>
        /// Holds the list inside the drop-down; its size is pinned to the list's size at load.
        /// </summary>
        private System.Windows.Forms.UserControl ucCtrl;

        /// <summary>
        /// 选择值或NULL
        /// </summary>
        private BindCBModel _selectCB;
        /// <summary>
        /// 选择值或NULL
        /// </summary>
        public BindCBModel SelectCB
        {
            get { return _selectCB; }
            // Assigning here only stores the model; the label, _selectId and the list's selection
            // stay as they were, unlike SetSelectById.
            set { _selectCB = value; }
        }
        /// <summary>
        /// 被选中的Id
        /// </summary>
        private string _selectId = string.Empty;
        /// <summary>
        /// 文字显示框
        /// </summary>
        private DuiLabel lb_txt;
        /// <summary>
        /// 默认文本
        /// </summary>
        private string _defaultText = string.Empty;

        /// <summary>
        /// 默认文本
        /// </summary>
        [Category("自定义属性")]
        [Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            // The label takes this text only in OnLoad when no id is selected and in CleaarSelect,
            // so a change after load shows only after the next clear.
            set { _defaultText = value; }
        }


        /// <summary>
        /// 数据源
        /// </summary>
        /// 
        [Description("数据源")]
        [Category("自定义属性")]
        public List<BindCBModel> List_DataSource
        {
            get { return _list_DataSource; }
            // Setting this does not rebind; OnLoad binds whatever is set by then, and after load
            // DataBind must be called.
            set { _list_DataSource = value; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        private List<BindCBModel> _list_DataSource;

        /// <summary>
        /// 变量选择改变触发的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);

        /// <summary>
        /// 值改变后触发的事件
        /// </summary>
        [Description("选中改变时"), Category("自定义")]
        public event SelectChangeEventHandler SelectChange;



        public delegate void AddTemplClickEventHandler();

        /// <summary>
        /// 单击添加模板事件
        /// </summary>
        [Description("添加模板")]
        public event AddTemplClickEventHandler AddTemplClick;

        public ucMailTemplateDropDown()
        {
            InitializeComponent();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returning here skips building the list, so the designer shows only the label and the
            // arrow picture.
            if (DesignMode)
                return;
            // Base items are cleared and base text drawing is turned off so lb_txt is the only
            // text shown.
            Items.Clear();
            AutoDrawSelecedItem = false;
            IsDrawText = false;
            // Emptied so the hosted list added at the end is the drop-down's only item.
            ToolStripDropDown.Items.Clear();
            ToolStripDropDown.AutoSize = false;
            ToolStripDropDown.Opened += ToolStripDropDown_Opened;
            // A non-empty id leaves whatever the label already shows.
            if (String.IsNullOrEmpty(_selectId))
            {
                lb_txt.Text = _defaultText;
            }
            ucMailTemplateDropDownList_My = new ucMailTemplateDropDownList();
            ucMailTemplateDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
            ucMailTemplateDropDownList_My.AddTemplClick += ucMailTemplateDropDownList_My_AddTemplClick;
            // Uses the combo's width at load; later resizes change only the label, not the list.
            ucMailTemplateDropDownList_My.Width = this.Width;
            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(ucMailTemplateDropDownList_My);
            if (ucMailTemplateDropDownList_My != null && _list_DataSource != null)
            {
                // Binding happens only if a data source was set before load.
                ucMailTemplateDropDownList_My.List_DataSouce = _list_DataSource;
                ucMailTemplateDropDownList_My.BindData(_list_DataSource);

                // Set after binding so the list can mark the item among the bound data.
                if (_selectId != string.Empty)
                {
                    ucMailTemplateDropDownList_My.SelectId = _selectId;
                }
            }
            ToolStripControlHost tsControl = new ToolStripControlHost(ucCtrl);
            // Zero margins and paddings let the host fill the drop-down with no gap.
            tsControl.Margin = tsControl.Padding = ToolStripDropDown.Margin = ToolStripDropDown.Padding = Padding.Empty;
            ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            ucCtrl.Size = ucMailTemplateDropDownList_My.Size;
            // Minimum and maximum equal the list's size, so the host cannot grow or shrink, and
            // the drop-down below takes the same size.
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = BorderStyle.None;
            ToolStripDropDown.Size = ucCtrl.Size;
            ToolStripDropDown.DropShadowEnabled = false;
            // Replaces the white border set in InitializeComponent.
            this.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            this.ToolStripDropDown.Items.Add(tsControl);
        }

        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucMailTemplateDropDownList_My != null)
            {
                // Moves focus into the list each time the drop-down opens.
                ucMailTemplateDropDownList_My.Focus();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void DataBind()
        {
            // Before load this does nothing, and it does not re-apply _selectId to the list.
            if (ucMailTemplateDropDownList_My != null && _list_DataSource != null)
            {
                ucMailTemplateDropDownList_My.List_DataSouce = _list_DataSource;
                ucMailTemplateDropDownList_My.BindData(_list_DataSource);
            }
        }
        /// <summary>
        /// 搜索下拉框选中改变
        /// </summary>
        /// <param name="cb"></param>
        private void ucSearchDropDownList_My_SelectChange(object sender, BindCBModel cb)
        {
            try
            {
                // A null cb throws here; the catch logs it, so nothing is stored, closed or
                // raised.
                this.lb_txt.Text = cb.Name;
                _selectCB = cb;
                // The drop-down is closed before subscribers run; exceptions from subscribers are
                // logged rather than passed to the caller.
                CloseDropDown();
                if (SelectChange != null)
                {
                    SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMailTemplateDropDown.cs中的方法ucSearchDropDownList_My_SelectChange抛出异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// 添加模板
        /// </summary>
        private void ucMailTemplateDropDownList_My_AddTemplClick()
        {
            try
            {
                if (AddTemplClick != null)
                {
                    // Exceptions thrown by the subscriber are caught and logged below.
                    AddTemplClick();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMailTemplateDropDown.cs中的方法ucMailTemplateDropDownList_My_AddTemplClick抛出异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// 选中项在数据源中的序号（-1 为未选）；设置时选中该项并引发 SelectChange
        /// </summary>
        public int SelectedIndex
        {
            // Gives -1 when there is no data source, no selection, or a selected model not in the
            // current list. Example: with three items and the second chosen, this gives 1.
            get { return _list_DataSource == null || _selectCB == null ? -1 : _list_DataSource.IndexOf(_selectCB); }
            set
            {
                // Out-of-range values are ignored. A valid one goes through the same path as a
                // pick in the list, so the drop-down closes and SelectChange fires with this as
                // sender.
                if (_list_DataSource != null && value >= 0 && value < _list_DataSource.Count)
                {
                    _selectId = _list_DataSource[value].Id;
                    ucSearchDropDownList_My_SelectChange(this, _list_DataSource[value]);
                }
            }
        }

        /// <summary>
        /// 设置选中项
        /// </summary>
        /// <param name="source_id"></param>
        public void SetSelectById(int source_id)
        {
            // The id is stored even with no match or no data source, so OnLoad can later push it
            // into the list; SelectChange is never raised here.
            this._selectId = source_id.ToString();

            if (_list_DataSource != null)
            {
                // Ids are compared as decimal strings, e.g. 12 matches an item whose Id is "12".
                var matched = _list_DataSource.Find(k => k.Id == source_id.ToString());
                if (matched != null)
                {
                    _selectCB = matched;
                    _selectId = matched.Id;
                    this.lb_txt.Text = matched.Name;
                    if (ucMailTemplateDropDownList_My != null)
                    {
                        ucMailTemplateDropDownList_My.SelectId = matched.Id;
                    }
                }
            }
        }


        /// <summary>
        /// Clears the id and the list's selection and shows the default text again. SelectCB gets
        /// a null value and SelectChange is not raised.
        /// </summary>
        public void CleaarSelect()
        {
            this._selectId = string.Empty;
            this._selectCB = null;
            this.lb_txt.Text = this._defaultText;
            if (ucMailTemplateDropDownList_My != null)
            {
                ucMailTemplateDropDownList_My.SelectId = string.Empty;
            }
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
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
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(175, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(25, 26);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // lb_txt
            // 
            this.lb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new System.Drawing.Point(10, 4);
            this.lb_txt.Name = "label1";
            this.lb_txt.Size = new System.Drawing.Size(160, 18);
            this.lb_txt.Text = "全部";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // ucMailTemplateDropDown
            //
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.HoverColor = System.Drawing.Color.FromArgb(102, 156, 255);
            // 
            // iListBox1
            // 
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
            this.PressColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(200, 26);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ToolStripDropDown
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
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();
            this.SizeChanged += new System.EventHandler(this.ucMailTemplateDropDown_SizeChanged);
        }

        #endregion

        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucConditionFolderDropUp_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hover border colour; it is reset on leave.
            ButtonBorderColor = ColorTranslator.FromHtml("#599fff");
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucConditionFolderDropUp_MouseLeave(object sender, System.EventArgs e)
        {
            // Same colour as the (232, 232, 232) set in InitializeComponent.
            ButtonBorderColor = ColorTranslator.FromHtml("#e8e8e8");
        }

        /// <summary>
        /// 改变条件框大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMailTemplateDropDown_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the label clear of the arrow picture; at the default width 200 the label
            // becomes 168 wide.
            lb_txt.Size = new Size(this.Width - 32, lb_txt.Height);
        }

        protected override void Dispose(bool disposing)
        {
            // The list and its host live in the drop-down, not in this control's Controls, so they
            // are disposed here; nulling the fields makes later null checks skip them.
            if (disposing && ucMailTemplateDropDownList_My != null)
            {
                ucMailTemplateDropDownList_My.Dispose();
                ucMailTemplateDropDownList_My = null;
            }
            if (disposing && pic_close != null)
            {
                pic_close.Dispose();
                pic_close = null;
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
