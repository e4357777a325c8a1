/*
 * Draws a date picker as a DirectUI control, where a label (and an optional icon) shows either
 * placeholder text or the chosen date or range. A left click opens a Popup that hosts one of two
 * panels: SmSelectTime for ranges when SelectMaxDay is above 1, or SmCalanderTime for a single
 * date otherwise. The panel and popup are built once, on the first OnLoad outside design mode, so
 * SelectMaxDay and the panel options must be set before the control loads. The panel's select and
 * clear handlers write Text and the stored selection, close the popup when AutoClose is on, and
 * then raise SelectChange. The popup's Closing and Closed are forwarded as this control's own
 * events, and the mouse and Enabled overrides switch between the normal, hover and disabled colour
 * sets kept in fields.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.MonthCalendar;

namespace EVLAVAN.HR.Controls.DirectUI
{
    /// <summary>
    /// 周期选择器
    /// </summary>
    public class SmDuiDateTimePicker : DuiBaseControl
    {
        #region 事件申明
        /// <summary>
        /// 关闭下拉框时发生
        /// </summary>
        /// 
        [Browsable(true), Category("自定义"), Description("关闭下拉框时发生")]
        public virtual event ToolStripDropDownClosedEventHandler Closed;


        /// <summary>
        /// 控件即将关闭时发生
        /// </summary>
        /// 
        [Browsable(true), Category("自定义"), Description("控件即将关闭时发生")]
        public virtual event ToolStripDropDownClosingEventHandler Closing;


        /// <summary>
        /// 选择时间改变时
        /// </summary>
        [Browsable(true), Category("自定义"), Description("选择时间改变时")]
        public virtual event EventHandler<TimeEventArgs> SelectChange;
        #endregion

        #region 事件传递
        /// <summary>
        /// 控件即将关闭时发生
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            // Called from the popup's Closing handler set up in OnLoad, which passes the popup's
            // own args object straight through, so anything a subscriber changes on e is seen by
            // the popup's event as well.
            if (Closing != null)
            {
                Closing(this, e);
            }
        }

        /// <summary>
        /// 当时间选中时发生
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnSelectChange(TimeEventArgs e)
        {
            // Every select and clear handler calls this last, after Text, the stored range and the
            // popup state are updated, so subscribers read the new values.
            if (SelectChange != null)
            {
                SelectChange(this, e);
            }
        }

        /// <summary>
        /// 关闭下拉框时发生
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            // Called from the popup's Closed handler, which then calls OnMouseLeave so the hover
            // colours can be reset once the drop-down is gone.
            if (Closed != null)
            {
                Closed(this, e);
            }
        }
        #endregion

        #region 自定义属性
        /// <summary>
        /// 边框颜色
        /// </summary>
        [Browsable(true), Category("自定义-边框"), Description("边框颜色")]
        public virtual Color NorBorderColor
        {
            get
            {
                return _norBorderColor;
            }

            set
            {
                // The value is always stored but only reaches the border while enabled, because a
                // disabled control shows DisBorderColor; OnEnabledChanged applies the stored value
                // when the control is enabled again.
                _norBorderColor = value;
                if (Enabled)
                {
                    BackgroundRender.BorderColor = _norBorderColor;
                }
            }
        }
        private Color _norBorderColor = Color.FromArgb(217, 217, 217);

        /// <summary>
        /// 鼠标移上时的边框颜色
        /// </summary>
        [Browsable(true), Category("自定义-边框"), Description("鼠标移上时的边框颜色")]
        public Color HovBorderColor
        {
            get
            {
                return _hovBorderColor;
            }
            set
            {
                // Only stored here; OnMouseEnter and OnMouseDown read it when they paint the hover
                // border.
                _hovBorderColor = value;
            }
        }
        private Color _hovBorderColor = Color.FromArgb(76, 137, 251);

        /// <summary>
        /// 禁用时的边框颜色
        /// </summary>
        [Browsable(true), Category("自定义-边框"), Description("禁用时的边框颜色")]
        public Color DisBorderColor
        {
            get
            {
                return _disBorderColor;
            }

            set
            {
                // Mirrors NorBorderColor: it is stored always and applied at once only while
                // disabled; otherwise OnEnabledChanged picks it up on the next disable.
                _disBorderColor = value;
                if (!Enabled)
                {
                    BackgroundRender.BorderColor = _disBorderColor;
                }
            }
        }
        private Color _disBorderColor = Color.FromArgb(232, 232, 232);

        /// <summary>
        /// 边框圆角宽度
        /// </summary>
        [DefaultValue(4), Category("自定义-边框"), Description("边框圆角宽度"), Browsable(true)]
        public int Radius
        {
            get
            {
                // No backing field; the radius lives on the background renderer.
                return BackgroundRender.Radius;
            }

            set
            {
                BackgroundRender.Radius = value;
            }
        }

        /// <summary>
        /// 是否渲染边框
        /// </summary>
        [DefaultValue(true), Category("自定义-边框"), Description("是否渲染边框"), Browsable(true)]
        public bool RenderBorders
        {
            get
            {
                return BackgroundRender.RenderBorders;
            }

            set
            {
                BackgroundRender.RenderBorders = value;
            }
        }
        /// <summary>
        /// 背景渲染对象
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public DuiBackgroundRender BackgroundRender
        {
            get
            {
                // Passes base.BackgroundRender through with designer serialisation hidden, so
                // border settings are persisted through Radius and RenderBorders instead.
                return base.BackgroundRender;
            }
        }

        /// <summary>
        /// 默认文字颜色
        /// </summary>
        [Browsable(true), Category("自定义-默认文字"), Description("默认文字颜色")]
        public Color DefaultFontColor
        {
            get
            {
                return _defaultFontColor;
            }

            set
            {
                _defaultFontColor = value;
                // Applied at once only while the label shows the placeholder, so a displayed date
                // keeps its own colour.
                if (lb_txt.Text == _defaultText)
                {
                    lb_txt.ForeColor = _defaultFontColor;
                }
            }
        }
        private Color _defaultFontColor = Color.FromArgb(187, 187, 187);

        /// <summary>
        /// 背景颜色
        /// </summary>
        [Browsable(true), Category("自定义-背景"), Description("背景颜色")]
        public Color BackColor
        {
            get
            {
                return _backColor;
            }

            set
            {
                // Stored always but pushed to the base only while enabled, because disabled shows
                // DisBackColor. InitializeComponent sets this property too, so the designer's
                // white ends up in _backColor.
                _backColor = value;
                if (Enabled)
                {
                    base.BackColor = _backColor;
                }
            }
        }
        private Color _backColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 禁用时的背景颜色
        /// </summary>
        [Browsable(true), Category("自定义-背景"), Description("禁用时的背景颜色")]
        public Color DisBackColor
        {
            get
            {
                return _disBackColor;
            }

            set
            {
                _disBackColor = value;
                if (!Enabled)
                {
                    // Applied at once only while disabled; OnEnabledChanged applies it on the next
                    // disable.
                    base.BackColor = _disBackColor;
                }
            }
        }
        private Color _disBackColor = Color.FromArgb(244, 244, 244);
        /// <summary>
        /// 字体
        /// </summary>
        public override Font Font
        {
            get 
            {

                // The font belongs to the label and the base font is never set. Because SetTitle
                // reads this.Font, it also gets the label's font.
                return lb_txt.Font;
            }

            set
            {
                lb_txt.Font = value;
                // The label height follows the new font, and SetTitle then re-centres the label
                // vertically using that height.
                lb_txt.Height = lb_txt.Font.Height;
                SetTitle();
            }
        }

        /// <summary>
        /// 文字
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // Text is written to both the base and the label. IsDateTime parses base.Text,
                // while the mouse handlers compare lb_txt.Text with the placeholder.
                base.Text = value;
                lb_txt.Text = value;

                // Exact string comparison: the placeholder gets DefaultFontColor, and anything
                // else gets dark grey (51,51,51).
                if (lb_txt.Text == _defaultText)
                {
                    lb_txt.ForeColor = _defaultFontColor;
                }
                else
                {
                    lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
                }
            }
        }
        /// <summary>
        /// 文字到各方向边框的距离
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("文字到各个边框的距离"), DefaultValue(typeof(Padding), "10,0,0,0")]
        public Padding TextInnerPadding
        {
            get
            {
                return _textInnerPadding;
            }

            set
            {
                _textInnerPadding = value;
                // Pushed to the label at once; the constructor also re-applies the field after
                // InitializeComponent.
                lb_txt.TextInnerPadding = _textInnerPadding;
            }
        }
        private Padding _textInnerPadding = new Padding(10, 0, 0, 0);

        /// <summary>
        /// 默认文本
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("默认文本")]
        public string DefaultText
        {
            get
            {
                return _defaultText;
            }
            set
            {
                _defaultText = value;
                // Setting the placeholder also replaces the current Text, so a displayed date is
                // overwritten, but _selectionRange and _selectDateTime stay as they were.
                Text = _defaultText;
            }
        }
        private string _defaultText = "请选择时间";

        /// <summary>
        /// 选中项目之后自动关闭下拉框[默认为 true ]
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("选中项目之后自动关闭下拉框"), DefaultValue(typeof(Boolean), "true")]
        public bool AutoClose
        {
            get
            {
                return _autoClose;
            }

            set
            {
                _autoClose = value;
                // The popup is null until the first OnLoad, and OnLoad copies _autoClose into the
                // new popup, so a value set earlier still takes effect.
                if (popup != null)
                {
                    popup.AutoClose = _autoClose;
                }
            }
        }
        private bool _autoClose = true;

        /// <summary>
        /// 是否显示图标[默认为 false ]
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("是否显示图标"), DefaultValue(false)]
        public bool IsShowIcon
        {
            get
            {
                return _isShowIcon;
            }

            set
            {
                _isShowIcon = value;
                // SetTitle moves the label to the right of the icon when it is shown, or back to x
                // = 0 when it is hidden.
                pic_img.Visible = _isShowIcon;
                SetTitle();
            }
        }
        private bool _isShowIcon = false;

        /// <summary>
        /// 图标的默认图片
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("图标的默认图片")]
        public Image IconNor
        {
            get
            {
                return _iconNor;
            }

            set
            {
                if (_iconNor != value)
                {
                    _iconNor = value;
                    pic_img.Image = _iconNor;
                    // The picture box width follows the image width, and a null image leaves the
                    // width as it was. Only the normal icon is shown here; IconHov is swapped in
                    // by the mouse handlers.
                    if (_iconNor != null)
                        pic_img.Width = _iconNor.Width;
                }
            }
        }
        private Image _iconNor = null;

        /// <summary>
        /// 图标的悬浮时的图片
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("图标的悬浮时的图片")]
        public Image IconHov
        {
            get
            {
                return _iconHov;
            }

            set
            {
                if (_iconHov != value)
                {
                    _iconHov = value;
                }
            }
        }
        private Image _iconHov = null;

        /// <summary>
        /// 图标的外边距
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("图标的外边距"), DefaultValue(typeof(Padding), "10,0,0,0")]
        public Padding IconMargin
        {
            get
            {
                return _iconMargin;
            }

            set
            {
                _iconMargin = value;
                pic_img.Margin = value;
                SetTitle();
            }
        }
        private Padding _iconMargin = new Padding(10, 0, 0, 0);

        /// <summary>
        /// 获取或设置所选日期之前可以选择的日期数[默认值1]
        /// </summary>
        public int SelectMaxDay
        {
            get
            {
                return _selectMaxDay;
            }
            set
            {
                // Read only by InitControl on the first load: 1 (the default) builds the
                // single-date calendar, and for example 7 builds the range selector. Changing it
                // after load does not swap the panel.
                _selectMaxDay = value;


            }
        }
        private int _selectMaxDay = 1;

        
        /// <summary>
        /// 获取或设置此控件中当前选择的日期的范围
        /// </summary>
        public SelectionRange SelectionRange
        {
            get
            {
                return _selectionRange;
            }
            set
            {
                _selectionRange = value;
                // Before load, or in single-date mode, ucSelectTime1 is null, so the value is only
                // stored; InitControl later applies a stored range to a newly built range panel.
                if (_selectionRange != null && ucSelectTime1 != null)
                {
                    ucSelectTime1.Begin_Time = _selectionRange.Start;
                    ucSelectTime1.End_Time = _selectionRange.End;
                    if (_isShowDateTime)
                    {
                        // The range is shown as start and end in DateTimeFormat joined by "~",
                        // e.g. "yyyy/MM/dd HH:mm~yyyy/MM/dd HH:mm" with the default format.
                        Text = _selectionRange.Start.ToString(this._dateTimeFormat) + "~" + _selectionRange.End.ToString(this._dateTimeFormat);
                        IsDateTime();
                    }
                }
                else if (_selectionRange != null)
                {
                    // Reached when a range is set with no range panel; only the foreground colour
                    // changes, to the same value (76,137,251) used for hover.
                    ForeColor = ColorTranslator.FromHtml("#4C89FB");
                }
            }
        }
        private SelectionRange _selectionRange;


        /// <summary>
        /// 获取或设置所选的日期和时间
        /// </summary>
        public DateTime SelectDateTime
        {
            get
            {
                return _selectDateTime;
            }
            set
            {
                // Setting the same value again does nothing. The text uses DateTime.ToString()
                // with the current culture's default format, not DateTimeFormat.
                if (_selectDateTime != value)
                {
                    _selectDateTime = value;
                    if (_isShowDateTime)
                    {
                        Text = _selectDateTime.ToString();
                        IsDateTime();
                    }

                    // The calendar exists only after load in single-date mode; InitControl does
                    // not copy _selectDateTime into it.
                    if (monthCalendar1 != null)
                    {
                        monthCalendar1.SelectedDateTime = _selectDateTime;
                    }
                }
            }
        }
        private DateTime _selectDateTime;

        /// <summary>
        /// 是否在选中是否显示日期时间
        /// </summary>
        public bool IsShowDateTime
        {
            get
            {
                return _isShowDateTime;
            }
            set
            {
                // When false, the select handlers leave Text alone, but they still store the
                // selection and raise SelectChange.
                _isShowDateTime = value;

            }
        }
        private bool _isShowDateTime = true;

        /// <summary>
        /// 日期格式
        /// </summary>

        public string DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }
            set
            {
                // Used when a single date is selected on the calendar and for range text. The
                // SelectDateTime setter does not read it.
                _dateTimeFormat = value;

            }
        }
        private string _dateTimeFormat = "yyyy/MM/dd HH:mm";

        /// <summary>
        /// 获取或设置指示开始，结束时间控件日历中的时间是否为较短时间格式[ 默认 为 true ]
        /// </summary>
        public bool IsShowShortTime
        {
            get
            {
                return _isShowShortTime;
            }
            set
            {
                // Copied into the calendar only by InitControl, so it must be set before load.
                _isShowShortTime = value;
            }
        }
        private bool _isShowShortTime = true;

        /// <summary>
        /// 获取或设置指示是否显示清除按钮[ 默认 为false]
        /// </summary>
        public bool IsShowClear
        {
            get
            {
                return _isShowClear;
            }
            set
            {
                if (_isShowClear != value)
                {
                    _isShowClear = value;
                    // Pushed to an existing calendar; before load, InitControl copies the field.
                    // It has no effect in range mode.
                    if (monthCalendar1 != null)
                    {
                        monthCalendar1.IsShowClear = _isShowClear;
                    }
                }
            }
        }
        private bool _isShowClear = false;
        #endregion

        /// <summary>
        /// 指明当前是否打开下拉面板的状态值
        /// </summary>
        private bool IsOpen
        {
            get
            {
                // False before the first load, while popup is still null.
                return popup != null && popup.IsOpen;
            }
        }

        #region 构造函数
        /// <summary>
        /// The fields are set before InitializeComponent, because the Font and BackColor setters
        /// that InitializeComponent calls read them and touch lb_txt.
        /// </summary>
        public SmDuiDateTimePicker()
        {
            //公共属性的默认值不能从被引用的 DLL 给控件赋值，只能在无参的构造函数进行默认值设置。
            _norBorderColor = Color.FromArgb(217, 217, 217);
            _hovBorderColor = Color.FromArgb(76, 137, 251);
            _disBorderColor = Color.FromArgb(232, 232, 232);
            _defaultFontColor = Color.FromArgb(187, 187, 187);
            _backColor = Color.FromArgb(255, 255, 255);
            _disBackColor = Color.FromArgb(244, 244, 244);
            _textInnerPadding = new Padding(10, 0, 0, 0);
            _defaultText = "请选择时间";
            _autoClose = true;
            _iconMargin = new Padding(10, 0, 0, 0);
            _selectMaxDay = 1;
            _isShowDateTime = true;
            _dateTimeFormat = "yyyy/MM/dd HH:mm";
            _isShowShortTime = true;

            // Makes the first OnLoad build the panel and popup.
            isFirstLoad = true;
            InitializeComponent();
            // Re-applies the padding field to the label after the designer code has set its own
            // value.
            this.lb_txt.TextInnerPadding = this._textInnerPadding;
        }

        /// <summary>
        /// 加载应用程序窗体时
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            // SetTitle runs even in the designer so the layout previews correctly; the return then
            // keeps the designer from building the popup.
            base.OnLoad(e);
            SetTitle();
            if (DesignMode)
                return;

            if (lb_txt.Text == _defaultText)
            {
                lb_txt.ForeColor = _defaultFontColor;
            }
            // The guard means a later OnLoad neither rebuilds the panel nor attaches the popup
            // handlers a second time.
            if (isFirstLoad)
            {
                InitControl();
                // The panel is wrapped in a UserControl of the same size and that wrapper goes
                // into the Popup; later panel size changes are copied to the popup by
                // ContrlSizeChanged.
                uc = new UserControl();
                uc.Size = _control.Size;
                uc.Controls.Add(_control);
                popup = new Popup(uc)
                {
                    AutoClose = this._autoClose,
                };


                //弹出时间
                popup.Closed += new ToolStripDropDownClosedEventHandler(
                    (object obj, ToolStripDropDownClosedEventArgs ee) =>
                    {
                        OnClosed(ee);//向用户发送关闭事件 
                        // OnMouseLeave skips its reset while the popup reports itself open, so it
                        // is called again here to try to restore the normal colours after closing.
                        OnMouseLeave(EventArgs.Empty);
                    });

                popup.Closing += new ToolStripDropDownClosingEventHandler(
                    (object obj, ToolStripDropDownClosingEventArgs ee) =>
                    {
                        OnClosing(ee);//向用户发送关闭事件  
                    });

            }
            isFirstLoad = false;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // More than one day means a range, so SmSelectTime is used; otherwise SmCalanderTime
            // is used for a single date.
            if (_selectMaxDay > 1)//多选
            {
                ucSelectTime1 = new SmSelectTime();
                _control = ucSelectTime1;

                ucSelectTime1.OnSelectTimeClick += new SmSelectTime.OnSelectTimeClickEventHandler(ucSelectTime1_OnSelectTimeClick);
                ucSelectTime1.OnClearClick += new SmSelectTime.OnClearClickEventHandler(ucSelectTime1_OnClearClick);

                // Applies a range that was set before load, when the SelectionRange setter had no
                // panel to write to.
                if (_selectionRange != null)
                {

                    ucSelectTime1.Begin_Time = _selectionRange.Start;
                    ucSelectTime1.End_Time = _selectionRange.End;

                    if (_isShowDateTime)
                    {
                        Text = _selectionRange.Start.ToString(this._dateTimeFormat) + "~" + _selectionRange.End.ToString(this._dateTimeFormat);
                        IsDateTime();
                    }
                }

            }
            else//单选
            {

                monthCalendar1 = new SmCalanderTime();
                _control = monthCalendar1;
                // Options that the setters could not push before load are copied here.
                monthCalendar1.IsShowClear = _isShowClear;
                monthCalendar1.IsShowShortTime = _isShowShortTime;

                monthCalendar1.SelectTime += new SmCalanderTime.SelectTimeEventHandler(monthCalendar1_SelectTime);
                monthCalendar1.OnClearClick += new SmCalanderTime.OnClearClickEventHandler(monthCalendar1_OnClearClick);

            }
            // Colours the base foreground according to whether the current Text parses as a date.
            IsDateTime();
            // Subscribed after _control is assigned, so the popup follows the size of whichever
            // panel was built.
            _control.SizeChanged += ContrlSizeChanged;
        }

        /// <summary>
        /// 多选降序时间选择控件的选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucSelectTime1_OnSelectTimeClick(object sender, DateRangeEventArgs e)
        {

            // The text is updated before the state is stored and the event is raised, so
            // subscribers see the new text.
            if (_isShowDateTime)
            {
                Text = e.Start.ToString(this._dateTimeFormat) + "~" + e.End.ToString(this._dateTimeFormat);
                IsDateTime();
            }
            _selectionRange = new SelectionRange(e.Start, e.End);
            // In range mode SelectedDateTime is taken as the start of the range.
            _selectDateTime = e.Start;
            TimeEventArgs arg = new TimeEventArgs();
            arg.SelectedDateTime = _selectDateTime;
            arg.SelectionRange = _selectionRange;

            // The popup closes before SelectChange, so subscribers run with the drop-down already
            // closing.
            if (_autoClose)
            {
                Close();
            }
            OnSelectChange(arg);

        }

        /// <summary>
        /// 多选降序时间选择控件的清除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucSelectTime1_OnClearClick(object sender, EventArgs e)
        {
            // Clearing in range mode restores the placeholder, sends the current time and a null
            // range, and nulls _selectionRange; _selectDateTime is left as it was.
            Text = _defaultText;
            TimeEventArgs arg = new TimeEventArgs();
            arg.SelectedDateTime = DateTime.Now;
            arg.SelectionRange = null;
            _selectionRange = null;
            if (_autoClose)
            {
                Close();
            }
            OnSelectChange(arg);
            // IsDateTime runs after the event, so it judges the placeholder text.
            IsDateTime();
        }

        /// <summary>
        /// 单选时间选择控件的选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void monthCalendar1_SelectTime(object sender, TimeEventArgs e)
        {
            if (_isShowDateTime)
            {
                Text = e.SelectedDateTime.ToString(_dateTimeFormat);
                IsDateTime();
            }
            // The range comes straight from the calendar's args, and the same args object is
            // forwarded to SelectChange.
            _selectionRange = e.SelectionRange;
            _selectDateTime = e.SelectedDateTime;
            if (_autoClose)
            {
                Close();
            }
            OnSelectChange(e);

        }

        /// <summary>
        /// 单选时间选择控件的清除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void monthCalendar1_OnClearClick(object sender, EventArgs e)
        {
            // Only the displayed text and the event carry the cleared state here; _selectionRange
            // and _selectDateTime are not touched.
            Text = _defaultText;
            TimeEventArgs arg = new TimeEventArgs();
            arg.SelectedDateTime = DateTime.Now;
            arg.SelectionRange = null;
            if (_autoClose)
            {
                Close();
            }
            OnSelectChange(arg);
            IsDateTime();

        }
        #endregion

        #region 鼠标事件
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Enabling sets MAction to Leave so the next mouse enter repaints the hover state, and
            // the label goes back to dark grey even when it shows the placeholder.
            if (this.Enabled)
            {
                this.MAction = MouseAction.Leave;
                this.BackgroundRender.BorderColor = _norBorderColor;
                base.BackColor = _backColor;
                this.lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
            }
            else
            {
                // Disable is a state that OnMouseLeave skips, so leaving a disabled control does
                // not repaint it.
                this.MAction = MouseAction.Disable;
                this.BackgroundRender.BorderColor = _disBorderColor;
                base.BackColor = _disBackColor;
                this.lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
                Invalidate();
            }

            base.OnEnabledChanged(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // No reset when the state is already Leave or Disable, and none while the popup is
            // open, so the highlight stays while the drop-down is shown.
            if ((MAction != MouseAction.Leave) && (MAction != MouseAction.Disable))
            {
                if (popup == null || !popup.IsOpen)
                {
                    this.MAction = MouseAction.Leave;
                    this.BackgroundRender.BorderColor = _norBorderColor;
                    // The label returns to the placeholder colour or to dark grey, depending on
                    // the text it shows.
                    if (lb_txt.Text == _defaultText)
                    {
                        lb_txt.ForeColor = _defaultFontColor;
                    }
                    else
                    {
                        lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
                    }
                    if (this._isShowIcon)
                    {
                        pic_img.Image = _iconNor;
                    }
                    Invalidate();
                }


            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseEnter(System.Windows.Forms.MouseEventArgs e)
        {
            // The guard avoids repainting on repeated enter events.
            if (MAction != MouseAction.Over)
            {
                this.MAction = MouseAction.Over;
                this.BackgroundRender.BorderColor = _hovBorderColor;
                lb_txt.ForeColor = Color.FromArgb(76, 137, 251);
                if (this._isShowIcon)
                {
                    pic_img.Image = _iconHov;
                }
                Invalidate();
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(DuiMouseEventArgs mevent)
        {
            // Click is a non-leave state, so the next mouse leave resets the colours unless the
            // popup is still open.
            if (MAction != MouseAction.Click)
            {
                this.MAction = MouseAction.Click;
                this.BackgroundRender.BorderColor = _hovBorderColor;
                lb_txt.ForeColor = Color.FromArgb(76, 137, 251);
                if (this._isShowIcon)
                {
                    pic_img.Image = _iconHov;
                }
                Invalidate();
            }
            base.OnMouseDown(mevent);

        }

        /// <summary>
        /// 当大小改变时发生
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// 鼠标点击时发生
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only a left click opens the drop-down. The popup is created in OnLoad, so this needs
            // load to have run outside design mode.
            if (e.Button == MouseButtons.Left)
            {
                this.popup.Show(this, false);

            }
        }

        /// <summary>
        /// 下拉面板所显示的内容的大小是否发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContrlSizeChanged(object sender, System.EventArgs e)
        {
            // Null before load. The popup takes the panel's size, not the wrapper's.
            if (popup != null)
            {

                popup.Size = _control.Size;
            }
        }

        #endregion

        #region 其他的方法集
        /// <summary>
        /// 关闭控件
        /// </summary>
        public void Close()
        {
            // Does nothing before the popup exists. The select and clear handlers call it when
            // AutoClose is on.
            if (popup != null)
            {
                popup.Close();
            }
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetTitle()
        {
            // The height comes from this.Font, which is the label's font. The label is centred
            // vertically: with Height 26 and a label height of 16, y = (26 − 16) / 2 = 5.
            lb_txt.Height = this.Font.Height;

            if (_isShowIcon)
            {

                // The label starts at the icon's right edge: with the icon at x 10 and 20 wide, x
                // = 30.
                lb_txt.Location = new Point(pic_img.Location.X + pic_img.Width, (Height - lb_txt.Height) / 2);

            }
            else
            {
                lb_txt.Location = new Point(0, (Height - lb_txt.Height) / 2);
            }
            // The label fills the rest of the width: for a width of 100 with the icon at x 10 and
            // 20 wide, the label is 100 − 30 = 70 wide; without the icon it is 100.
            lb_txt.Width = Width - lb_txt.Location.X;

        }

        /// <summary>
        /// 检验是否是日期格式
        /// </summary>
        private void IsDateTime()
        {
            DateTime dt;
            // Parsed with the current culture, so the colour depends on whether the whole Text
            // reads as one date: a single date uses #4C89FB (76,137,251), and anything else,
            // including the placeholder, uses #161616.
            if (DateTime.TryParse(Text, out dt))
            {
                base.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }
            else
            {
                base.ForeColor = ColorTranslator.FromHtml("#161616");
            }
        }

        /// <summary>
        /// 清空时间
        /// </summary>
        public void ClearTime()
        {
            // Uses the range-mode clear handler whatever the mode: it shows the placeholder, nulls
            // the stored range, closes if AutoClose is on, and raises SelectChange with a null
            // range.
            ucSelectTime1_OnClearClick(null, null);
        }
        #endregion

        #region Disposing
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Each disposed field is set to null, so later calls to Close, IsOpen or
            // ContrlSizeChanged see null instead of a disposed object.
            if (disposing && monthCalendar1 != null)
            {
                monthCalendar1.Dispose();
                monthCalendar1 = null;
            }

            if (disposing && uc != null)
            {
                uc.Dispose();
                uc = null;
            }

            if (disposing && popup != null)
            {
                popup.Dispose();
                popup = null;
            }

            if (disposing && _control != null)
            {
                _control.Dispose();
                _control = null;
            }
            if (disposing && ucSelectTime1 != null)
            {
                ucSelectTime1.Dispose();
                ucSelectTime1 = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 控件自动生成
        /// <summary>
        /// True from the constructor until the end of the first OnLoad.
        /// </summary>
        private bool isFirstLoad;
        private Popup popup;
        /// <summary>
        /// Current visual state: Leave, Over, Click or Disable. The mouse handlers compare against
        /// it to skip repeat repaints.
        /// </summary>
        private MouseAction MAction;//鼠标状态标识
        private UserControl uc;
        /// <summary>
        /// The panel InitControl built, which is the same object as either ucSelectTime1 or
        /// monthCalendar1; only one of those two is non-null after load.
        /// </summary>
        private System.Windows.Forms.Control _control;
        private SmSelectTime ucSelectTime1;
        private SmCalanderTime monthCalendar1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// lb_txt is created before this.Font is assigned, because the Font setter writes to the
        /// label. pic_img is docked left and hidden until IsShowIcon is set, and SetTitle moves the
        /// label from its designer position at x 30 on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            this.pic_img = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // lb_txt
            // 
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.DesignModeCanSelect = false;
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_txt.Location = new System.Drawing.Point(30, 0);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(20, 16);
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lb_txt.Virtualization = true;
            // 
            // pic_img
            // 
            this.pic_img.AutoSize = false;
            this.pic_img.DesignModeCanMove = false;
            this.pic_img.DesignModeCanResize = false;
            this.pic_img.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_img.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Images = null;
            this.pic_img.Location = new System.Drawing.Point(10, 0);
            this.pic_img.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(20, 26);
            this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_img.Virtualization = true;
            this.pic_img.Visible = false;
            // 
            // SmDuiDateTimePicker
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.BackgroundRender.Radius = 4;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.pic_img);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Size = new System.Drawing.Size(100, 26);
            this.ResumeLayout();

        }
        #endregion

        #region 控件成员
        /// <summary>
        /// Shows the placeholder or the selected date; Font, Text and the colour handlers all act
        /// on it.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_txt;
        /// <summary>
        /// The optional icon; IsShowIcon controls its visibility, and the mouse handlers swap
        /// between IconNor and IconHov.
        /// </summary>
        private DuiPictureBox pic_img;
        #endregion
    }
}
