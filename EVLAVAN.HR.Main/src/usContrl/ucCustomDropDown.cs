/*
 * Replaces the combo box's built-in list with a ucCustomDropDownList hosted in its
 * ToolStripDropDown, and shows the current choice in lb_txt rather than the combo's own drawn
 * text. Callers set DefaultText and List_DataSource and may call SetSelectById; OnLoad then builds
 * the popup, binds the data and passes any stored id to the list. When an item is picked, the
 * label and SelectCB are updated and the popup is closed before SelectChange is raised, and the
 * list's add request is passed on as AddClick. _selectCB and _selectId hold the selection shared
 * by OnLoad, SetSelectById and CleaarSelect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucCustomDropDown : DSkin.DirectUI.DuiComboBox
    {
        private DSkin.DirectUI.DuiPictureBox pic_close;
        private EVLAVAN.HR.Main.usContrl.RecruitManagement.ucCustomDropDownList ucCustomDropDownList_My;
        private System.Windows.Forms.UserControl ucCtrl;
        private EVLAVAN.HR.Main.Model.BindCBModel _selectCB = null;
        /// <summary>
        /// Holds the requested id as text even when no item has matched yet, so OnLoad can hand it
        /// to the list once the list is bound; empty means nothing is requested.
        /// </summary>
        private string _selectId = string.Empty;
        /// <summary>
        /// Setting this directly changes neither lb_txt nor the list's highlighted row; use
        /// SetSelectById for that.
        /// </summary>
        public EVLAVAN.HR.Main.Model.BindCBModel SelectCB { get => _selectCB; set => _selectCB = value; }

        private DSkin.DirectUI.DuiLabel lb_txt;
        private string _defaultText = string.Empty;
        [System.ComponentModel.Category("自定义属性")]
        [Description("默认文本")]
        public string DefaultText
        {
            get
            {
                return _defaultText;
            }
            set
            {
                _defaultText = value;
            }
        }
        /// <summary>
        /// The setter only stores the list; binding happens in OnLoad, or in DataBind once the
        /// control has loaded.
        /// </summary>
        private List<BindCBModel> _list_DataSource = null;
        [System.ComponentModel.Category("自定义属性")]
        [Description("数据源")]
        public List<BindCBModel> List_DataSource
        {
            get
            {
                return _list_DataSource;
            }
            set
            {
                _list_DataSource = value;
            }
        }

        [Description("选中改变时")]
        [Category("自定义")]
        public event SelectChangeEventHandler SelectChange;
        [Description("添加")]
        public event AddClickEventHandler AddClick;

        public ucCustomDropDown()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips building the popup in the designer, so ucCustomDropDownList_My stays null
            // there and every later null check falls through.
            if (base.DesignMode == true) return;
            // The base items are cleared and its text drawing is turned off so that only lb_txt
            // and the hosted list are visible.
            this.Items.Clear();//清除集合
            this.AutoDrawSelecedItem = false;//已选择项目改变时是否自动绘制

            this.IsDrawText = false;//搜索框接管主体绘图

            //不显示默认的dropdown
            this.ToolStripDropDown.Items.Clear();
            this.ToolStripDropDown.AutoSize = false;
            this.ToolStripDropDown.Opened += ToolStripDropDown_Opened;
            // A preselected id keeps the label text that SetSelectById already wrote; the prompt
            // text is shown only when no item has been matched.
            if (string.IsNullOrEmpty(_selectId) || _selectCB == null)
            {
                lb_txt.Text = this._defaultText;
            }
            this.ucCustomDropDownList_My = new ucCustomDropDownList();
            this.ucCustomDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
            this.ucCustomDropDownList_My.AddClick += ucCustomDropDownList_My_AddClick;
            // The width is copied once at load, so a later resize of this control does not widen
            // the popup.
            this.ucCustomDropDownList_My.Width = this.Width;
            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ucCtrl.Controls.Add(this.ucCustomDropDownList_My);
            if (this.ucCustomDropDownList_My != null && _list_DataSource != null)
            {
                this.ucCustomDropDownList_My.List_DataSouce = _list_DataSource;
                this.ucCustomDropDownList_My.BindData(_list_DataSource);
                // The id is only passed on once data is bound, since the list needs the items in
                // order to select one.
                if (_selectId != string.Empty)
                {
                    this.ucCustomDropDownList_My.SelectId = _selectId;
                }
            }
            ToolStripControlHost host = new ToolStripControlHost(ucCtrl);
            // The popup, the host control and the list are sized to the list's own size, with min
            // and max both fixed, so the host cannot stretch or shrink the list.
            this.ToolStripDropDown.Margin = this.ToolStripDropDown.Padding = this.Margin = this.Padding = System.Windows.Forms.Padding.Empty;
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            ucCtrl.Size = ucCustomDropDownList_My.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = System.Drawing.Point.Empty;
            ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ToolStripDropDown.Size = ucCtrl.Size;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            this.ToolStripDropDown.Items.Add(host);
        }
        /// <summary>
        /// Gives the hosted list the input focus each time the popup opens.
        /// </summary>
        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (this.ucCustomDropDownList_My != null)
            {
                this.ucCustomDropDownList_My.Focus();
            }
        }

        /// <summary>
        /// Rebinds after List_DataSource has been replaced; before OnLoad the list does not exist
        /// and nothing happens. The stored selection is not reapplied here.
        /// </summary>
        public void DataBind()
        {
            if (this.ucCustomDropDownList_My != null && _list_DataSource != null)
            {
                ucCustomDropDownList_My.List_DataSouce = _list_DataSource;
                this.ucCustomDropDownList_My.BindData(_list_DataSource);

            }
        }
        /// <summary>
        /// 选中的下拉模型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucSearchDropDownList_My_SelectChange(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb)
        {
            try
            {
                this.lb_txt.Text = cb.Name;
                _selectCB = cb;
                // The popup is closed before subscribers run; any exception they throw is caught
                // below and only logged.
                CloseDropDown();
                if (SelectChange != null)
                {
                    SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("HR.Main.usContrl.ucCustomDropDown(ucSearchDropDownList_My_SelectChange)\r\n：" + ex.ToString());
            }
        }


        /// <summary>
        /// Forwards the list's add request; a subscriber's exception is logged rather than passed
        /// on.
        /// </summary>
        private void ucCustomDropDownList_My_AddClick()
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
                WebApi.Log("HR.Main.usContrl.ucCustomDropDown(ucCustomDropDownList_My_AddClick)\r\n：" + ex.ToString());
            }
        }

        public void SetSelectById(int source_id)
        {
            // The id is kept even when no item matches, e.g. id 5 with no item "5" leaves
            // _selectId "5", SelectCB unchanged and the label as it was.
            this._selectId = source_id.ToString();
            if (_list_DataSource != null)
            {
                // Items are matched by comparing the string form of the id, so Id must hold the
                // plain decimal text, like "5".
                BindCBModel _cb = _list_DataSource.Find(k => k.Id == source_id.ToString());
                if (_cb != null)
                {
                    _selectCB = _cb;
                    this._selectId = _cb.Id;
                    this.lb_txt.Text = _cb.Name;
                    if (this.ucCustomDropDownList_My != null)
                    {
                        this.ucCustomDropDownList_My.SelectId = _cb.Id;
                    }
                }
            }
        }
        /// <summary>
        /// 清除选中行
        /// </summary>
        public void CleaarSelect()
        {
            // SelectCB is reset here along with the label going back to the prompt.
            this._selectCB = null;
            this._selectId = string.Empty;
            // Puts back the prompt text, matching what OnLoad shows when nothing is selected.
            this.lb_txt.Text = this._defaultText;
            if (this.ucCustomDropDownList_My != null)
            {
                this.ucCustomDropDownList_My.SelectId = string.Empty;
            }
        }

        /// <summary>
        /// 设计器生成的代码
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
            this.pic_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lb_txt.Font = new System.Drawing.Font("microsoft yahei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_txt.Location = new System.Drawing.Point(10, 4);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(165, 18);
            this.lb_txt.Text = "1111111111111111111111111111111";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // ucCustomDropDown
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("microsoft yahei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.ucCustomDropDown_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#C7E5F7");


        }

        private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#e8e8e8");
        }

        private void ucCustomDropDown_SizeChanged(object sender, EventArgs e)
        {
            // Fills the space between the label's left edge and the arrow image: the designer size
            // 200 minus X 10 minus 25 gives 165.
            lb_txt.Width = this.Width - lb_txt.Location.X - pic_close.Width;
        }

        /// <summary>
        /// The hosted list is disposed before the UserControl that contains it, and each field is
        /// nulled so a repeated call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.pic_close != null)
            {
                this.pic_close.Dispose();
                this.pic_close = null;
            }
            if (disposing && this.ucCustomDropDownList_My != null)
            {
                this.ucCustomDropDownList_My.Dispose();
                this.ucCustomDropDownList_My = null;
            }
            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }
            base.Dispose(disposing);
        }

        public delegate void AddClickEventHandler();
        public delegate void SelectChangeEventHandler(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb);
    }
}
