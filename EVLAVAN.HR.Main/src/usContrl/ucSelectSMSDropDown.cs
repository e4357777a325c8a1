/*
 * A skinned combo box that hides its own item list and text, and shows a short-message template
 * list control inside its ToolStripDropDown, with the chosen name drawn by the overlaid label
 * lb_txt. Callers set List_DataSource, DefaultText and DropDownSize before OnLoad, or call
 * DataBind later. A pick in the hosted list reaches ucSearchDropDownList_My_SelectChange, which
 * stores the model and id, updates the label, closes the popup and re-raises SelectChange.
 * _selectId is the shared state behind label colour and default text. The hosted list exists only
 * after OnLoad outside design mode, so calls made earlier update only the fields and label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using DSkin.Controls;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 下拉框(短信模板下拉框)
    /// </summary>
    public class ucSelectSMSDropDown : DuiComboBox
    {
        private DuiPictureBox pic_close;
        private EVLAVAN.HR.Main.usContrl.RecruitManagement.ucSelectSMSDropDownList ucSelectTemplDropDownList_My;
        /// <summary>
        /// Plain container for the template list; ToolStripControlHost in OnLoad wraps this control
        /// rather than the list itself.
        /// </summary>
        UserControl ucCtrl = null;

        EVLAVAN.HR.Main.Model.BindCBModel _selectCB;

        /// <summary>
        /// 选择对象
        /// </summary>
        public EVLAVAN.HR.Main.Model.BindCBModel SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }

        /// <summary>
        /// Empty means no selection: SetForeColor then uses the placeholder grey, and OnLoad shows
        /// DefaultText and pushes no id into the hosted list.
        /// </summary>
        string _selectId = string.Empty;
        string _defaultText = string.Empty;

        /// <summary>
        /// 默认文本
        /// </summary>
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }

        System.Collections.Generic.List<EVLAVAN.HR.Main.Model.BindCBModel> _list_DataSource;

        /// <summary>
        /// 数据源
        /// </summary>
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.Description("数据源")]
        public System.Collections.Generic.List<EVLAVAN.HR.Main.Model.BindCBModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }

        /// <summary>
        /// Applies only when List_DataSource is null at load; otherwise SetDropDown replaces the
        /// list size with the combo width and a height derived from the item count.
        /// </summary>
        System.Drawing.Size dropDownSize = new System.Drawing.Size(350, 145);

        /// <summary>
        /// 下拉框列表尺寸
        /// </summary>
        public System.Drawing.Size DropDownSize
        {
            get { return dropDownSize; }
            set { dropDownSize = value; }
        }


        /// <summary>
        /// 委托
        /// </summary>
        /// <param name="sender"></param>
        public delegate void SelectChangeEventHandler(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb);


        /// <summary>
        /// 选中改变时
        /// </summary>
        [System.ComponentModel.Category("自定义")]
        [System.ComponentModel.Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucSelectSMSDropDown()
        {
            InitializeComponent();
        }

        DuiLabel lb_txt;


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
            }
            else
            {
                // The base items and text drawing are switched off so that only lb_txt shows the
                // selection and the popup holds only the hosted control.
                this.Items.Clear();//隐藏原来items
                this.AutoDrawSelecedItem = false;
                this.IsDrawText = false;

                ToolStripDropDown.Items.Clear();
                ToolStripDropDown.AutoSize = false;
                ToolStripDropDown.Opened += new EventHandler(ToolStripDropDown_Opened);

                // An id set earlier by SetSelectById keeps its label, so the default text is shown
                // only when nothing was selected before load.
                if (string.IsNullOrEmpty(_selectId))
                {
                    lb_txt.Text = _defaultText;
                    SetForeColor();
                }

                //选择短信模板的下拉列表控件
                ucSelectTemplDropDownList_My = new EVLAVAN.HR.Main.usContrl.RecruitManagement.ucSelectSMSDropDownList();
                ucSelectTemplDropDownList_My.SelectChange += new EVLAVAN.HR.Main.usContrl.RecruitManagement.ucSelectSMSDropDownList.SelectChangeEventHandler(ucSearchDropDownList_My_SelectChange);
                ucSelectTemplDropDownList_My.Size = this.dropDownSize;

                ucCtrl = new UserControl();
                ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;

                ucCtrl.Controls.Add(ucSelectTemplDropDownList_My);
                // Data is bound here only if the source was assigned before load; otherwise
                // DataBind must be called afterwards.
                if (ucSelectTemplDropDownList_My != null && _list_DataSource != null)
                {
                    SetDropDown();
                    ucSelectTemplDropDownList_My.List_DataSouce = _list_DataSource;
                    ucSelectTemplDropDownList_My.BindData(_list_DataSource);
                    if (_selectId != string.Empty)
                    {
                        ucSelectTemplDropDownList_My.SelectId = _selectId;
                    }
                }

                ToolStripControlHost host = new ToolStripControlHost(ucCtrl);
                ToolStripDropDown.Padding = ToolStripDropDown.Margin = host.Padding = host.Margin = System.Windows.Forms.Padding.Empty;
                host.Margin = System.Windows.Forms.Padding.Empty;

                ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
                // The container's minimum and maximum are both pinned to the list's size, and the
                // popup is sized to match, so the drop-down opens exactly as large as the list.
                ucCtrl.Size = ucSelectTemplDropDownList_My.Size;
                ucCtrl.MinimumSize = ucCtrl.Size;
                ucCtrl.MaximumSize = ucCtrl.Size;
                ucCtrl.Location = System.Drawing.Point.Empty;
                ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
                ToolStripDropDown.Size = ucCtrl.Size;
                ToolStripDropDown.DropShadowEnabled = false;//去阴影
                ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
               
                this.ToolStripDropDown.Items.Add(host);
            }
        }


        void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucSelectTemplDropDownList_My != null)//弹出的时候自动获取焦点
            {
                ucSelectTemplDropDownList_My.Focus();
            }
        }


        private void SetDropDown()
        {
             // Height is 32 pixels per item plus 40, or 145 when there are no items, capped to 296
             // once it exceeds 300. For example, 3 items give 136, 8 give 296, and 9 give 328,
             // which becomes 296.
             int height = _list_DataSource != null && _list_DataSource.Count * 32 > 0 ? (_list_DataSource.Count * 32 + 40) : 145;
             height = height > 300 ? 296 : height;

             ucSelectTemplDropDownList_My.Size = new System.Drawing.Size(this.Width,height);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void DataBind()
        {
            // Before OnLoad the hosted list is still null, so this does nothing; OnLoad later
            // binds the same source.
            if (ucSelectTemplDropDownList_My != null && _list_DataSource != null)
            {
                SetDropDown();
                ucSelectTemplDropDownList_My.List_DataSouce = _list_DataSource;

                ucSelectTemplDropDownList_My.BindData(_list_DataSource);
            }
        }


        /// <summary>
        /// 下拉框选择改变
        /// </summary>
        private void ucSearchDropDownList_My_SelectChange(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb)
        {
            // Any exception, including a null cb or one thrown by a SelectChange subscriber, is
            // logged through WebApi.Log and not rethrown to the list control.
            try
            {
                lb_txt.Text = cb.Name;
                _selectCB = cb;
                _selectId = cb.Id;
                SetForeColor();
                // The popup closes before subscribers run, so handlers see a closed drop-down with
                // SelectCB already updated.
                CloseDropDown();//选中后关闭下拉框
                if (SelectChange != null)
                {
                    SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("选中短信模板出现异常:" + ex.ToString());
            }
        }


      

        /// <summary>
        /// 根据id设置选中项
        /// </summary>
        /// <param name="source_id"></param>
        public void SetSelectById(int source_id)
        {
            // -1 keeps the previous id. Any other id is stored even when the list does not contain
            // it; the label and SelectCB then stay unchanged, but OnLoad will still pass the id to
            // the hosted list.
            if (source_id != -1) _selectId = source_id.ToString();
            if (_list_DataSource != null)
            {
                // Ids are compared as strings, so the int is converted to text, for example 7
                // matches Id "7".
                EVLAVAN.HR.Main.Model.BindCBModel model = _list_DataSource.Find(k => k.Id == source_id.ToString());
                if (model != null)
                {
                    _selectCB = model;
                    _selectId = model.Id;
                    lb_txt.Text = model.Name;
                    SetForeColor();
                    if (ucSelectTemplDropDownList_My != null)
                    {
                        ucSelectTemplDropDownList_My.SelectId = model.Id;
                    }
                }
            }
        }

        /// <summary>
        /// 清空选择
        /// </summary>
        public void CleaarSelect()
        {
            // Resets to the placeholder state without raising SelectChange.
            _selectId = string.Empty;
            _selectCB = null;
            lb_txt.Text = _defaultText;
            SetForeColor();
            if (ucSelectTemplDropDownList_My != null)
            {
                ucSelectTemplDropDownList_My.SelectId = string.Empty;
            }
        }

        /// <summary>
        /// Disabled always wins with #a6a6a6. When enabled, the label is light grey (187) while no
        /// id is stored, and dark (51) once one is.
        /// </summary>
        private void SetForeColor()
        {
            if (this.Enabled)
            {
                if (string.IsNullOrEmpty(_selectId))
                {
                    lb_txt.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
                }
                else
                {
                    lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                }
            }
            else
            {
                lb_txt.ForeColor = System.Drawing.ColorTranslator.FromHtml("#a6a6a6");
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Re-evaluated here because the colour depends on Enabled as well as on _selectId.
            SetForeColor();
        }

        /// <summary>
        /// Builds the label over the left side and the 25-pixel arrow image docked right, on a
        /// 300×26 control, and wires the hover and resize handlers.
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
            this.pic_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(275, 0);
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
            this.lb_txt.DesignModeCanSelect = false;
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new System.Drawing.Point(9, 4);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(267, 18);
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // ucSelectSMSDropDown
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
            // InnerListBox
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
            this.Size = new System.Drawing.Size(300, 26);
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
            this.SizeChanged += new System.EventHandler(this.ucSelectSMSDropDown_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        private void ucConditionFolderDropUp_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hover darkens the button border slightly; MouseLeave restores the designer value
            // #e8e8e8.
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#d9d9d9");
        }

        private void ucConditionFolderDropUp_MouseLeave(object sender, System.EventArgs e)
        {
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#e8e8e8");
        }

        private void ucSelectSMSDropDown_SizeChanged(object sender, EventArgs e)
        {
            // The label keeps its height and is 32 pixels narrower than the control, leaving room
            // for its left offset and the arrow image; for the default width of 300 this gives
            // 268.
            this.lb_txt.Size = new System.Drawing.Size(this.Width - 32, this.lb_txt.Height);
        }

        /// <summary>
        /// These child controls are disposed when disposing (not from the finalizer); each field is set to
        /// null so a repeated Dispose call skips it.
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
            // Base disposal runs last, after the hosted list and its container have been released.
            base.Dispose(disposing);
        }
    }
}
