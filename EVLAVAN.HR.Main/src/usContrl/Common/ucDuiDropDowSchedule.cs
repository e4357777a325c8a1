/*
 * Turns a DSkin combo box into a date picker whose drop-down holds a calendar instead of list
 * items. OnLoad builds that calendar once, wraps it in a plain UserControl and a
 * ToolStripControlHost, and applies the starting text and style. When the calendar reports a pick,
 * the handler formats the date into the box's text, stores it, hides the drop-down and passes the
 * event on to SelectTimeClick subscribers. Setting SelectDateTime in code goes the other way,
 * reformatting the text and rebinding the calendar. A left-docked picture box shows an icon that,
 * together with the border and text colours, is swapped by the mouse enter/leave handlers and by
 * SetStyle when Enabled changes.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Common;
using EVLAVAN.HR.Controls.MonthCalendar;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucDuiDropDowSchedule : DSkin.DirectUI.DuiComboBox
    {
        #region 变量
        /// <summary>
        /// 显示时间的图标
        /// </summary>
        private DuiPictureBox pic;

        /// <summary>
        /// 日期控件
        /// </summary>
        internal SmCalendar _smCalendar;

        /// <summary>
        /// Container that holds the calendar inside the drop-down; created in OnLoad and disposed
        /// in Dispose.
        /// </summary>
        private UserControl ucCtrl;

        /// <summary>
        /// 定义事件代理
        /// </summary>
        private SelectTimeEventHandler onSelectTime;
        /// <summary>
        /// Left at default(DateTime), which is not later than DateTimePicker.MinimumDateTime, so
        /// until a real date is set the control treats it as "no date" and shows _defaultText.
        /// </summary>
        private DateTime _selectDateTime;

        /// <summary>
        /// Kept in step with pic.Visible by IsShowPbImg, and checked by the mouse handlers before
        /// they swap the icon.
        /// </summary>
        private bool _isShowPbImg = true;

        private Image _normalIcon = Resources.ic_Date_nor;
        private Image _hoverIcon = Resources.ic_Date_hov;
        /// <summary>
        /// Read only by SetStyle when the control is disabled; while it is unset, a disabled
        /// control shows no icon.
        /// </summary>
        private Image disableIcon;
        /// <summary>
        /// Only stored; the mouse-enter handler reads it, so a new colour shows on the next hover.
        /// </summary>
        private Color _hoverText = ColorTranslator.FromHtml("#ff9201");
        
        /// <summary>
        /// Passed to DateTime.ToString for the date part in SetSelectDate; a change applies only
        /// the next time the text is formatted.
        /// </summary>
        private string _dateTimeFormat = "yyyy-MM-dd";
        private string _defaultText = "请选择日期";
        /// <summary>
        /// Together with _isShowWeek and _isShowDateTime, this decides which parts SetSelectDate
        /// writes into the text.
        /// </summary>
        private bool _isShowShortTime = true;
        private bool _isShowWeek;
        private bool _isShowDateTime = true;
        /// <summary>
        /// 是否显示内层文本框的时间
        /// </summary>
        private bool isShowTime = true;
        #endregion

        #region 属性
        /// <summary>
        /// 选中时间后
        /// </summary>
        [Description("选中时间后"), Category("自定义")]
        public event SelectTimeEventHandler SelectTimeClick
        {
            // Subscribers are stored in onSelectTime, which is invoked only from the
            // calendar-selection handler.
            add { onSelectTime += value; }
            remove { onSelectTime -= value; }
        }

        /// <summary>
        /// 当前选中的时间
        /// </summary>
        [Description("当前选中的时间"), Category("自定义")]
        public DateTime SelectDateTime
        {
            get { return _selectDateTime; }
            set
            {
                // An equal value is ignored, so setting the same date again neither reformats the
                // text nor rebinds the calendar.
                if (_selectDateTime != value)
                {
                    _selectDateTime = value;
                    //调用方法，更改文本格式
                    if (_selectDateTime > DateTimePicker.MinimumDateTime)
                        this.SetSelectDate(_selectDateTime, CalendarCommon.GetWeekStr(_selectDateTime));
                    else
                        this.Text = _defaultText;

                    // The calendar exists only after OnLoad; before that the date is just stored,
                    // and OnLoad binds it when it creates the calendar.
                    if (this._smCalendar != null)
                    {
                        //按该日期显示
                        this._smCalendar.BindData(_selectDateTime);
                    }
                }
            }
        }

        /// <summary>
        /// 是否显示图标
        /// </summary>
        [Category("自定义")]
        [Description("是否显示图标")]
        public bool IsShowPbImg
        {
            get { return _isShowPbImg; }
            set
            {
                _isShowPbImg = value;
                // pic is created in InitializeComponent, so this setter works from the constructor
                // onward.
                pic.Visible = value;
                if (value)
                {
                    this.TextAlign = ContentAlignment.MiddleLeft;
                    // The left inner padding moves the text to the right so it starts beside the
                    // left-docked icon; without the icon, the text is centred with no padding.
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
        /// 正常的图标
        /// </summary>
        [Category("自定义")]
        [Description("时间格式")]
        public Image NormalIcon
        {
            get { return _normalIcon; }
            set
            {
                _normalIcon = value;
                // A null value is stored, but the image currently shown stays in place.
                if (value != null)
                {
                    this.pic.BackgroundImage = value;
                }
                
            }
        }

        /// <summary>
        /// 悬停的图标
        /// </summary>
        [Description("悬停的图标"), Category("自定义")]
        public Image HoverIcon
        {
            get { return _hoverIcon; }
            set
            {
                _hoverIcon = value;
                if (value != null)
                {
                    this.pic.BackgroundImage = value;
                }
            }
        }

        /// <summary>
        /// 不可用的图标
        /// </summary>
        [Category("自定义")]
        [Description("不可用的图标")]
        public Image DisableIcon
        {
            get { return disableIcon; }
            // Only SetStyle reads this, and only on the disabled branch.
            set { disableIcon = value; }
        }


        /// <summary>
        /// 悬停的文字颜色
        /// </summary>
        [Description("悬停的文字颜色"), Category("自定义")]
        public Color HoverText
        {
            get { return _hoverText; }
            set
            {
                _hoverText = value;                
            }
        }


        /// <summary>
        /// 时间格式
        /// </summary>
        [Description("时间格式"), Category("自定义")]
        public string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            set { _dateTimeFormat = value; }
        }

        /// <summary>
        /// 显示的默认文本
        /// </summary>
        [Category("自定义")]
        [Description("显示的默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                // A null or empty value is stored without touching the current text.
                _defaultText = value;
                if (!string.IsNullOrEmpty(value))
                {
                    this.Text = _defaultText;
                }
            }
        }

        /// <summary>
        /// 是否显示时分
        /// </summary>
        [Description("是否显示时分"), Category("自定义")]
        public bool IsShowShortTime
        {
            get { return _isShowShortTime; }
            set { _isShowShortTime = value; }
        }

        /// <summary>
        /// 是否显示周
        /// </summary>
        [Description("是否显示周"), Category("自定义")]
        public bool IsShowWeek
        {
            get { return _isShowWeek; }
            set { _isShowWeek = value; }
        }

        /// <summary>
        /// 是否显示时间
        /// </summary>
        [Description("是否显示时间"), Category("自定义")]
        public bool IsShowDateTime
        {
            get { return _isShowDateTime; }
            set { _isShowDateTime = value; }
        }

        /// <summary>
        /// 是否显示内层文本框的时间
        /// </summary>
        [Description("是否显示选中的时间在内层的文本框"), Category("自定义")]
        [DefaultValue(true)]
        public bool IsShowTime
        {
            get { return isShowTime; }
            // Copied into the calendar only once, in OnLoad, so a change after load does not reach
            // it.
            set { isShowTime = value; }
        }
        #endregion

        /// <summary>
        /// 日期控件
        /// </summary>
        public ucDuiDropDowSchedule()
        {
            //加载控件
            InitializeComponent();

            //设置允许绘制文本
            this.IsDrawText = true;
        }

        /// <summary>
        /// Picks colours and icon from Enabled. Runs in OnLoad and again on each EnabledChanged. It
        /// sets the icon whether or not IsShowPbImg is on.
        /// </summary>
        private void SetStyle()
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml("#d9d9d9");
            if (this.Enabled)
            {
                this.BaseColor = Color.White;
                this.BackColor = Color.White;

                this.ForeColor = ColorTranslator.FromHtml("#333333");
                this.pic.BackgroundImage = this._normalIcon;

            }
            else
            {
                this.BaseColor = ColorTranslator.FromHtml("#f3f3f3");
                this.BackColor = ColorTranslator.FromHtml("#f3f3f3");

                this.ForeColor = ColorTranslator.FromHtml("#626262");
                this.pic.BackgroundImage = disableIcon;
            }
        }


        /// <summary>
        /// The steps depend on order: items are cleared before the host is added, so it is the only
        /// item, and the calendar's size is copied to ucCtrl and then to the drop-down.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //调用基类
            base.OnLoad(e);

            //清空原有的项目
            this.Items.Clear();


            //显示选中项的文本
            this.AutoDrawSelecedItem = true;

            //清空原有子控件
            this.ToolStripDropDown.Items.Clear();


            //设置样式
            SetStyle();

            #region 初始化日期控件

            //绑定Enable改变事件
            this.EnabledChanged += (sender, et) =>
            {
                // Reapplies the enabled or disabled look each time the Enabled state flips.
                SetStyle();
            };


            //调用方法，更改文本格式
            if (_selectDateTime > DateTimePicker.MinimumDateTime)
                this.SetSelectDate(_selectDateTime, CalendarCommon.GetWeekStr(_selectDateTime));
            else
                this.Text = _defaultText;



            //添加ucDate
            _smCalendar = new SmCalendar();
            // Passes the inner-time flag to the calendar before it is shown; this is the only
            // point where it is passed.
            _smCalendar.IsShowTime = this.isShowTime;
            //绑定日期选中事件
            _smCalendar.SelectTimeClick += monthCalendar1_OnSelectTimeClick;
            _smCalendar.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            // Only a date later than DateTimePicker.MinimumDateTime is bound; otherwise the
            // calendar keeps whatever it shows by itself.
            if (_selectDateTime > DateTimePicker.MinimumDateTime)
                _smCalendar.BindData(_selectDateTime);

            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(_smCalendar);
            // The host takes the calendar's size; Mono's drop-down lays a larger item out of view.
            ucCtrl.Size = _smCalendar.Size;
            // AutoSize is turned off so the explicit Size set below is kept and not recomputed
            // from the hosted item.
            this.ToolStripDropDown.AutoSize = false;

            ToolStripControlHost ctrlHost = new ToolStripControlHost(ucCtrl);
            // The chained assignment clears padding and margin on both the drop-down and the host,
            // so the calendar fills the drop-down edge to edge.
            this.ToolStripDropDown.Padding = this.ToolStripDropDown.Margin = ctrlHost.Padding = ctrlHost.Margin = Padding.Empty;
            // Overwrites the host margin just cleared, using negative right and bottom values of 3
            // to pull the host 3 pixels further into those two edges.
            ctrlHost.Margin = new Padding(0, 0, -3, -3);

            //日期层背景
            this.ToolStripDropDown.BackColor = System.Drawing.Color.DarkOrange;
            //宽高
            this.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            // The drop-down takes the host container's size, which already equals the calendar's
            // size.
            this.ToolStripDropDown.Size = ucCtrl.Size;


            //设置下拉层的阴影
            this.ToolStripDropDown.DropShadowEnabled = true;


            //设置下拉区域的边框
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);


            // With the earlier Items.Clear, this host is the drop-down's single item.
            this.ToolStripDropDown.Items.Add(ctrlHost);

            //注册关闭事件
            this.ToolStripDropDown.Closing += delegate(object obj, ToolStripDropDownClosingEventArgs ee)
            {
                // When the outer drop-down closes, the calendar's own time drop-down is closed
                // too, so it is not left open by itself.
                if (_smCalendar != null && _smCalendar.timeDropDown != null)
                    _smCalendar.timeDropDown.Close();
            };

            #endregion
        }

        /// <summary>
        /// Writes the backing field directly instead of using SelectDateTime, so the calendar is
        /// not rebound and the equality check is skipped. The text is built from the week string
        /// that the calendar supplies.
        /// </summary>
        void monthCalendar1_OnSelectTimeClick(object sender, DateEventArgs e)
        {
            this.SetSelectDate(e.SelectedDateTime, e.WeekDayStr);
            _selectDateTime = e.SelectedDateTime;
            this.IsDrawText = true;
            //关闭父控件
            this.ToolStripDropDown.Hide();
            // The sender and arguments from the calendar's event are passed on unchanged.
            if (onSelectTime != null)
            {
                onSelectTime(sender, e);
            }
        }

        #region 私有方法
        /// <summary>
        /// 设置显示的时间
        /// </summary>
        /// <param name="dt">选中的时间</param>
        /// <param name="weekDayStr">周次</param>
        private void SetSelectDate(DateTime dt, string weekDayStr)
        {
            // When _isShowDateTime is false, the text is left as it was. Otherwise the parts are
            // joined with single spaces, e.g. "<date in DateTimeFormat> 14:30 <week string>" when
            // the time and the week are both on.
            if (_isShowDateTime)
            {
                StringBuilder str = new StringBuilder();
                str.Append(dt.ToString(DateTimeFormat));
                //时间
                if (IsShowShortTime)
                {
                    // "HH" writes the hour on a 24-hour clock, so 2:30 PM appears as 14:30.
                    str.AppendFormat(" {0}", dt.ToString("HH:mm"));
                }
                //周
                if (IsShowWeek)
                {
                    str.AppendFormat(" {0}", weekDayStr);
                }

                this.Text = str.ToString();
            }
        }

        #endregion



        
        #region 组件设计器生成的代码

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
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
            this.pic.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic.Images = null;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(34, 26);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic.Virtualization = true;
            // 
            // ucDuiDateTimePicker
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Controls.Add(this.pic);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InnerListBox.BackColor = Color.Transparent;
            this.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = ((double)(0));
            this.IsDrawText = true;
            this.Radius = 2;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(220, 26);
            this.Text = "请选择日期";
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
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucDuiDateTimePicker_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucDuiDateTimePicker_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }

        /// <summary>
        /// Applies the hover border and the HoverText colour. The icon changes only while it is
        /// shown, so a hidden icon is not given a new image.
        /// </summary>
        private void ucDuiDateTimePicker_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml("#ff9201");
            if (this.IsShowPbImg)
            {
                this.pic.BackgroundImage = this.HoverIcon;
            }
            this.ForeColor = this.HoverText;
        }

        private void ucDuiDateTimePicker_MouseLeave(object sender, EventArgs e)
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml("#d9d9d9");
            if (this.IsShowPbImg)
            {
                this.pic.BackgroundImage = this.NormalIcon;
            }
            // Restores the normal border and the same text colour that SetStyle uses for the
            // enabled state.
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        #endregion

        /// <summary>
        /// Releases the controls this class created and nulls each field, so later null checks,
        /// such as the one in the Closing handler, see them as gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.ucCtrl != null)
            {
                this.ucCtrl.Dispose();
                this.ucCtrl = null;
            }
            if (disposing && this.pic != null)
            {
                this.pic.Dispose();
                this.pic = null;
            }
            if (disposing && this._smCalendar != null)
            {
                this._smCalendar.Dispose();
                this._smCalendar = null;
            }
            base.Dispose(disposing);
        }
    }
}
