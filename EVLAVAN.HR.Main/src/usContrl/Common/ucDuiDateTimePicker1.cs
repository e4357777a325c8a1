/*
 * A date picker built on a DSkin combo box: its drop-down holds either a single-date calendar or a
 * two-date range selector. Which one is used depends on SelectMaxDay, and that choice is made only
 * once, in OnLoad. Selection handlers write the formatted result into Text, close the drop-down
 * and raise SelectTimeClick. IsDateTime and the mouse handlers restyle the control by checking
 * whether Text parses as a date. Range, format and mode properties should be set before OnLoad,
 * because the child controls are created there and only then receive the stored values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    ///     日期选择
    /// </summary>
    public class ucDuiDateTimePicker1 : DSkin.DirectUI.DuiComboBox
    {
        private DSkin.DirectUI.DuiPictureBox pic;
        private ucCalanderTimeNew monthCalendar1;
        private ucSelectTime ucSelectTime1;
        private UserControl ucCtrl;
        /// <summary>
        /// Backing delegate for SelectTimeClick. It is invoked by both selection handlers and by
        /// the clear handler.
        /// </summary>
        private SelectTimeEventHandler onSelectTime;

        #region 属性
        [Description("选中时间后"), Category("自定义")]
        public event SelectTimeEventHandler SelectTimeClick
        {
            add { onSelectTime += value; }
            remove { onSelectTime -= value; }
        }
        private DateTime _selectDateTime; //选中的时间
        /// <summary>
        /// 选中的时间
        /// </summary>
        public DateTime SelectDateTime
        {
            get { return _selectDateTime; }
            set
            {
                // Only a changed value does anything. Before OnLoad, monthCalendar1 is still null,
                // so the value is just stored, and OnLoad later passes it to the calendar's
                // constructor.
                if (_selectDateTime != value)
                {
                    _selectDateTime = value;
                    if (monthCalendar1 != null && monthCalendar1._smCalendar != null)
                    {
                        monthCalendar1._smCalendar.BindData(_selectDateTime);
                    }
                    if (_isShowDateTime)
                    {
                        // Uses the default ToString, not _dateTimeFormat, so the shown text also
                        // carries the time part.
                        Text = _selectDateTime.ToString();
                        IsDateTime();
                    }
                }
            }
        }

        /// <summary>
        /// A value above 1 switches OnLoad to range mode; 1 or less gives the single-date calendar.
        /// It is read only in OnLoad, so changing it afterwards has no effect.
        /// </summary>
        private int _selectMaxDay; //能选择的天数

        /// <summary>
        /// 能选择的天数
        /// </summary>
        public int SelectMaxDay
        {
            get { return _selectMaxDay; }
            set { _selectMaxDay = value; }
        }

        private SelectionRange _selectionRange; //选中的时间范围

        /// <summary>
        /// 选中的时间范围
        /// </summary>
        public SelectionRange SelectionRange
        {
            get { return _selectionRange; }
            set
            {
                _selectionRange = value;
                // Until OnLoad has created ucSelectTime1 in range mode, the range is only stored;
                // OnLoad copies it across at that point.
                if (_selectionRange != null && ucSelectTime1 != null)
                {
                    ucSelectTime1.Begin_Time = _selectionRange.Start;
                    ucSelectTime1.End_Time = _selectionRange.End;
                    if (_isShowDateTime)
                    {
                        // The range is shown as the start and end dates, each formatted with
                        // _dateTimeFormat and joined by "——".
                        Text = _selectionRange.Start.ToString(_dateTimeFormat) + "——" + _selectionRange.End.ToString(_dateTimeFormat);
                        IsDateTime();
                    }
                }
            }
        }

        private bool _isShowDateTime; //显示选择的时间
        /// <summary>
        /// 显示选择的时间
        /// </summary>
        public bool IsShowDateTime
        {
            get { return _isShowDateTime; }
            set { _isShowDateTime = value; }
        }
        private bool _isShowPbImg; //显示左则图标
        /// <summary>
        /// 显示左则图标
        /// </summary>
        public bool IsShowPbImg
        {
            get { return _isShowPbImg; }
            set { _isShowPbImg = value; }
        }
        /// <summary>
        /// Used by the selection handlers and the range text. The constructor defaults it to
        /// year-month-day.
        /// </summary>
        private string _dateTimeFormat; //显示的时间格式
        /// <summary>
        /// 显示的时间格式
        /// </summary>
        public string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            set { _dateTimeFormat = value; }
        }

        /// <summary>
        /// Written into Text when the selection is cleared. It is never set by default, so a clear
        /// assigns null to Text unless this has been given a value.
        /// </summary>
        private string _defaultText; //显示默认值
        /// <summary>
        /// 显示默认值
        /// </summary>
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }

        private bool _isShowShortTime; //时间不带小时\天
        /// <summary>
        /// 时间不带小时\天
        /// </summary>
        public bool IsShowShortTime
        {
            get { return _isShowShortTime; }
            set { _isShowShortTime = value; }
        }
        private int colorType;
        /// <summary>
        /// 日程类型颜色
        /// </summary>
        [Category("自定义"), Description("日程类型颜色")]
        public int ColorType
        {
            get { return colorType; }
            set { colorType = value; }
        }
        #endregion

        /// <summary>
        /// The defaults are set before InitializeComponent. That method sets Text to the
        /// placeholder prompt and uses the default 30-pixel left padding, which is sized for the
        /// icon.
        /// </summary>
        public ucDuiDateTimePicker1()
        {
            _selectMaxDay = 1;
            _isShowDateTime = true;
            _isShowPbImg = true;
            _dateTimeFormat = "yyyy-MM-dd";
            _isShowShortTime = true;

            InitializeComponent();
            IsDrawText = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            #region 初始化值

            // Clears any list items and drop-down entries, so the hosted calendar or range
            // selector becomes the only drop-down item.
            Items.Clear();
            AutoDrawSelecedItem = true;
            ToolStripDropDown.Items.Clear();

            // This only sets the starting icon visibility and the text padding. The IsDateTime
            // call at the end of OnLoad then sets pic.Visible again from whether Text parses.
            if (_isShowPbImg)
            {
                pic.Visible = true;
                TextAlign = ContentAlignment.MiddleLeft;
                TextInnerPadding = new Padding(30, 0, 0, 0);
            }
            else
            {
                pic.Visible = false;
                TextAlign = ContentAlignment.MiddleCenter;
                TextInnerPadding = new Padding(0, 0, 0, 0);
            }
            if (_selectMaxDay > 1)
            {
                #region 选择2个时间
                ucSelectTime1 = new ucSelectTime();
                // Both events are routed to handlers in this class. The selection event uses the
                // ucSelectTime1_OnSelectTimeClick overload that matches this delegate type.
                ucSelectTime1.OnSelectTimeClick += new ucSelectTime.OnSelectTimeClickEventHandler(ucSelectTime1_OnSelectTimeClick);
                ucSelectTime1.OnClearClick += new ucSelectTime.OnClearClickEventHandler(ucSelectTime1_OnClearClick);
                ToolStripControlHost item = new ToolStripControlHost(ucSelectTime1);
                ToolStripDropDown.Items.Add(item);
                ToolStripDropDown.Padding = new Padding(1, 0, 0, 0);

                if (_selectionRange != null)
                {
                    ucSelectTime1.Begin_Time = _selectionRange.Start;
                    ucSelectTime1.End_Time = _selectionRange.End;
                    if (_isShowDateTime)
                    {
                        Text = _selectionRange.Start.ToString(_dateTimeFormat) + "——" + _selectionRange.End.ToString(_dateTimeFormat);
                        IsDateTime();
                    }
                }
                #endregion
            }
            else
            {
                #region 只选一个时间
                // Catches an unset value. default(DateTime) has year 1, which is below the
                // DateTimePicker minimum year, so the calendar opens at now plus 30 minutes
                // instead.
                if (_selectDateTime.Year < DateTimePicker.MinimumDateTime.Year)
                {
                    _selectDateTime = DateTime.Now.AddMinutes(30);
                }
                monthCalendar1 = new ucCalanderTimeNew(_selectDateTime);
                monthCalendar1.ColorType = colorType;
                // The SelectTimeEventHandler delegate binds to the DateEventArgs overload of
                // ucSelectTime1_OnSelectTimeClick.
                monthCalendar1.SelectTimeClick += new SelectTimeEventHandler(ucSelectTime1_OnSelectTimeClick);
                ucCtrl = new UserControl();
                ucCtrl.BorderStyle = BorderStyle.None;
                ucCtrl.Controls.Add(monthCalendar1);
                ToolStripControlHost item = new ToolStripControlHost(ucCtrl);

                // The chained assignment clears the padding and margin on the drop-down and on the
                // item. The next line then gives the item a right margin of -2.
                ToolStripDropDown.Padding = ToolStripDropDown.Margin = item.Padding = item.Margin = Padding.Empty;
                (item).Margin = new Padding(0, 0, -2, 0);
                ToolStripDropDown.BackColor = Color.White;
                ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
                ToolStripDropDown.Size = ucCtrl.Size;
                ToolStripDropDown.DropShadowEnabled = true;
                ToolStripDropDown.BorderColor = ColorTranslator.FromHtml("#D9D9D9");
                ToolStripDropDown.Items.Add(item);
                // Only single-date mode subscribes Closing, so ToolStripDropDown_Closing can
                // assume monthCalendar1 exists.
                ToolStripDropDown.Closing += new ToolStripDropDownClosingEventHandler(ToolStripDropDown_Closing);
                #endregion
            }
            IsDateTime();
            #endregion
        }

        #region 函数

        /// <summary>
        /// 选择时间(单个时间)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSelectTime1_OnSelectTimeClick(object sender, DateEventArgs e)
        {
            // Unlike the range handler, this handler does not update _selectDateTime. The chosen
            // value reaches callers only through the event arguments.
            if (_isShowDateTime)
            {
                Text = e.SelectedDateTime.ToString(_dateTimeFormat);
                IsDateTime();
            }
            IsDrawText = true;
            ToolStripDropDown.Hide();
            if (onSelectTime != null)
            {
                onSelectTime(sender, e);
            }
        }
        /// <summary>
        /// Styles the control by whether the whole Text parses as a date. If it does, the icon is
        /// hidden and the text is blue; if not, for example the placeholder prompt, the icon is
        /// shown and the text is grey.
        /// </summary>
        private void IsDateTime()
        {
            DateTime date;
            if (DateTime.TryParse(Text, out date))
            {
                pic.Visible = false;
                ForeColor = ColorTranslator.FromHtml("#4c89fb");
            }
            else
            {
                pic.Visible = true;
                ForeColor = ColorTranslator.FromHtml("#424242");
            }
        }
        /// <summary>
        /// 清除时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSelectTime1_OnClearClick(object sender, EventArgs e)
        {
            // Sets the text back to DefaultText and closes the drop-down. _selectDateTime and
            // _selectionRange are left unchanged.
            Text = _defaultText;
            IsDrawText = true;
            ToolStripDropDown.Hide();
            if (onSelectTime != null)
            {
                // Listeners receive the current time with a null SelectionRange, and the null
                // range is how a clear can be told apart from a selection.
                DateEventArgs dateEventArgs = new DateEventArgs();
                dateEventArgs.SelectedDateTime = DateTime.Now;
                dateEventArgs.SelectionRange = null;

                onSelectTime(sender, dateEventArgs);
            }
            IsDateTime();
        }

        public void ClearTime()
        {
            // Runs the same path as the clear button, with a null sender and null arguments. The
            // handler reads neither, so this is fine.
            ucSelectTime1_OnClearClick(null, null);
        }

        /// <summary>
        /// 选择2个时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSelectTime1_OnSelectTimeClick(object sender, DateRangeEventArgs e)
        {
            if (_isShowDateTime)
            {
                Text = e.Start.ToString(_dateTimeFormat) + "——" + e.End.ToString(_dateTimeFormat);
                IsDateTime();
            }
            // Stores the range and sets _selectDateTime to its start. This writes the fields
            // directly, bypassing the property setters, so Text is not reformatted a second time.
            SelectionRange selectionRange = new SelectionRange(e.Start, e.End);
            _selectionRange = selectionRange;
            _selectDateTime = e.Start;
            IsDrawText = true;
            ToolStripDropDown.Hide();
            if (onSelectTime != null)
            {
                DateEventArgs dateEventArgs = new DateEventArgs();
                dateEventArgs.SelectedDateTime = _selectDateTime;
                dateEventArgs.SelectionRange = _selectionRange;

                onSelectTime(sender, dateEventArgs);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.pic = new DSkin.DirectUI.DuiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.AutoSize = false;
            this.pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_hov;
            this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic.DesignModeCanMove = false;
            this.pic.DesignModeCanResize = false;
            this.pic.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic.Images = null;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(37, 26);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic.Virtualization = true;
            // 
            // ucDuiDateTimePicker
            // 
            this.AdaptImage = false;
            this.AutoSize = true;
            this.BaseColor = System.Drawing.Color.Transparent;
            this.ButtonBorderColor = System.Drawing.Color.Empty;
            this.ButtonBorderWidth = 0;
            this.Controls.Add(this.pic);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanResize = false;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.IsPureColor = true;
            this.PressColor = System.Drawing.Color.Transparent;
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(90, 24);
            this.Text = "请选择时间";
            this.TextInnerPadding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucDuiDateTimePicker_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucDuiDateTimePicker_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();
        }

        /// <summary>
        /// Hover feedback for the handlers registered in InitializeComponent. A date-like Text
        /// turns grey; any other Text is underlined instead.
        /// </summary>
        private void ucDuiDateTimePicker_MouseEnter(object sender, MouseEventArgs e)
        {
            DateTime date;
            if (DateTime.TryParse(Text, out date))
            {
                ForeColor = ColorTranslator.FromHtml("#424242");
            }
            else
            {
                Font = new Font("微软雅黑", 12f, FontStyle.Underline, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Undoes MouseEnter: parseable Text goes back to blue and anything else gets the regular
        /// font again. If Text changes while the pointer is over the control, the restore takes the
        /// other branch.
        /// </summary>
        private void ucDuiDateTimePicker_MouseLeave(object sender, EventArgs e)
        {
            DateTime date;
            if (DateTime.TryParse(Text, out date))
            {
                ForeColor = ColorTranslator.FromHtml("#4c89fb");
            }
            else
            {
                Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// Disposes the child controls that this class created and sets each field to null, so a
        /// repeated Dispose skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }
            if (disposing && pic != null)
            {
                pic.Dispose();
                pic = null;
            }
            if (disposing && monthCalendar1 != null)
            {
                monthCalendar1.Dispose();
                monthCalendar1 = null;
            }
            if (disposing && ucSelectTime1 != null)
            {
                ucSelectTime1.Dispose();
                ucSelectTime1 = null;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// When the picker's drop-down closes, this also closes the calendar's inner time
        /// drop-down, so it is not left open on its own.
        /// </summary>
        private void ToolStripDropDown_Closing(object obj, ToolStripDropDownClosingEventArgs ee)
        {
            if (monthCalendar1._smCalendar != null && monthCalendar1._smCalendar.timeDropDown != null)
                monthCalendar1._smCalendar.timeDropDown.Close();
        }
    }
}
