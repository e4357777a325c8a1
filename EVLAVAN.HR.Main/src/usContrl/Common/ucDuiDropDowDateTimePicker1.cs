/*
 * A drop-down date-and-time picker built on a DSkin combo box. Its face shows the chosen value as
 * formatted text, with an optional icon on the left, and its drop-down hosts a ucCalanderTimeNew
 * calendar. The calendar is created only in OnLoad, seeded with SelectDateTime, ScheduleId and
 * ColorType, wrapped in a UserControl and added to the drop-down through a ToolStripControlHost.
 * When the calendar raises SelectTimeClick, the picker formats the value, stores it, hides the
 * drop-down and re-raises the event to its own subscribers. SetStyle and the mouse handlers keep
 * colors and icons in step with the Enabled and hover states.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Common;
using EVLAVAN.HR.Controls.MonthCalendar;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 日期控件
    /// </summary>
    public class ucDuiDropDowDateTimePicker1 : DuiComboBox
    {
        #region 变量
        /// <summary>
        /// 选择事件
        /// </summary>
        [Category("自定义"), Description("选中时间后")]
        public event SelectTimeEventHandler SelectTimeClick
        {
            add { onSelectTime += value; }
            remove { onSelectTime -= value; }
        }

        [Description("是否显示日程列表")]
        [Category("自定义")]
        public bool IsShowSchedule { get; set; } = true;

        /// <summary>
        /// Created in OnLoad, so it is null until the control loads; the SelectDateTime setter and
        /// Dispose check for that.
        /// </summary>
        internal ucCalanderTimeNew monthCalendar1;

        /// <summary>
        /// Container for the calendar inside the drop-down; its size is kept equal to the
        /// calendar's when the drop-down opens.
        /// </summary>
        System.Windows.Forms.UserControl ucCtrl;

        /// <summary>
        /// Backing delegate for SelectTimeClick, invoked at the end of
        /// monthCalendar1_OnSelectTimeClick.
        /// </summary>
        SelectTimeEventHandler onSelectTime;

        /// <summary>
        /// 用户选择的时间
        /// </summary>
        DateTime _selectDateTime=new DateTime();
        /// <summary>
        /// 当前选中的时间
        /// </summary>
        [Category("自定义"), Description("当前选中的时间")]
        public DateTime SelectDateTime
        {
            get
            {
                return _selectDateTime;
            }
            set
            {
                // Assigning the current value does nothing, so the text is not reformatted and the
                // calendar is not rebound.
                if(_selectDateTime != value)
                {
                    _selectDateTime = value;

                    // Any value at or below the WinForms DateTimePicker minimum counts as unset
                    // and shows DefaultText; this includes the default DateTime the field starts
                    // with.
                    if (_selectDateTime > DateTimePicker.MinimumDateTime)
                        SetSelectDate(_selectDateTime, CalendarCommon.GetWeekStr(_selectDateTime));
                    else
                        this.Text = _defaultText;

                    // Before OnLoad there is no calendar yet; OnLoad seeds it from SelectDateTime
                    // instead.
                    if(monthCalendar1 != null)
                    {
                        if(monthCalendar1._smCalendar != null)
                        {
                            monthCalendar1._smCalendar.BindData(_selectDateTime);//设置选中值后要换面板的值
                        }
                    }
                }
            }
        }

        DuiPictureBox pic;//左侧图标
        bool _isShowPbImg = true;

        System.Drawing.Image _normalIcon = EVLAVAN.HR.Main.Properties.Resources.ic_Date_nor;
        System.Drawing.Image _hoverIcon = EVLAVAN.HR.Main.Properties.Resources.ic_Date_hov;
        Image disableIcon;

        System.Drawing.Color _hoverText = System.Drawing.ColorTranslator.FromHtml("#5a9ed4");

        string _dateTimeFormat = "yyyy-MM-dd";
        string _defaultText = "开始时间";

        bool _isShowShortTime = true;
        bool _isShowWeek;
        bool _isShowDateTime = true;

        int  scheduleId;
        int colorType;
        #endregion

        #region 属性

        /// <summary>
        /// 是否显示图标
        /// </summary>
        [Description("是否显示图标"),Category("自定义")]
        public bool IsShowPbImg
        {
            get
            {
                return _isShowPbImg;
            }
            set
            {
                _isShowPbImg = value;
                // pic is created in InitializeComponent, so this setter works right after
                // construction.
                pic.Visible = value;

                if (value)
                {
                    this.TextAlign = ContentAlignment.MiddleLeft;
                    // The 26-pixel left inset keeps the text clear of the icon docked on the left;
                    // without the icon the text is centered with no inset.
                    this.TextInnerPadding = new Padding(26, 0, 0, 0);
                }
                else
                {
                    this.TextAlign = ContentAlignment.MiddleCenter;
                    this.TextInnerPadding = new Padding(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// 正常显示的图标
        /// </summary>
        [Description("时间格式"),Category("自定义")]
        public System.Drawing.Image NormalIcon
        {
            get { return _normalIcon; }
            set
            {
                _normalIcon = value;

                // A null icon is stored but leaves the current picture unchanged.
                if (value != null)
                {
                    pic.BackgroundImage = value;
                }
            }
        }

        [Category("自定义"), Description("悬停的图标")]
        public System.Drawing.Image HoverIcon
        {
            get { return _hoverIcon; }
            set
            {
                _hoverIcon = value;

                // Like NormalIcon, a non-null value is shown at once, whatever the hover state,
                // until the next mouse event or SetStyle call replaces it.
                if (value != null)
                {
                    pic.BackgroundImage = value;
                }
            }
        }

        [Description("不可用的图标"),Category("自定义")]
        public System.Drawing.Image DisableIcon
        {
            // Shown only by SetStyle, and only when the control is disabled.
            get { return disableIcon; }
            set { disableIcon = value; }
        }

        [Category("自定义"), Description("悬停的文字颜色")]
        public System.Drawing.Color HoverText
        {
            get { return _hoverText; }
            // Applied as ForeColor on mouse enter.
            set { _hoverText = value; }
        }

        /// <summary>
        /// 时间格式
        /// </summary>
        [Description("时间格式"),Category("自定义")]
        public string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            // Read only when SetSelectDate formats a value, so changing it does not re-render the
            // current text.
            set { _dateTimeFormat = value; }
        }

        [Description("显示的默认文本"),Category("自定义")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                _defaultText = value;
                // A null or empty default is stored but leaves the current Text unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    this.Text = _defaultText;
                }
            }
        }

        /// <summary>
        /// 是否显示短时间
        /// </summary>
        [Description("是否显示时分"),Category("自定义")]
        public bool IsShowShortTime
        {
            get { return _isShowShortTime; }
            // Like IsShowWeek and IsShowDateTime, this is consulted only by SetSelectDate on its
            // next call.
            set { _isShowShortTime = value; }
        }

        /// <summary>
        /// 是否显示周
        /// </summary>
        [Category("自定义"), Description("是否显示周")]
        public bool IsShowWeek
        {
            get { return _isShowWeek; }
            set { _isShowWeek = value; }
        }

        /// <summary>
        /// 是显示日期
        /// </summary>
        [Category("自定义"), Description("是否显示时间")]
        public bool IsShowDateTime
        {
            get { return _isShowDateTime; }
            // When false, SetSelectDate writes nothing, so the text stays whatever it was.
            set { _isShowDateTime = value; }
        }

        /// <summary>
        /// 日程Id
        /// </summary>
        [Category("自定义"), Browsable(false), Description("日程Id")]
        public int ScheduleId
        {
            get { return scheduleId; }
            // Copied to the calendar once in OnLoad; later changes are not passed on.
            set { scheduleId = value; }
        }

        /// <summary>
        /// 日程类型
        /// </summary>
        [Description("日程类型颜色：101=面试；102=入职；103=自定义类型"),Category("自定义")]
        public int ColorType
        {
            get { return colorType; }
            // Also copied only once, in OnLoad.
            set { colorType = value; }
        }

        #endregion

        #region 初始化

        public ucDuiDropDowDateTimePicker1() 
        {
            // Creates pic first; the icon setters and SetStyle depend on it.
            InitializeComponent();

            IsDrawText = true;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        void SetStyle()
        {
            // Called from OnLoad and on each Enabled change. A null DisableIcon leaves the icon
            // area empty while the control is disabled.
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#D9D9D9");

            if (this.Enabled)
            {
                this.BaseColor = System.Drawing.Color.White;
                this.BackColor = System.Drawing.Color.White;
                this.ForeColor = System.Drawing.ColorTranslator.FromHtml("#717171");
                pic.BackgroundImage = _normalIcon;
            }
            else
            {
                this.BaseColor = System.Drawing.ColorTranslator.FromHtml("#EEEEEE");
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEEE");
                this.ForeColor = System.Drawing.ColorTranslator.FromHtml("#626262");
                pic.BackgroundImage = disableIcon;
            }
        }

        #endregion

        #region 事件


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The drop-down holds only the calendar host, so existing list items and drop-down
            // items are cleared first.
            this.Items.Clear();
            AutoDrawSelecedItem = true;
            ToolStripDropDown.Items.Clear();

            SetStyle();

            // Subscribed after the first SetStyle call, so any later enable or disable switch
            // restyles the control.
            this.EnabledChanged += new EventHandler(ucDuiDateTimePicker_EnabledChanged);

            if (_selectDateTime > DateTimePicker.MinimumDateTime)
                SetSelectDate(_selectDateTime, CalendarCommon.GetWeekStr(_selectDateTime));
            else
                this.Text = _defaultText;

            // An unset value is replaced by the time 30 minutes ahead. Because the calendar is
            // still null, the setter only updates the text, which overwrites the DefaultText shown
            // just above.
            if (SelectDateTime.Year < DateTimePicker.MinimumDateTime.Year)
            {
                SelectDateTime = DateTime.Now.AddMinutes(30);
            }

            // Seeded with the final SelectDateTime and with the schedule fields as they stand at
            // load time.
            monthCalendar1 = new ucCalanderTimeNew(SelectDateTime);
            monthCalendar1.ScheduleId = scheduleId;
            monthCalendar1.ColorType = colorType;
            monthCalendar1.SelectTimeClick += new SelectTimeEventHandler(monthCalendar1_OnSelectTimeClick);

            ucCtrl = new System.Windows.Forms.UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(monthCalendar1);
            ucCtrl.Size = monthCalendar1.Size;
            ToolStripControlHost ts = new ToolStripControlHost(ucCtrl);
            // With padding and margin zeroed on the drop-down and the host, the drop-down size can
            // equal the host size, which equals the calendar size.
            this.ToolStripDropDown.Padding = this.ToolStripDropDown.Margin = ts.Padding = ts.Margin = Padding.Empty;
            ts.Margin = Padding.Empty;
            this.ToolStripDropDown.BackColor = System.Drawing.Color.White;

            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            this.ToolStripDropDown.Size = ucCtrl.Size;
            this.ToolStripDropDown.DropShadowEnabled = true;

            this.ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            // On each opening, every visible child's right and bottom edges are folded into the
            // calendar's current size. For example, a 300x250 calendar with a child ending at
            // right 320 and bottom 240 grows to 320x250.
            this.ToolStripDropDown.Items.Add(ts);
            // Under Mono the calendar's font-scaled parts outgrow it: once shown, the calendar, its host and the drop-down take the size they need.
            this.ToolStripDropDown.Opened += (s0, e0) => this.ToolStripDropDown.MinimumSize = this.ToolStripDropDown.Size = monthCalendar1.Size = ucCtrl.Size =
                monthCalendar1.Controls.Cast<Control>().Where(c => c.Visible).Aggregate(monthCalendar1.Size, (z, c) => new System.Drawing.Size(Math.Max(z.Width, c.Right), Math.Max(z.Height, c.Bottom)));
            // Closing the picker's drop-down also closes the calendar's own time drop-down, so
            // that one is not left open by itself.
            this.ToolStripDropDown.Closing += new ToolStripDropDownClosingEventHandler(ucDuiDateTimePicker1_Closing);
        }

        void monthCalendar1_OnSelectTimeClick(object sender, DateEventArgs e)
        {
            // The text uses the weekday string supplied by the calendar. The field is then set
            // directly rather than through SelectDateTime, so the calendar that raised the event
            // is not rebound.
            SetSelectDate(e.SelectedDateTime, e.WeekDayStr);
            _selectDateTime = e.SelectedDateTime;

            this.IsDrawText = true;

            ToolStripDropDown.Hide();

            if(onSelectTime != null)
            {
                // Subscribers receive the calendar as sender, together with its original event
                // arguments.
                onSelectTime(sender, e);
            }
        }

        /// <summary>
        /// 设置选择的时间
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="weekDayStr"></param>
        void SetSelectDate(DateTime dt,string weekDayStr)
        {
            // The date comes first in DateTimeFormat (yyyy-MM-dd by default). IsShowShortTime
            // appends a space and the 24-hour HH:mm time, and IsShowWeek then appends a space and
            // weekDayStr, always in this order.
            if (_isShowDateTime)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(dt.ToString(DateTimeFormat));

                if (IsShowShortTime)
                {
                    sb.AppendFormat(" {0}", dt.ToString("HH:mm"));
                }

                if (IsShowWeek)
                {
                    sb.AppendFormat(" {0}", weekDayStr);
                }

                this.Text = sb.ToString();
            }
        }

        #endregion

        #region UI事件
        /// <summary>
        /// Builds the 34x26 icon docked on the left and sizes the control 220x26 with no arrow. It
        /// also gives the drop-down a fixed, non-resizable frame and wires the hover handlers;
        /// OnLoad later replaces the Text set here.
        /// </summary>
        void InitializeComponent()
        {
            this.pic = new DSkin.DirectUI.DuiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.AutoSize = false;
            this.pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_nor;
            this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic.DesignModeCanMove = false;
            this.pic.DesignModeCanResize = false;
            this.pic.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic.Images = null;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(34, 26);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic.Virtualization = true;
            // 
            // ucDuiDateTimePicker1
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Controls.Add(this.pic);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(220, 26);
            this.Text = "开始时间";
            this.TextInnerPadding = new System.Windows.Forms.Padding(26, 0, 0, 0);
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucDuiDateTimePicker_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucDuiDateTimePicker_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        /// <summary>
        /// 鼠标进入控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucDuiDateTimePicker_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#5a9ed4");

            // With the icon hidden, only the border and text color change.
            if (IsShowPbImg)
            {
                pic.BackgroundImage = HoverIcon;
            }

            this.ForeColor = this.HoverText;
        }

        /// <summary>
        /// 鼠标离开控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucDuiDateTimePicker_MouseLeave(object sender, EventArgs e)
        {
            this.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#D9D9D9");

            if (IsShowPbImg)
            {
                this.pic.BackgroundImage = NormalIcon;
            }

            // Restores a fixed dark gray text color, not the color SetStyle chose for the current
            // Enabled state.
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }

        protected override void Dispose(bool disposing)
        {
            // Each part is released only when disposing, and its field is set to null so a
            // repeated call skips it.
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

            if(disposing && monthCalendar1 != null)
            {
                monthCalendar1.Dispose();
                monthCalendar1 = null;
            }

            base.Dispose(disposing);
        }

        void ucDuiDateTimePicker_EnabledChanged(object sender, EventArgs et)
        {
            SetStyle();
        }


        void ucDuiDateTimePicker1_Closing(object obj, ToolStripDropDownClosingEventArgs ee)
        {
            if(monthCalendar1._smCalendar != null)
            {
                if(monthCalendar1._smCalendar.timeDropDown != null)
                    monthCalendar1._smCalendar.timeDropDown.Close();
            }
        }
        #endregion
    }
}
