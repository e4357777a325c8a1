/*
 * Turns a skinned combo box into a company picker whose drop-down hosts a ucCompanyDropDownList
 * instead of the base item list. The list is built in OnLoad, so a data source or id set before
 * load is applied there; DataBind rebinds it later. Picks made in the list travel back through
 * ucSearchDropDownList_My_SelectChange, which updates the label, stores the choice, closes the
 * drop-down and raises SelectChange. The chosen text is drawn by lb_txt, not by the base control.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using System.ComponentModel;
using EVLAVAN.HR.Main.Properties;
using DSkin.Controls;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucCompanyDropDown : DuiComboBox
    {
        /// <summary>
        /// Right-docked arrow image only; no click handler is attached in this class.
        /// </summary>
        DuiPictureBox pic_close;

        ucCompanyDropDownList ucCompanyDropDownList_My = null;
        /// <summary>
        /// Host panel placed in the drop-down; it owns the list control as its child.
        /// </summary>
        UserControl ucCtrl = null;

        private EVLAVAN.HR.Main.Model.BindCBModel _selectCB = null;
        public EVLAVAN.HR.Main.Model.BindCBModel SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }
        /// <summary>
        /// Empty means nothing chosen; SetSelectById fills it even when no match is found.
        /// </summary>
        private string _selectId = "";
        private DuiLabel lb_txt;
        private string _defaultText = "";
        [Browsable(true), Category("自定义属性"), Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }
        private List<EVLAVAN.HR.Main.Model.BindCBModel> _list_DataSource = null;
        [Browsable(true), Category("自定义属性"), Description("数据源")]
        public List<EVLAVAN.HR.Main.Model.BindCBModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }

        #region "事件"

        /// <summary>
        /// 选中改变时
        /// </summary>
        [Browsable(true), Category("自定义"), Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 添加公司
        /// </summary>
        [Browsable(true), Description("添加公司")]
        public event AddCompanyClickEventHandler AddCompanyClick;
        public delegate void SelectChangeEventHandler(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb);

        public delegate void AddCompanyClickEventHandler();

        #endregion "事件"

        public ucCompanyDropDown()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so no drop-down is built at design time.
            if (this.DesignMode)
                return;
            base.Items.Clear();
            base.AutoDrawSelecedItem = false;
            // Base text drawing is turned off so only lb_txt shows the selection; the designer
            // sets it true, so this must run after InitializeComponent.
            this.IsDrawText = false;
            base.ToolStripDropDown.Items.Clear();
            base.ToolStripDropDown.AutoSize = false;
            base.ToolStripDropDown.Opened += ToolStripDropDown_Opened;

            // The default text shows only while no entry has been selected; a selection made
            // before load keeps whatever text it set.
            if (string.IsNullOrEmpty(_selectId) || this._selectCB == null)
            {
                this.lb_txt.Text = this._defaultText;
            }

            this.ucCompanyDropDownList_My = new ucCompanyDropDownList();
            this.ucCompanyDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
            this.ucCompanyDropDownList_My.AddCompanyClick += ucCompanyDropDownList_My_AddCompanyClick;
            // Width is copied once at load; SizeChanged resizes only the label, so the list keeps
            // this width.
            this.ucCompanyDropDownList_My.Width = this.Width;

            this.ucCtrl = new UserControl();
            this.ucCtrl.BorderStyle = BorderStyle.None;
            this.ucCtrl.Controls.Add(this.ucCompanyDropDownList_My);
            if (this.ucCompanyDropDownList_My != null && this._list_DataSource != null)
            {
                this.ucCompanyDropDownList_My.List_DataSouce = this._list_DataSource;
                this.ucCompanyDropDownList_My.BindData(this._list_DataSource);
                // An id stored by SetSelectById before load reaches the list here, after binding,
                // so the list can mark it.
                if (this._selectId != string.Empty)
                {
                    this.ucCompanyDropDownList_My.SelectId = this._selectId;
                }
            }

            ToolStripControlHost tool = new ToolStripControlHost(this.ucCtrl);
            // Zeroes margin and padding on both host and drop-down so the drop-down can be sized
            // exactly to the panel.
            tool.Margin = tool.Padding = this.ToolStripDropDown.Margin = this.ToolStripDropDown.Padding = System.Windows.Forms.Padding.Empty;
            tool.Margin = System.Windows.Forms.Padding.Empty;
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            // Locking minimum and maximum to the list's size stops the panel from stretching or
            // shrinking inside the host.
            this.ucCtrl.Size = this.ucCompanyDropDownList_My.Size;
            this.ucCtrl.MinimumSize = ucCtrl.Size;
            this.ucCtrl.MaximumSize = ucCtrl.Size;
            this.ucCtrl.Location = Point.Empty;
            this.ucCtrl.BorderStyle = BorderStyle.None;
            this.ToolStripDropDown.Size = ucCtrl.Size;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            base.ToolStripDropDown.Items.Add(tool);

        }

        void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            // Focus moves to the list each time the drop-down opens.
            if (this.ucCompanyDropDownList_My != null)
                this.ucCompanyDropDownList_My.Focus();
        }

        public void DataBind()
        {
            // Before OnLoad the list is still null, so this does nothing; OnLoad binds instead.
            // The current selection is not reapplied here.
            if (this.ucCompanyDropDownList_My != null && this._list_DataSource != null)
            {
                this.ucCompanyDropDownList_My.List_DataSouce = this._list_DataSource;
                this.ucCompanyDropDownList_My.BindData(this._list_DataSource);
            }
        }

        #region "事件"

        void ucSearchDropDownList_My_SelectChange(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb)
        {
            try
            {
                // Label reads OtherName, Name, each followed by a dash, e.g. "Acme" and "Sales"
                // give "Acme-Sales-".
                this.lb_txt.Text = cb.OtherName + "-" + cb.Name + "-";
                this._selectCB = cb;
                // The drop-down closes before SelectChange is raised, so subscribers run with it
                // already shut.
                this.CloseDropDown();
                if (SelectChange != null)
                {
                    this.SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a SelectChange subscriber, is logged and
                // swallowed.
                WebApi.Log("select异常：" + ex.ToString());
            }

        }

        private void ucCompanyDropDownList_My_AddCompanyClick()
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
                // Exceptions from AddCompanyClick subscribers are logged and not rethrown.
                WebApi.Log("select异常：" + ex.ToString());
            }
        }

        public void SetSelectById(int source_id)
        {
            // The id is kept as a string, e.g. 42 becomes "42", and matched against BindCBModel.Id
            // by string equality; it stays stored even if the list is null or has no match.
            this._selectId = source_id.ToString();
            if (this._list_DataSource != null)
            {
                EVLAVAN.HR.Main.Model.BindCBModel find = this._list_DataSource.Find((k) => k.Id == source_id.ToString());
                if (find != null)
                {
                    // On a match the choice, label and list selection change together; no
                    // SelectChange event is raised.
                    this._selectCB = find;
                    this._selectId = find.Id;
                    this.lb_txt.Text = find.OtherName + "-" + find.Name + "-";
                    if (this.ucCompanyDropDownList_My != null)
                    {
                        this.ucCompanyDropDownList_My.SelectId = find.Id;
                    }
                }
            }
        }

        /// <summary>
        /// SelectCB is cleared here along with the id and the label.
        /// </summary>
        public void CleaarSelect()
        {
            this._selectId = string.Empty;
            this._selectCB = null;
            this.lb_txt.Text = this._defaultText;
            if (this.ucCompanyDropDownList_My != null)
            {
                // Keeps the list's own marked item in step with the cleared state.
                this.ucCompanyDropDownList_My.SelectId = string.Empty;
            }
        }

        #endregion "事件"



        /// <summary>
        /// Designer layout: a 200 by 26 control with the label at x 10 and the arrow docked right.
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
            this.pic_close.Name = "";
            this.pic_close.Size = new System.Drawing.Size(25, 26);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // lb_txt
            // 
            this.lb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new System.Drawing.Point(10, 4);
            this.lb_txt.Name = "";
            this.lb_txt.Size = new System.Drawing.Size(165, 18);
            this.lb_txt.Text = "Label";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // ucCompanyDropDown
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.HoverColor = System.Drawing.Color.FromArgb(102, 156, 255);
            // 
            // ucCompanyDropDown.InnerListBox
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
            this.PressColor = System.Drawing.Color.FromArgb(102, 156, 255);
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
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.ucCompanyDropDown_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover border colour matches HoverColor set in InitializeComponent.
            this.ButtonBorderColor = ColorTranslator.FromHtml("#669cff");
        }

        private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {
            // Restores the resting border colour set in InitializeComponent.
            this.ButtonBorderColor = ColorTranslator.FromHtml("#e8e8e8");
        }

        private void ucCompanyDropDown_SizeChanged(object sender, EventArgs e)
        {
            // Label width follows the control, e.g. a width of 200 gives 168, leaving room for the
            // arrow image on the right.
            this.lb_txt.Size = new Size(this.Width - 32, this.lb_txt.Height);
        }

        protected override void Dispose(bool disposing)
        {
            // Each owned control is disposed and its field nulled, so a second Dispose call skips
            // it.
            if (disposing && this.ucCompanyDropDownList_My != null)
            {
                this.ucCompanyDropDownList_My.Dispose();
                this.ucCompanyDropDownList_My = null;
            }
            if (disposing && this.pic_close != null)
            {
                this.pic_close.Dispose();
                this.pic_close = null;
            }
            if (disposing && ucCtrl != null)
            {
                this.ucCtrl.Dispose();
                this.ucCtrl = null;
            }
            base.Dispose(disposing);
        }


    }


}
