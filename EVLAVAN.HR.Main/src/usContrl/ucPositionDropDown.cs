/*
 * Shows a job title choice in its own label and hosts a custom position list inside the combo
 * box's drop-down, in place of the base combo items. OnLoad builds the list, wraps it in a plain
 * UserControl and a ToolStripControlHost, and sizes the drop-down to fit. Opening the drop-down
 * makes the list bind its data. The list's select and clear events update the label, close the
 * drop-down and are passed on through SelectChange. The label shows DefaultText in grey when
 * nothing is chosen, and dark text once a job title with a positive departmentId is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Controls.QQMail;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.Model;
namespace EVLAVAN.HR.Main.usContrl
{
    public class ucPositionDropDown : DuiComboBox
    {
        public delegate void SelectChangeEventHandler(object sender, JobTitle cb);
        public delegate void AddClickEventHandler();

        /// <summary>
        /// Docked at the right edge and drawing the drop-down image; ShowArrow is set false in
        /// InitializeComponent, so this picture is what appears there.
        /// </summary>
        DuiPictureBox pic_close;
        /// <summary>
        /// Created in OnLoad and set to null in Dispose, so every handler that uses it checks for
        /// null first.
        /// </summary>
        ucPositionDropDownList ucPositionDropDownList_My;
        /// <summary>
        /// Holds the position list at a fixed size so the ToolStripControlHost can place it in the
        /// drop-down.
        /// </summary>
        private System.Windows.Forms.UserControl ucCtrl;


        /// <summary>
        /// Starts as an empty JobTitle, so SelectCB is non-null until ClearSelect sets it to null.
        /// </summary>
        JobTitle _selectCB = new JobTitle();
       
        /// <summary>
        /// An empty value tells OnLoad to show the default text.
        /// </summary>
        string _selectId = string.Empty;

        DuiLabel lb_txt;


        /// <summary>
        /// 下拉项
        /// </summary>
        public JobTitle SelectCB
        {
            get
            {
                return _selectCB;
            }
            set
            {
                // Only acts on a different reference, so assigning the same object again does not
                // refresh the label.
                if (_selectCB != value)
                {
                    this._selectCB = value;
                    string s = string.Empty;
                    // A job title with departmentId 0 or less is shown as the grey placeholder,
                    // the same as null.
                    if (null != _selectCB && _selectCB.departmentId>0)
                    {

                        this._selectId = this._selectCB.id.ToString();
                        this.lb_txt.ForeColor = Color.FromArgb(51, 51, 51);

                        // For example, name "Sales" with an empty department displays
                        // "Sales-不限部门".
                        this.lb_txt.Text = _selectCB.name + "-" + (string.IsNullOrEmpty(_selectCB.department) ? "不限部门" : _selectCB.department);
                    }
                    else
                    {
                        this.lb_txt.Text = _defaultText;
                        this.lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
                    }
                }
            }
        }

        /// <summary>
        /// Used as the placeholder text; the mouse-leave handler also compares the label text with
        /// it to choose the colour.
        /// </summary>
        string _defaultText = string.Empty;
        /// <summary>
        /// 默认文本
        /// </summary>
        [Category("自定义属性")]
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
        /// Read only by the null check in DataBind.
        /// </summary>
        List<ChannelAccountModel> _list_DataSource;
        /// <summary>
        /// 数据源
        /// </summary>
        [Description("数据源")]
        [Category("自定义属性")]
        public List<ChannelAccountModel> List_DataSource
        {
            get { return _list_DataSource; }
            set
            {
                _list_DataSource = value;
            }
        }

        /// <summary>
        /// 选中改变时
        /// </summary>
        [Description("选中改变时")]
        [Category("自定义")]
        public event SelectChangeEventHandler SelectChange;

        /// <summary>
        /// 添加
        /// </summary>
        [Description("添加")]
        public event AddClickEventHandler AddClick;

        /// <summary>
        /// 初始化
        /// </summary>
        public ucPositionDropDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer so the popup list is not built at design time.
            if (this.DesignMode)
                return;

            base.Items.Clear();

            // Turns off the base control's own text drawing, so only lb_txt shows the selection.
            this.AutoDrawSelecedItem = false;
            this.IsDrawText = false;

            this.ToolStripDropDown.Items.Clear();

            this.ToolStripDropDown.AutoSize = false;

            this.ToolStripDropDown.Opened += ToolStripDropDown_Opened;

            // A value set through SelectCB before load is kept; otherwise the placeholder is
            // shown.
            if (string.IsNullOrEmpty(this._selectId))
            {
                this.lb_txt.Text = this._defaultText;
            }

            this.ucPositionDropDownList_My = new ucPositionDropDownList();

            this.ucPositionDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
            this.ucPositionDropDownList_My.ClearClick += ucSearchDropDownList_My_ClearClick;

            this.ucCtrl = new System.Windows.Forms.UserControl();
            this.ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ucCtrl.Controls.Add(this.ucPositionDropDownList_My);
            // Passes the current selection to the list before the popup is first opened.
            this.ucPositionDropDownList_My.Job = this.SelectCB;
            System.Windows.Forms.ToolStripControlHost toolstrip_host = new System.Windows.Forms.ToolStripControlHost(ucCtrl);
            this.ToolStripDropDown.Margin = this.ToolStripDropDown.Padding = this.Margin = System.Windows.Forms.Padding.Empty;
            toolstrip_host.Padding = toolstrip_host.Margin = this.Margin = System.Windows.Forms.Padding.Empty;

            // Copied before ucCtrl's sizes are set below, so this takes ucCtrl's minimum size as
            // it was at that point.
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            // Fixes the host to the list's size at load time; if the list is resized later, the
            // host does not follow.
            ucCtrl.Size = ucPositionDropDownList_My.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            this.ucCtrl.Location = Point.Empty;
            this.ucCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ToolStripDropDown.Size = this.ucCtrl.Size;

            this.ToolStripDropDown.DropShadowEnabled = false;
            // Overrides the white border set in InitializeComponent.
            this.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            this.ToolStripDropDown.Items.Add(toolstrip_host);
        }

        /// <summary>
        /// Data is bound each time the drop-down opens, not at load, and focus then moves into the
        /// list.
        /// </summary>
        private void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (null != ucPositionDropDownList_My)
            {
                ucPositionDropDownList_My.ThreadDataBind();
                ucPositionDropDownList_My.Focus();
            }
            
        }

        public void DataBind()
        {
            if (null != this.ucPositionDropDownList_My && null != this._list_DataSource)
            {
            }
        }

        /// <summary>
        /// Sets only the label text, with no fallback for an empty department; SelectCB and the
        /// label colour stay as they were. Any exception is logged through WebApi.Log and not
        /// rethrown.
        /// </summary>
        void ucSearchDropDownList_My_SelectChange(object sender, JobTitle cb)
        {
            try
            {
                string s = string.Empty;
                this.lb_txt.Text = cb.name + "-" + cb.department;
                base.CloseDropDown();
                if(null != this.SelectChange)
                {
                    this.SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("职位查询框选择改变事件有错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// Resets this control through ClearSelect, then passes on the JobTitle the list supplied
        /// through SelectChange.
        /// </summary>
        void ucSearchDropDownList_My_ClearClick(object sender, JobTitle cb)
        {
            try
            {
                this.ClearSelect();
                base.CloseDropDown();
                if (null != this.SelectChange)
                {
                    this.SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("职位查询框清空事件有错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// Raises AddClick and closes the drop-down, but only when there is a subscriber.
        /// </summary>
        void ucMailTemplateDropDownList_My_AddTemplClick()
        {
            try
            {
                if (null != this.AddClick)
                {
                    this.AddClick();
                    base.CloseDropDown();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("邮件模板下拉框添加模板事件有错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 清空内容
        /// </summary>
        public void ClearSelect()
        {
            // Resets the id, SelectCB and the label.
            this._selectId = string.Empty;
            // After this, SelectCB returns null, so callers reading it must handle null.
            this._selectCB = null;
            this.lb_txt.Text = this._defaultText;
            this.lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
            
            if (null != ucPositionDropDownList_My)
            {
                // Clears the list's own selection so that reopening the popup shows nothing
                // selected.
                if(null != ucPositionDropDownList_My.ucPosition_select)
                {
                    ucPositionDropDownList_My.ucPosition_select.ClearSelectItem();
                }
                ucPositionDropDownList_My.SelectId = string.Empty;
            }
        }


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
            this.lb_txt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lb_txt.Location = new System.Drawing.Point(9, 4);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(170, 18);
            this.lb_txt.Text = "请选择";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            // 
            // ucPositionDropDown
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
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover highlight: a blue border and blue label text.
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#669CFF");
            this.lb_txt.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#E8E8E8");
            // The colour is chosen by comparing the label text with the default text, so a label
            // that matches the placeholder reverts to grey.
            if ((this.lb_txt).Text == _defaultText)
            {
                (this.lb_txt).ForeColor = Color.FromArgb(187, 187, 187);
            }
            else
            {
                (this.lb_txt).ForeColor = Color.FromArgb(51, 51, 51);
            }
        }

        /// <summary>
        /// Releases the list, the picture and the host, and sets each to null so a second call
        /// skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && null != ucPositionDropDownList_My)
            {
                ucPositionDropDownList_My.Dispose();
                ucPositionDropDownList_My = null;
            }
            if (disposing && null != pic_close)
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
