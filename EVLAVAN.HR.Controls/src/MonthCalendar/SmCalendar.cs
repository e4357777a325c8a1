/*
 * Builds a month-grid date picker with optional hour and minute boxes and an OK button. It raises
 * DateChanged as the selection or time changes, and SelectTimeClick when the choice is confirmed.
 * BindData, run on Load, fixes the selected date, writes the first day of that month into
 * lb_date.Tag and rebuilds the grid of day cells. lb_date.Tag is the shared page month that every
 * mouse handler compares cell dates against, so each path that rebuilds the grid first updates the
 * title. Each cell carries its date as a ChineseCalendar in its Tag and its day number as its
 * Name. One popup, built in the constructor, is reused for a quarter-hour time list and a
 * three-year month list; its Tag records which list is bound.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Skin2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.Common;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Controls.Properties;
using EVLAVAN.HR.Controls.TextBox;

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    /// <summary>
    /// 自定义日历
    /// </summary>
    public partial class SmCalendar : DSkinUserControl
    {
        #region # 字段及属性

        /// <summary>
        /// 当月时间文字颜色
        /// </summary>
        private Color currenMonthFontColor;

        /// <summary>
        /// 当月时间文字颜色
        /// </summary>
        [Category("自定义")]
        [Description("当月时间的文字颜色")]
        public Color CurrenMonthFontColor
        {
            // Read by CreateBaseCtrl and SetItemStyle when cells are built or restyled, so a
            // change only shows on cells drawn or restyled afterwards.
            get { return currenMonthFontColor; }
            set { currenMonthFontColor = value; }
        }

        /// <summary>
        /// 非当月时间文字颜色
        /// </summary>
        private Color notCurrenMonthFontColor;

        /// <summary>
        /// 非当月时间文字颜色
        /// </summary>
        [Category("自定义")]
        [Description("非当月时间的文字颜色")]
        public Color NotCurrenMonthFontColor
        {
            get { return notCurrenMonthFontColor; }
            set { notCurrenMonthFontColor = value; }
        }

        /// <summary>
        /// 当天时间背景颜色
        /// </summary>
        private Color currenDayBackColor;

        /// <summary>
        /// 当天时间背景颜色
        /// </summary>
        [Category("自定义")]
        [Description("当天时间的背景颜色")]
        public Color CurrenDayBackColor
        {
            get { return currenDayBackColor; }
            set { currenDayBackColor = value; }
        }

        /// <summary>
        /// Used by DaysItemsMoveEnter for hovered days, including days outside the page month,
        /// where the text stays grey.
        /// </summary>
        private Color hoverBackColor;

        [Category("自定义")]
        [Description("悬浮的背景颜色")]
        public Color HoverBackColor
        {
            get { return hoverBackColor; }
            set { hoverBackColor = value; }
        }

        /// <summary>
        /// Background of the selected day; SetItemStyle pairs it with white text.
        /// </summary>
        private Color pressBackColor;

        [Category("自定义")]
        [Description("选中的背景颜色")]
        public Color PressBackColor
        {
            get { return pressBackColor; }
            set { pressBackColor = value; }
        }

        private Color hoverTextColor;

        [Category("自定义")]
        [Description("鼠标悬浮文字颜色")]
        public Color HoverTextColor
        {
            get { return hoverTextColor; }
            set { hoverTextColor = value; }
        }

        #region # 字段及属性

        /// <summary>
        /// 选中时间
        /// </summary>
        private DateTime selectDatetime;

        /// <summary>
        /// 选中时间
        /// </summary>
        [Category("自定义")]
        [Description("选中的时间")]
        [DefaultValue(null)]
        public DateTime SelectDatetime
        {
            get { return selectDatetime; }
            set { selectDatetime = value; }
        }

        /// <summary>
        /// 是否显示时间选项
        /// </summary>
        private bool isShowTime;

        /// <summary>
        /// 是否显示时间选项
        /// </summary>
        [Category("自定义")]
        [Description("是否显示时间")]
        [DefaultValue(true)]
        public bool IsShowTime
        {
            get { return isShowTime; }
            set
            {
                isShowTime = value;
                // The top panel holds the date and time boxes and the bottom panel the OK button,
                // so both are shown or hidden together.
                pnl_top.Visible = isShowTime;
                pnl_bottom.Visible = isShowTime;
                if (isShowTime)
                {
                    // With the designer sizes this is 50 + 278 + 60 = 388; without the time panels
                    // only the 278-pixel grid panel remains.
                    Height = pnl_top.Height + pnl_content.Height + pnl_bottom.Height;
                }
                else
                {
                    Height = pnl_content.Height;
                }
            }
        }

        /// <summary>
        /// 设置最大日期
        /// </summary>
        private DateTime maxDate;

        /// <summary>
        /// 设置最大日期
        /// </summary>
        [Category("自定义")]
        [Description("可以为月历控件选择的最大日期")]
        [Browsable(false)]
        public DateTime MaxDate
        {
            // The stored value passes through CalendarCommon.EffectiveMaxDate, while RefreshMonth
            // and IsBeyondMaxDate read the maxDate field directly.
            get { return CalendarCommon.EffectiveMaxDate(maxDate); }
            set
            {
                if (value != maxDate)
                {
                    // Assigning the value already stored skips the check entirely. A new maximum
                    // is compared with the effective minimum and is rejected with
                    // ArgumentOutOfRangeException, whose inner exception carries the message.
                    if (value < CalendarCommon.EffectiveMinDate(minDate))
                    {
                        throw new ArgumentOutOfRangeException("MaxDate", new Exception("最大日期不能小于最小日期"));
                    }

                    maxDate = value;
                }
            }
        }

        /// <summary>
        /// 设置最小日期
        /// </summary>
        private DateTime minDate;

        /// <summary>
        /// 设置最小日期
        /// </summary>
        [Category("自定义")]
        [Description("可以为月历控件选择的最小日期")]
        [Browsable(false)]
        public DateTime MinDate
        {
            get { return CalendarCommon.EffectiveMinDate(minDate); }
            set
            {
                if (value != minDate)
                {
                    // Two checks apply: the new minimum may not exceed the effective maximum, and
                    // it may not precede DateTimePicker.MinimumDateTime.
                    if (value > CalendarCommon.EffectiveMaxDate(maxDate))
                    {
                        throw new ArgumentOutOfRangeException("MinDate", new Exception("最小日期不能大于最大日期"));
                    }
                    if (value < DateTimePicker.MinimumDateTime)
                    {
                        throw new ArgumentOutOfRangeException("MinDate", new Exception("最小日期不能小于1900 - 1 - 1"));
                    }

                    minDate = value;
                }
            }
        }

        /// <summary>
        /// 当前lb_date时间
        /// </summary>
        [Category("自定义")]
        [Description("是否显示时间")]
        [Browsable(false)]
        private DateTime currentPageTime
        {
            get
            {

                DateTime currentTime;
                // The Tag holds the DateTime written by SetTitleData. It is turned into a string
                // and parsed back on every read, and falls back to DateTime.Now when the Tag is
                // null or fails to parse.
                if (lb_date.Tag != null && DateTime.TryParse(lb_date.Tag.ToString(), out currentTime))
                {
                    currentTime = DateTime.Parse(lb_date.Tag.ToString());
                }
                else
                {
                    currentTime = DateTime.Now;
                }

                return currentTime;
            }
        }

        #endregion

        #endregion 字段及属性

        #region # 事件

        /// <summary>
        /// 选择日期事件
        /// </summary>
        private SelectTimeEventHandler onDateChanged;

        /// <summary>
        /// 获取日期时间事件
        /// </summary>
        [Category("自定义")]
        [Description("获取日期时间事件")]
        public event SelectTimeEventHandler DateChanged
        {
            // Handlers are stored in onDateChanged, which only SetDayItemClick invokes: on an
            // in-page day click, a month step, a pick from the popup list and each key release in
            // the time boxes.
            add { onDateChanged += value; }
            remove { onDateChanged -= value; }
        }

        /// <summary>
        /// 选择时间事件
        /// </summary>
        private SelectTimeEventHandler onSelectTime;

        /// <summary>
        /// 选中时间后
        /// </summary>
        [Category("自定义")]
        [Description("选中时间后")]
        public event SelectTimeEventHandler SelectTimeClick
        {
            // Handlers are stored in onSelectTime, which only btn_OK_Click invokes.
            add { onSelectTime += value; }
            remove { onSelectTime -= value; }
        }

        #endregion

        #region # 构造方法

        public SmCalendar()
        {
            // Must run first, because SetDrowdownList reads base_text.Width and the colour
            // assignments below overwrite nothing the designer sets.
            InitializeComponent();
            currenMonthFontColor = Color.FromArgb(51, 51, 51);
            notCurrenMonthFontColor = ColorTranslator.FromHtml("#cdcdcd");
            currenDayBackColor = ColorTranslator.FromHtml("#FFE8E8");
            hoverBackColor = ColorTranslator.FromHtml("#FFE8E8");
            pressBackColor = ColorTranslator.FromHtml("#FF5E5E");
            hoverTextColor = ColorTranslator.FromHtml("#333333");
            isShowTime = true;
            // The default maximum lies in December 9999, so the clipping in RefreshMonth does not
            // apply until MaxDate is set.
            maxDate = DateTime.Parse("9999-12-31");
            // isShowTime was just set to true, so the popup is always built here; lb_date_Click
            // and txt_minutes_Click rely on _timeDropDown existing.
            if (isShowTime)
            {
                SetDrowdownList();
            }
        }

        #endregion 构造方法

        #region # 事件


        private void ucCustomCalendar_Load(object sender, EventArgs e)
        {
            // In the designer, no grid is built and no date is bound.
            if (this.DesignMode) { return; }
            this.BindData(selectDatetime);
        }


        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="_selectDatetime"></param>
        public void BindData(DateTime _selectDatetime)
        {
            // Any year not above DateTimePicker.MinimumDateTime.Year, including an unset DateTime
            // in year 1, is replaced by the current time plus 30 minutes.
            DateTime sDateTime = _selectDatetime.Year > DateTimePicker.MinimumDateTime.Year ? _selectDatetime : DateTime.Now.AddMinutes(30);
            selectDatetime = sDateTime;
            // The title is written before the grid so that lb_date.Tag, which the cell handlers
            // read as the page month, matches the cells being built.
            SetTitleData(sDateTime);
            RefreshMonth(sDateTime, sDateTime.Day);
            if (IsShowTime)
            {
                SetTxtDate(sDateTime);
                SetHourMinute(sDateTime);
                pnl_top.Visible = true;
                pnl_bottom.Visible = true;
            }
            else
            {
                pnl_top.Visible = false;
                pnl_bottom.Visible = false;
            }
            // Recomputed here because the panel visibility may have changed above.
            SetHeight();
        }

        /// <summary>
        /// 设置按钮点击后日期时间的值
        /// </summary>
        /// <param name="dt"></param>
        private void SetTxtDate(DateTime dt)
        {
            // Shows only the date part; the time lives in the separate hour and minute boxes.
            txt_date.Text = dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 设置时、分的值
        /// </summary>
        /// <param name="dt"></param>
        private void SetHourMinute(DateTime dt)
        {
            // Hours and minutes are written without zero padding (for example "9" and "5"), which
            // matches the "H:m" values of the time list and the string compared in
            // ucDropDownList_SelectChange.
            txt_hour.Text = dt.Hour.ToString("0");
            txt_minutes.Text = dt.Minute.ToString("0");
        }

        /// <summary>
        /// 设置高度
        /// </summary>
        private void SetHeight()
        {
            if (IsShowTime)
            {
                Height = pnl_top.Height + pnl_content.Height + pnl_bottom.Height;
            }
            else
            {
                Height = pnl_content.Height;
            }
        }


        /// <summary>
        /// 设置年月
        /// </summary>
        /// <param name="dt"></param>
        private void SetTitleData(DateTime dt)
        {
            // Builds the first day of the month by parsing a "year-month-1" string. The resulting
            // DateTime goes into the Tag, and currentPageTime reads it back from there.
            DateTime monthBegin = DateTime.Parse(dt.Year + "-" + dt.Month + "-1");
            lb_date.Text = monthBegin.ToString("yyyy 年 MM 月");
            lb_date.Tag = monthBegin;
        }

        /// <summary>
        /// 绑定日期
        /// </summary>
        /// <param name="dt"></param>
        private void RefreshMonth(DateTime dt, int selectDay = 0)
        {
            // Every rebuild discards the old cells and creates fresh ones, each with its own mouse
            // handlers attached.
            MonthBaseControl.DUIControls.Clear();
            ChineseCalendar chineseCalendar = new ChineseCalendar(dt);
            // The returned count is used as the last day number drawn for the month.
            int allDays = CalendarCommon.GetDay(dt, chineseCalendar);
            bool isBeyondMaxDate = IsBeyondMaxDate(dt, allDays);
            bool isBeyondMinDate = IsBeyondMinDate(dt, allDays);
            if (isBeyondMaxDate)
            {
                // When MaxDate falls inside this month, days after it are not drawn, and the
                // trailing next-month cells are skipped further down.
                allDays = maxDate.Day;
            }

            // zhou is the grid row (week) and cellIndex a running cell counter. Weeks run Monday to
            // Sunday, matching the 一…日 header, so the row advances after each Sunday.
            int zhou = 0;
            // cellIndex only feeds the label names "lb_day-N"; positions come from the column
            // index and zhou.
            int cellIndex = 0;

            //显示上个月时间
            int startNumber = isBeyondMinDate ? minDate.Day : 1;
            if (startNumber > 1)
            {
                for (int i = 1; i < startNumber; i++)
                {
                    string showDay = dt.ToString("yyyy-MM-") + i;
                    chineseCalendar = new ChineseCalendar(DateTime.Parse(showDay));
                    CalendarCommon.Index(chineseCalendar.WeekDayStr);

                    if (chineseCalendar.WeekDayStr == "星期日")
                    {
                        zhou += 1;
                    }
                }
            }

            for (int i = startNumber; i <= allDays; i++)
            {
                string showDay = dt.ToString("yyyy-MM-") + i;
                chineseCalendar = new ChineseCalendar(DateTime.Parse(showDay));
                // The column the day is drawn in; CreateBaseCtrl places it at index * 33 + 2
                // pixels.
                int index = CalendarCommon.Index(chineseCalendar.WeekDayStr);
                // Only the first day of the month triggers the leading previous-month cells, and
                // only when the month is not clipped by MinDate.
                if (i == 1 && index >= 0 && !isBeyondMinDate) //新增不能小于最小时间判断
                {
                    // January wraps back to December of the previous year.
                    int lastYear = dt.Month == 1 ? dt.Year - 1 : dt.Year;
                    int lastMonth = dt.Month == 1 ? 12 : dt.Month - 1;

                    DateTime lastMonthTime = DateTime.Parse(lastYear + "-" + lastMonth + "-1");
                    ChineseCalendar lastMonthChineseCalendar = new ChineseCalendar(lastMonthTime);
                    int lastMonthDays = CalendarCommon.GetDay(lastMonthTime, lastMonthChineseCalendar);

                    // The number of previous-month cells to draw before day 1. A first day in
                    // column 0 gets a full row of 7 instead of none.
                    int weekIndex = (index == 0 ? 7 : index);
                    for (int j = 1; j <= weekIndex; j++)
                    {
                        // Counts back from the previous month's last day; with lastMonthDays 31
                        // and weekIndex 3 this yields 29, 30 and 31.
                        int lastMonthDay = lastMonthDays - weekIndex + j;
                        string lastMonthShowDay = lastMonthTime.ToString("yyyy-MM-") + lastMonthDay;
                        ChineseCalendar lastMonthShowChineseDay = new ChineseCalendar(DateTime.Parse(lastMonthShowDay));

                        // Leading cells get the grey colour and no selectDay, so they are never
                        // drawn as selected.
                        DuiBaseControl lastMonthDayBaseControl = CreateBaseCtrl(cellIndex, lastMonthDay,
                            CalendarCommon.Index(lastMonthShowChineseDay.WeekDayStr),
                            zhou, lastMonthShowChineseDay, notCurrenMonthFontColor);
                        MonthBaseControl.DUIControls.Add(lastMonthDayBaseControl);
                        // A Sunday ends the first row, so day 1 starts the next one.
                        if (lastMonthShowChineseDay.WeekDayStr == "星期日")
                        {
                            zhou += 1;
                        }
                        cellIndex += 1;
                    }
                }

                // Only current-month cells receive selectDay, so only they can start out selected.
                DuiBaseControl baseControl = CreateBaseCtrl(cellIndex, i, CalendarCommon.Index(chineseCalendar.WeekDayStr),
                    zhou, chineseCalendar, currenMonthFontColor, selectDay);
                MonthBaseControl.DUIControls.Add(baseControl);
                // A Sunday on the last day is left to the trailing block, so zhou still holds the
                // last day's row when rowIndex is computed.
                if (chineseCalendar.WeekDayStr == "星期日" && i != allDays)
                {
                    zhou += 1;
                }
                cellIndex += 1;

                int rowIndex = 0;
                // Trailing next-month cells are drawn only after the real last day, never when
                // MaxDate clipped the month.
                if (i == allDays && !isBeyondMaxDate)
                {
                    // Fills the rest of the last row (6 - index cells) and adds a full row of 7
                    // when the last day sits on row 4, so the grid shows six rows, which fit the
                    // 184-pixel MonthBaseControl at 29 pixels each. For example, a last day in
                    // column 4 on row 4 gives 2 + 7 = 9 cells, and a last day in column 6 on row 5
                    // gives 0.
                    rowIndex = zhou == 4 ? (6 - index) + 7 : 6 - index;
                    if (chineseCalendar.WeekDayStr == "星期日")
                    {
                        // A last day in the Sunday column pushes the trailing cells onto the next
                        // row.
                        zhou += 1;
                    }
                    if (rowIndex > 0)
                    {
                        // December wraps forward to January of the next year.
                        int nextYear = dt.Month == 12 ? dt.Year + 1 : dt.Year;
                        int nextMonth = dt.Month == 12 ? 1 : dt.Month + 1;
                        DateTime nextMonthTime = DateTime.Parse(nextYear + "-" + nextMonth + "-1");
                        for (int j = 1; j <= rowIndex; j++)
                        {
                            showDay = nextMonthTime.ToString("yyyy-MM-") + j;
                            chineseCalendar = new ChineseCalendar(DateTime.Parse(showDay));
                            index = CalendarCommon.Index(chineseCalendar.WeekDayStr);

                            DuiBaseControl nextMonthDayBaseControl = CreateBaseCtrl(cellIndex, j,
                                CalendarCommon.Index(chineseCalendar.WeekDayStr),
                                zhou, chineseCalendar, notCurrenMonthFontColor);
                            MonthBaseControl.DUIControls.Add(nextMonthDayBaseControl);

                            // Moves the trailing cells onto the next row after a Sunday, so the
                            // extra row of 7 lands below.
                            if (chineseCalendar.WeekDayStr == "星期日")
                            {
                                zhou += 1;
                            }
                            cellIndex += 1;
                        }
                    }
                }
            }
        }

        private bool IsBeyondMaxDate(DateTime dt, int allDays)
        {
            // True only when dt lies in MaxDate's month and MaxDate falls before the last day of
            // that month.
            if (dt.Year == maxDate.Year && dt.Month == maxDate.Month)
            {
                if (maxDate.Day < allDays) return true;
                return false;
            }
            return false;
        }

        private bool IsBeyondMinDate(DateTime dt, int allDays)
        {
            // True only when dt lies in MinDate's month and MinDate falls before the last day. A
            // minimum on the last day leaves the whole month drawn.
            if (dt.Year == minDate.Year && dt.Month == minDate.Month)
            {
                if (minDate.Day < allDays) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// 构造控件
        /// </summary>
        /// <param name="number"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private DuiBaseControl CreateBaseCtrl(int number, int i, int index, int zhou, ChineseCalendar cc, Color fontColor, int selectDay = 0)
        {
            DuiBaseControl bas = new DuiBaseControl();
            bas.Size = new Size(32, 28);
            // Cells are 32×28 with a 1-pixel gap and a 2-pixel margin, so each column is 33 pixels
            // wide and each row 29 pixels high. For example, index 3 and zhou 2 give (101, 60).
            bas.Location = new Point(index * 32 + index + 2, zhou * 28 + zhou + 2);
            bas.BackColor = Color.White;
            bas.MouseEnter += DaysItemsMoveEnter;
            bas.MouseLeave += DaysItemsMoveLeave;
            bas.MouseClick += DaysItemsMoveClick;
            bas.BackgroundRender.Radius = 2;
            bas.BackgroundRender.BorderWidth = 1;
            bas.BackgroundRender.RenderBorders = true;
            bas.BackgroundRender.BorderColor = Color.White;
            // The Name is the bare day number, so cells from neighbouring months can share it
            // ("1", "30"); ClearDate tells them apart through the Tag.
            bas.Name = i.ToString();
            // The hover, leave, click and ClearDate code recover the cell's date from this
            // ChineseCalendar's Date.
            bas.Tag = cc;

            DuiLabel lb = new DuiLabel();
            lb.Text = i.ToString("0");
            // The label Tag keeps the digits even when the Text becomes "今天"; DaysItemsMoveLeave
            // does nothing for a label without a Tag.
            lb.Tag = i.ToString("0");
            //日期更改
            DateTime dateTime = cc.Date;
            // Packs each date as year*372 + month*31 + day, which is distinct for every date
            // because months stay at or below 12 and days at or below 31. For example, 2024-03-05
            // gives 752928 + 93 + 5 = 753026. The check runs for neighbouring-month cells too.
            if (dateTime.Year * 12 * 31 + (cc.Date.Month * 31) + (cc.Date.Day) == (DateTime.Now.Year * 12 * 31 + DateTime.Now.Month * 31 + DateTime.Now.Day))
            {
                bas.BackColor = currenDayBackColor;
                lb.Text = "今天";
            }
            // Each cell's label gets its own Font instance.
            lb.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb.ForeColor = fontColor;
            lb.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            lb.Name = "lb_day-" + number;
            lb.Size = new Size(32, 28);
            lb.Location = new Point(0, 0);
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.TextInnerPadding = new Padding(-1, 0, 0, 0);
            bas.Controls.Add(lb);
            // A selectDay of 0 selects nothing; a match applies the select style at creation time.
            if (selectDay > 0 && i == selectDay)
            {
                this.SetItemStyle(bas, lb, MouseOptType.Select);
            }
            return bas;
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DaysItemsMoveEnter(object sender, EventArgs e)
        {
            DuiBaseControl baseControl = (DuiBaseControl)sender;
            // Cells without a date Tag are ignored.
            if (baseControl == null || baseControl.Tag == null) return;

            DuiLabel lb = baseControl.Controls[0] as DuiLabel;
            ChineseCalendar currenDayChineseCalendar = (baseControl.Tag as ChineseCalendar);
            //防止在其他月份操作时边框颜色显示错误问题
            DateTime dtPage = currenDayChineseCalendar.Date;
            // A cell from a neighbouring month gets the hover background but keeps grey text, then
            // returns before the selection check.
            if (dtPage.Year != currentPageTime.Year || dtPage.Month != currentPageTime.Month)
            {
                baseControl.BackColor = hoverBackColor;
                baseControl.BackgroundRender.BorderColor = hoverBackColor;
                lb.ForeColor = notCurrenMonthFontColor;
                return;
            }
            // The selected day keeps its select style under the pointer, so hovering does not hide
            // the selection.
            if (selectDatetime.Year == dtPage.Year && selectDatetime.Month == dtPage.Month && selectDatetime.Day == dtPage.Day)
            {
                this.SetItemStyle(baseControl, lb, MouseOptType.Select);
            }
            else
            {
                this.SetItemStyle(baseControl, lb, MouseOptType.Hover);
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DaysItemsMoveLeave(object sender, EventArgs e)
        {
            DuiBaseControl baseControl = (DuiBaseControl)sender;
            DuiLabel lb = baseControl.Controls[0] as DuiLabel;
            // On leave, the cell is restored in priority order: the selected day first, then
            // today, then neighbouring-month days, and finally a plain day.
            if (lb != null && lb.Tag != null && baseControl.Tag != null)
            {
                if (baseControl.Tag.GetType() == typeof(ChineseCalendar))
                {
                    ChineseCalendar currenDayChineseCalendar = (baseControl.Tag as ChineseCalendar);
                    DateTime currenDateTime = currenDayChineseCalendar.Date;
                    //选择
                    if (selectDatetime.Year == currenDateTime.Year
                        && selectDatetime.Month == currenDateTime.Month
                        && selectDatetime.Day == currenDateTime.Day)
                    {
                        this.SetItemStyle(baseControl, lb, MouseOptType.Select);
                        return;
                    }

                    //今天
                    if (currenDateTime.Year == DateTime.Now.Year && currenDateTime.Month == DateTime.Now.Month && currenDateTime.Day == DateTime.Now.Day)
                    {
                        // Today may appear as a neighbouring-month cell; in that case its text is
                        // restored grey instead of the current-month colour.
                        bool isCurrentPageTime = currenDateTime.Year == currentPageTime.Year && currenDateTime.Month == currentPageTime.Month;
                        this.SetItemStyle(baseControl, lb, MouseOptType.Leave, true, isCurrentPageTime);
                        return;
                    }

                    //当前月 以外月
                    if (currenDateTime.Year != currentPageTime.Year || currenDateTime.Month != currentPageTime.Month)
                    {
                        // Neighbouring-month cells go back to a white background with grey text.
                        baseControl.BackColor = Color.White;
                        baseControl.BackgroundRender.BorderColor = Color.White;
                        lb.ForeColor = notCurrenMonthFontColor;
                        return;
                    }
                }
                // A plain current-month day: isToday defaults to false, so this restores a white
                // background and the current-month text colour.
                this.SetItemStyle(baseControl, lb, MouseOptType.Leave, isCurrentPageToday: true);
            }
        }

        /// <summary>
        /// 设置Item 样式
        /// </summary>
        /// <param name="baseControl"></param>
        /// <param name="lb"></param>
        /// <param name="mouseOptType"></param>
        /// <param name="isToday"></param>
        /// <param name="isCurrentPageToday"></param>
        private void SetItemStyle(DuiBaseControl baseControl, DuiLabel lb, MouseOptType mouseOptType, bool isToday = false, bool isCurrentPageToday = true)
        {
            // A null cell or label throws ArgumentNullException with "空对象" as the parameter name.
            if (baseControl == null) throw new ArgumentNullException("空对象");
            if (lb == null) throw new ArgumentNullException("空对象");
            switch (mouseOptType)
            {
                case MouseOptType.Leave:
                    // Today keeps its highlight background when the pointer leaves; its text
                    // colour depends on whether it belongs to the page month.
                    if (isToday)
                    {
                        baseControl.BackColor = currenDayBackColor;
                        baseControl.BackgroundRender.BorderColor = currenDayBackColor;
                        lb.ForeColor = isCurrentPageToday ? currenMonthFontColor : notCurrenMonthFontColor;
                    }
                    else
                    {
                        baseControl.BackColor = Color.White;
                        baseControl.BackgroundRender.BorderColor = Color.White;
                        lb.ForeColor = currenMonthFontColor;
                    }
                    break;
                case MouseOptType.Hover:
                    baseControl.BackColor = hoverBackColor;
                    baseControl.BackgroundRender.BorderColor = hoverBackColor;
                    lb.ForeColor = currenMonthFontColor;
                    break;
                // The selected day uses the press colour with white text regardless of the
                // fontColor it was built with.
                case MouseOptType.Select:
                    baseControl.BackColor = pressBackColor;
                    baseControl.BackgroundRender.BorderColor = pressBackColor;
                    lb.ForeColor = Color.White;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DaysItemsMoveClick(object sender, EventArgs e)
        {
            try
            {
                DuiBaseControl baseControl = (DuiBaseControl)sender;
                DuiLabel lb = baseControl.Controls[0] as DuiLabel;
                if (baseControl != null && baseControl.Tag != null && baseControl.Tag.GetType() == typeof(ChineseCalendar))
                {
                    ChineseCalendar currenDayChineseCalendar = (baseControl.Tag as ChineseCalendar);
                    DateTime currenDateTime = currenDayChineseCalendar.Date;
                    // A click inside the page month only moves the selection; a click on a
                    // neighbouring-month cell navigates to that month.
                    if (currenDateTime.Year == currentPageTime.Year && currenDateTime.Month == currentPageTime.Month)
                    {
                        // Must run before selectDatetime is overwritten, because ClearDate uses
                        // the old value to find and restyle the previously selected cell.
                        ClearDate(selectDatetime);
                        this.SetItemStyle(baseControl, lb, MouseOptType.Select);
                        selectDatetime = currenDateTime;
                        SetTxtDate(currenDateTime);
                        SetDayItemClick(selectDatetime, sender);
                    }
                    else
                    {
                        // Rebuilds the grid for the clicked cell's month with that day selected;
                        // this branch does not raise DateChanged.
                        selectDatetime = currenDateTime;
                        SetTxtDate(currenDateTime);
                        SetTitleData(currenDateTime);
                        RefreshMonth(currenDateTime, currenDateTime.Day);
                    }
                    // With the time panels hidden there is no OK button to press, so a day click
                    // confirms at once and raises SelectTimeClick.
                    if (!IsShowTime)
                    {
                        btn_OK_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 事件注册
        /// </summary>
        private void SetDayItemClick(DateTime selectDt, object sender)
        {
            // Nothing is built when no DateChanged handler is attached.
            if (onDateChanged == null) return;
            // Start and end are the selected day at midnight; the time part is dropped by the
            // string round trip.
            DateTime dtStart = DateTime.Parse(selectDt.ToString("yyyy-MM-dd"));
            DateTime dtEnd = DateTime.Parse(selectDt.ToString("yyyy-MM-dd"));
            DateEventArgs de = new DateEventArgs();
            de.SelectionRange = new SelectionRange() { Start = dtStart, End = dtEnd };
            if (isShowTime)
            {
                // Composes the date with the hour and minute text when both are filled.
                // DateTime.Parse throws if they do not form a valid time, such as an hour of "25".
                // The day comes from selectDatetime, which is what every caller passes as
                // selectDt.
                de.SelectedDateTime = !string.IsNullOrEmpty(txt_hour.Text.Trim()) && !string.IsNullOrEmpty(txt_minutes.Text) ? DateTime.Parse(string.Format("{0}-{1}-{2} {3}:{4}", selectDt.Year, selectDt.Month, selectDatetime.Day, txt_hour.Text.Trim(), txt_minutes.Text)) : selectDt;
            }
            else
            {
                de.SelectedDateTime = selectDt;
            }
            onDateChanged(sender, de);
        }

        /// <summary>
        /// 上个月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_previous_Click(object sender, EventArgs e)
        {
            try
            {

                DateTime dt = new DateTime();
                // The current page month comes from lb_date.Tag, so this handler does nothing if
                // the Tag is missing or fails to parse.
                if (lb_date.Tag != null && DateTime.TryParse(lb_date.Tag.ToString(), out dt))
                {
                    dt = Convert.ToDateTime(lb_date.Tag);
                    // currenMonth holds the year and currenIndex the month.
                    int currenMonth = dt.Year;
                    int currenIndex = dt.Month;
                    // January steps back to December of the previous year; for example, 2024-01
                    // becomes 2023-12.
                    if (currenIndex == 1)
                    {
                        currenMonth -= 1;
                        currenIndex = 12;
                    }
                    else
                    {
                        currenIndex -= 1;
                    }
                    // Builds the first day of the target month, for example "2023-12-01".
                    dt = DateTime.Parse(string.Format("{0}-{1}-01", currenMonth.ToString(), currenIndex.ToString(), "00:00:00"));
                    // Stepping months moves the selection to day 1, redraws the grid with that day
                    // selected and raises DateChanged.
                    selectDatetime = dt;
                    SetTxtDate(dt);
                    this.SetTitleData(dt);
                    this.RefreshMonth(dt, 1);
                    SetDayItemClick(selectDatetime, sender);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 下个月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {

                DateTime dt;
                if (lb_date.Tag != null && DateTime.TryParse(lb_date.Tag.ToString(), out dt))
                {
                    dt = Convert.ToDateTime(lb_date.Tag);
                    int currenMonth = dt.Year;
                    int currenIndex = dt.Month;
                    // December steps forward to January of the next year; for example, 2024-12
                    // becomes 2025-01.
                    if (currenIndex == 12)
                    {
                        currenMonth += 1;
                        currenIndex = 1;
                    }
                    else
                    {
                        currenIndex += 1;
                    }
                    dt = DateTime.Parse(string.Format("{0}-{1}-01", currenMonth.ToString(), currenIndex.ToString(), "00:00:00"));
                    selectDatetime = dt;
                    SetTxtDate(dt);
                    this.SetTitleData(dt);
                    this.RefreshMonth(dt, 1);
                    SetDayItemClick(selectDatetime, sender);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 清除Item 选中样式
        /// </summary>
        /// <param name="dt"></param>
        public void ClearDate(DateTime dt)
        {
            // Matches on the day-number Name and on the page month, because neighbouring-month
            // cells share day names. Every cell's Tag is cast to ChineseCalendar here.
            DuiBaseControl baseControl = MonthBaseControl.DUIControls.Find(delegate (DuiBaseControl p)
            {
                return p.Name == dt.Day.ToString()
                && ((ChineseCalendar)p.Tag).Date.Year == currentPageTime.Year
                && ((ChineseCalendar)p.Tag).Date.Month == currentPageTime.Month;
            });
            if (baseControl != null)
            {
                //清除选择
                DuiLabel lb = baseControl.Controls[0] as DuiLabel;
                // The cleared day returns to the today highlight if it is today, and otherwise to
                // plain white.
                bool isToday = dt.Year == DateTime.Now.Year && dt.Month == DateTime.Now.Month && dt.Day == DateTime.Now.Day;
                this.SetItemStyle(baseControl, lb, MouseOptType.Leave, isToday);
            }

        }

        #region #时间下拉绑定

        /// <summary>
        /// 绑定时间下拉列表
        /// </summary>
        private void BindDropdownDateTime(DateType dateType)
        {
            // Records which list is bound, so ucDropDownList_SelectChange knows how to read the
            // picked item.
            _timeDropDown.Tag = (int)dateType;
            List<object> objList = new List<object>();
            int selectIndex = 0;
            if (dateType == DateType.Time)
            {
                int i = 0;
                // Builds 24 × 4 = 96 quarter-hour entries with 1-based keys and unpadded values
                // such as "9:0" and "9:15".
                for (int j = 0; j <= 23; j++)
                {
                    for (int k = 1; k <= 4; k++)
                    {
                        var min = (k - 1) * 15;
                        objList.Add(new { Key = (i + 1).ToString(), Value = j.ToString("0") + ":" + min.ToString("0") });
                        i++;
                    }
                }

                // Only an exact match with the current boxes is selected. "9" and "30" give Key
                // "39", while "9" and "5" form "9:5", which is not in the list, so the result is
                // -1.
                var iSelect = objList.Where(p => ((dynamic)p).Value == string.Format("{0}:{1}", txt_hour.Text.Trim(), txt_minutes.Text.Trim())).FirstOrDefault();
                selectIndex = iSelect == null ? -1 : Convert.ToInt32(((dynamic)iSelect).Key);
            }
            else
            {
                int i = 0;
                // Builds 36 entries covering last year, this year and next year, with keys
                // "0"–"35" and values such as "2024年3月".
                var years = new int[] { DateTime.Now.AddYears(-1).Year, DateTime.Now.Year, DateTime.Now.AddYears(1).Year };
                for (int j = 0; j < years.Length; j++)
                {
                    for (int k = 1; k <= 12; k++)
                    {
                        var item = new { Key = i.ToString(), Value = years[j] + "年" + k + "月" };
                        objList.Add(item);
                        i++;
                    }
                }
                // An unset selection falls back to the current month; a month outside the
                // three-year window gives -1.
                var sDate = selectDatetime.Year > DateTimePicker.MinimumDateTime.Year ? selectDatetime : DateTime.Now;
                var iSelect = objList.Where(p => ((dynamic)p).Value == sDate.Year + "年" + sDate.Month + "月").FirstOrDefault();
                selectIndex = iSelect == null ? -1 : Convert.ToInt32(Convert.ToInt32(((dynamic)iSelect).Key));
            }
            // The list displays the Value text of each anonymous item.
            _smDuiDropDownListInner.DataMember = "Value";
            _smDuiDropDownListInner.DataBind(objList);

            // The scroll position is set before the selection is applied.
            SetSetScrollBarValue(objList);

            // When nothing matched, no item is selected.
            if (selectIndex > -1)
            {
                _smDuiDropDownListInner.SetSelectItem(selectIndex);
            }
        }

        /// <summary>
        /// 设置滚动条滚动
        /// </summary>
        /// <param name="list"></param>
        private void SetSetScrollBarValue(List<object> list)
        {
            int num = 0;
            int.TryParse(txt_hour.Text.Trim(), out num);
            // Maps the hour text to a row count: hours 1–10 become hour*4, hours 12–23 become
            // hour*4 + 4, and 0, 11 or unparsable text stay as they are.
            if (num > 0 && num <= 10)
            {
                num = (num - 1) * 4 + 4;
            }
            else if (num > 11 && num <= 23)
            {
                num = num * 4 + 4;
            }
            // The row count is turned into a fraction of the list. Hour 9 gives 36/96 = 0.375. In
            // the month list the same hour-based number is divided by 36.
            double c = num / (double)list.Count;
            _smDuiDropDownListInner.SetScrollBarValue(c);
        }

        private DSkin.Controls.DSkinToolStripDropDown _timeDropDown;
        /// <summary>
        /// Exposes the shared popup that hosts both lists.
        /// </summary>
        public DSkin.Controls.DSkinToolStripDropDown timeDropDown
        {
            get { return _timeDropDown; }
        }

        private DropDownList.SmDuiDropDownListInner _smDuiDropDownListInner;

        /// <summary>
        /// 构造下拉列表
        /// </summary>
        private void SetDrowdownList()
        {
            _timeDropDown = new DSkinToolStripDropDown();
            _smDuiDropDownListInner = new SmDuiDropDownListInner();
            // The list is fixed at the width of the time box (110) and 264 pixels high through
            // equal minimum and maximum sizes.
            _smDuiDropDownListInner.Size = new Size(base_text.Width, 264);
            _smDuiDropDownListInner.MaximumSize = new Size(base_text.Width, 264);
            _smDuiDropDownListInner.MinimumSize = new Size(base_text.Width, 264);
            // The list is wrapped in a borderless UserControl of the same fixed size so a
            // ToolStripControlHost can carry it in the popup.
            UserControl userControl = new UserControl();
            userControl.Size = _smDuiDropDownListInner.Size;
            userControl.MinimumSize = userControl.Size;
            userControl.MaximumSize = userControl.Size;
            userControl.BorderStyle = BorderStyle.None;
            userControl.BackColor = Color.Transparent;
            userControl.Controls.Add(_smDuiDropDownListInner);
            ToolStripControlHost _host = new ToolStripControlHost(userControl);
            _timeDropDown.Padding = _timeDropDown.Margin = _host.Padding = _host.Margin = Padding.Empty;
            _host.Margin = Padding.Empty;
            _timeDropDown.MinimumSize = userControl.Size;
            // With AutoClose off, the popup closes only when code calls Close: on a pick in
            // ucDropDownList_SelectChange or on a text change in the time boxes.
            _timeDropDown.AutoClose = false;
            _timeDropDown.Width = base_text.Width;
            _timeDropDown.BackColor = Color.Transparent;
            _timeDropDown.BorderColor = Color.Transparent;
            _timeDropDown.Size = userControl.Size;
            _timeDropDown.DropShadowEnabled = false;
            _timeDropDown.BorderColor = Color.Transparent;
            _timeDropDown.Items.Add(_host);
            // A single handler serves both the time list and the month list.
            _smDuiDropDownListInner.DropDownListSelectChange += new EventHandler<DropDownListSelectChangeEventArgs>(this.ucDropDownList_SelectChange);
        }

        /// <summary>
        /// 选中下拉列表内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucDropDownList_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // The popup closes on every pick, even when nothing changes.
            _timeDropDown.Close();
            string hourAndmintue = string.Format("{0}:{1}", txt_hour.Text, txt_minutes.Text);
            // Picking the time already shown returns without raising DateChanged. The same
            // "hour:minute" comparison also runs in month mode.
            if (hourAndmintue.Equals(e.SelectText)) return;

            DateType dateType = (DateType)Convert.ToInt32(_timeDropDown.Tag.ToString());
            switch (dateType)
            {
                case DateType.Time:
                    var item = e.SelectObj;
                    if (item != null)
                    {
                        // Splits a value such as "14:45" into "14" and "45". Setting txt_hour
                        // re-enters txt_hour_TextChanged, but the text is at most two characters
                        // long, so no split happens there.
                        string[] strArr = ((dynamic)item).Value.Split(':');
                        if (strArr != null && strArr.Length > 0)
                        {
                            txt_hour.Text = strArr[0];
                            txt_minutes.Text = strArr[1];
                        }
                        // DateChanged is raised with txt_hour as the sender and the newly filled
                        // time.
                        SetDayItemClick(selectDatetime, txt_hour);
                    }
                    break;

                case DateType.YearMonth:
                    var item1 = e.SelectObj;
                    if (item1 != null)
                    {
                        // "2024年3月" splits on 年 and 月 into "2024", "3" and an empty piece, which
                        // is dropped.
                        string[] strArr = ((string)((dynamic)item1).Value).Split(new string[] { "年", "月" }, StringSplitOptions.None).Where(p => !string.IsNullOrEmpty(p.Trim())).ToArray();
                        string numYear = string.Empty, numMonth = string.Empty;
                        if (strArr != null && strArr.Length > 0)
                        {
                            numYear = strArr[0];
                            numMonth = strArr[1];
                        }

                        // Picking the month already selected changes nothing.
                        if (selectDatetime.Year == int.Parse(numYear) && selectDatetime.Month == int.Parse(numMonth)) return;

                        var dt = DateTime.Parse(string.Format("{0}-{1}-01", numYear, numMonth));
                        // Selecting a month moves the selection to its first day and redraws the
                        // grid with day 1 selected.
                        selectDatetime = dt;
                        this.SetTitleData(dt);
                        this.RefreshMonth(dt, 1);

                        if (IsShowTime)
                        {
                            SetTxtDate(DateTime.Parse(string.Format("{0}-{1}-{2}", numYear, numMonth, 1)));
                        }

                        // DateChanged is raised with the list as the sender.
                        SetDayItemClick(selectDatetime, sender);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 分钟 文本框选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_minutes_Click(object sender, EventArgs e)
        {
            // Shared by the hour and minute boxes. The popup is only rebound and shown when it is
            // not already open.
            if (!_timeDropDown.Visible)
            {
                this.BindDropdownDateTime(DateType.Time);
                // Positions are in pnl_top coordinates, so the list opens just below the time box
                // at (152, 46).
                _timeDropDown.Show(this.base_text.Parent, new Point(base_text.Location.X, (base_text.Location.Y + base_text.Height)));
            }

        }

        /// <summary>
        /// 分钟 键盘控制事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_minutes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is delegated to CalendarCommon.txt_KeyPress.
            CalendarCommon.txt_KeyPress(sender, e);
        }

        /// <summary>
        /// 分钟 键盘控制事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_minutes_KeyUp(object sender, KeyEventArgs e)
        {
            CalendarCommon.txt_KeyUp(sender, e);
            // Every key release in either time box raises DateChanged with the current text.
            SetDayItemClick(selectDatetime, sender);
        }

        /// <summary>
        /// 时间单体赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_hour_TextChanged(object sender, EventArgs e)
        {
            // Wired to both boxes' TextChanged, so any edit closes an open popup.
            if (_timeDropDown != null)
            {
                _timeDropDown.Close();
            }

            // The hour box accepts three characters. A third digit is split off into the minutes:
            // "093" becomes hour 9 and minute 3, and "123" becomes 12 and 3. Non-digits parse to
            // 0.
            if (txt_hour.Text.Length == 3)
            {
                int hour = 0;
                int.TryParse(txt_hour.Text.Substring(0, 2), out hour);

                int minute = 0;
                int.TryParse(txt_hour.Text.Substring(2, 1), out minute);

                // Writing the shorter hour re-enters this handler, but the length check stops it
                // from splitting again.
                txt_hour.Text = hour.ToString();
                txt_minutes.Text = minute.ToString();
                txt_minutes.Focus();

                int length = !string.IsNullOrEmpty(txt_minutes.Text) ? txt_minutes.Text.Length : 0;
                // Places the caret after the minute digit so typing continues there.
                txt_minutes.Select(length, 0);
            }
        }

        /// <summary>
        /// 选择年月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_date_Click(object sender, EventArgs e)
        {
            // Opens the three-year month list unless the popup is already showing.
            if (!_timeDropDown.Visible)
            {
                this.BindDropdownDateTime(DateType.YearMonth);
                // Positions are in pnl_content coordinates, so the list opens below the title at
                // (80, 35).
                _timeDropDown.Show(this.lb_date.Parent, new Point(lb_date.Location.X, (lb_date.Location.Y + lb_date.Height)));
            }
        }

        /// <summary>
        /// 鼠标悬浮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_date_MouseEnter(object sender, EventArgs e)
        {
            // The title turns red under the pointer to show it is clickable.
            lb_date.ForeColor = ColorTranslator.FromHtml("#FF5E5E");
        }

        /// <summary>
        /// 鼠标离去
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_date_MouseLeave(object sender, EventArgs e)
        {
            lb_date.ForeColor = ColorTranslator.FromHtml("#333333");
        }

        #endregion

        /// <summary>
        /// 按钮操作事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing is built when no SelectTimeClick handler is attached.
            if (onSelectTime != null)
            {
                var dateEventArgs = new DateEventArgs();
                var s_new_Hour_Str = txt_hour.Text.Trim();
                var e_new_Minutes_Str = txt_minutes.Text.Trim();
                // Combines the selected day with the hour and minute text when both are filled.
                // DateTime.Parse throws on an invalid time. With either box empty, selectDatetime
                // is used as it stands.
                dateEventArgs.SelectedDateTime = !string.IsNullOrEmpty(s_new_Hour_Str) && !string.IsNullOrEmpty(e_new_Minutes_Str) ? DateTime.Parse(string.Format("{0}-{1}-{2} {3}:{4}", selectDatetime.Year, selectDatetime.Month, selectDatetime.Day, s_new_Hour_Str, e_new_Minutes_Str)) : selectDatetime;

                // The range covers the whole selected day, from 00:00:00 to 23:59:59.
                var start = DateTime.Parse(selectDatetime.ToString("yyyy-MM-dd") + " 00:00:00");
                var end = DateTime.Parse(selectDatetime.ToString("yyyy-MM-dd") + " 23:59:59");
                dateEventArgs.SelectionRange = new SelectionRange(start, end);
                ChineseCalendar chine = new ChineseCalendar(dateEventArgs.SelectedDateTime);
                // The week index and its text are both derived through CalendarCommon from the
                // composed date.
                dateEventArgs.weekIndex = CalendarCommon.Index(chine.WeekDayStr);
                dateEventArgs.WeekDayStr = CalendarCommon.WeekStr(dateEventArgs.weekIndex);
                onSelectTime(sender, dateEventArgs);
            }
        }

        #endregion 事件

        #region # 资源释放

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

            // The list and drop-down are created in code, not registered with components, so they
            // are released here when disposing. The handler is detached before the list is disposed.
            if (disposing && _smDuiDropDownListInner != null)
            {
                _smDuiDropDownListInner.DropDownListSelectChange -= new EventHandler<DropDownListSelectChangeEventArgs>(this.ucDropDownList_SelectChange);
                _smDuiDropDownListInner.Dispose(); _smDuiDropDownListInner = null;
            }

            if (disposing && timeDropDown != null)
            {
                // The items are cleared so the host leaves the popup before the popup is disposed.
                timeDropDown.Items.Clear(); _timeDropDown.Dispose(); _timeDropDown = null;
            }

            base.Dispose(disposing);
        }

        #endregion 资源释放





    }


}
