/*
 * A date-range picker control that keeps a begin and an end date in two fields, shows each in a
 * read-only text box using DateTimeFormat, and lets the user change them with two single-day month
 * calendars. Each calendar pick narrows the other calendar's MinDate or MaxDate so that begin
 * cannot pass end. If the two texts still disagree, the other side is pulled to match. The confirm
 * button raises OnSelectTimeClick with the stored pair. The clear button resets both dates to now,
 * lifts the calendar limits and raises OnClearClick.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    /// <summary>
    /// 时间区间选择控件
    /// </summary>
    public partial class SmSelectTime : UserControl
    {
        [Description("点击确定按钮时发生")]
        public event OnSelectTimeClickEventHandler OnSelectTimeClick;

        /// <summary>
        /// 点击确定按钮时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OnSelectTimeClickEventHandler(object sender, DateRangeEventArgs e);
        [Description("点击清除按钮时发生")]
        public event OnClearClickEventHandler OnClearClick;

        /// <summary>
        /// 点击清除按钮时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OnClearClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Used both for display and, through the shown text, for the numeric comparison in
        /// IsBeginTimeBig. A format whose text is not all digits once dashes are removed makes that
        /// comparison return false.
        /// </summary>
        private string _dateTimeFormat = "yyyy-MM-dd";//日期格式
        private DateTime _begin_Time;//起始日期
        private DateTime _end_Time;//结束日期

        /// <summary>
        /// 日期格式
        /// </summary>
        public string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            // Text already shown keeps the old format until a date is set or picked again.
            set { _dateTimeFormat = value; }
        }
        /// <summary>
        /// 选择的起始日期
        /// </summary>
        public DateTime Begin_Time
        {
            get { return _begin_Time; }
            set
            {
                _begin_Time = value;
                // Only the stored value and its text change; neither calendar's selection nor its
                // MinDate or MaxDate is touched.
                this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            }
        }
        /// <summary>
        /// 选择的结束日期
        /// </summary>
        public DateTime End_Time
        {
            get { return _end_Time; }
            set
            {
                _end_Time = value;
                this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SmSelectTime()
        {
            InitializeComponent();

            // Both start at the current moment, including the time of day, although the text shows
            // only what the format keeps.
            _begin_Time = DateTime.Now;
            _end_Time = DateTime.Now;
            this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
        }

        #region 控件事件

        /// <summary>
        /// 点击“确定”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_select_Click(object sender, EventArgs e)
        {
            // Any exception thrown by a subscriber is caught and discarded, so the click ends
            // without a message.
            try
            {
                if (OnSelectTimeClick != null)
                {
                    // The stored fields are passed as they are, so they keep the time of day from
                    // DateTime.Now if the calendars were never used.
                    DateRangeEventArgs arg = new DateRangeEventArgs(_begin_Time, _end_Time);
                    OnSelectTimeClick(this, arg);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 点击“清除”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucButton_Clear_Click(object sender, EventArgs e)
        {
            // The calendars' MinDate and MaxDate limits from earlier picks are reset.
            this.monthCalendar_End.MinDate = DateTimePicker.MinimumDateTime;
            this.monthCalendar_Begin.MaxDate = DateTimePicker.MaximumDateTime;
            _begin_Time = DateTime.Now;
            _end_Time = DateTime.Now;
            this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            if (OnClearClick != null)
            {
                // The clear button, not this control, is passed on as the sender.
                OnClearClick(sender, e);
            }
        }
        /// <summary>
        /// 左侧日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthCalendar_Begin_DateSelected(object sender, DateRangeEventArgs e)
        {
            _begin_Time = e.Start;
            this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            // Stops the end calendar from offering any day before the chosen begin day.
            this.monthCalendar_End.MinDate = _begin_Time;

            // Compares the formatted texts, so the time of day in the fields plays no part.
            if (IsBeginTimeBig(this.txt_Begin.Text, this.txt_End.Text))
            {
                // The begin calendar allows only one day, so its SelectionEnd is the day just
                // picked, and end moves up to equal begin.
                _end_Time = monthCalendar_Begin.SelectionEnd;
                this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            }
        }
        /// <summary>
        /// 右侧日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthCalendar_End_DateSelected(object sender, DateRangeEventArgs e)
        {
            _end_Time = e.Start;
            this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            // Stops the begin calendar from offering any day after the chosen end day.
            this.monthCalendar_Begin.MaxDate = _end_Time;

            if (IsBeginTimeBig(this.txt_Begin.Text, this.txt_End.Text))
            {
                // Begin is taken from the begin calendar's current SelectionStart.
                _begin_Time = monthCalendar_Begin.SelectionStart;
                this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            }
        }
        /// <summary>
        /// 判断时间大小
        /// </summary>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        /// <returns></returns>
        private bool IsBeginTimeBig(string strBegin, string strEnd)
        {
            try
            {
                // With the default format, removing the dashes leaves an eight-digit yyyyMMdd
                // number, so numeric order matches date order. If parsing fails, the method
                // returns false and no adjustment is made.
                long l_strBegin = long.Parse(strBegin.Replace("-", ""));
                long l_strEnd = long.Parse(strEnd.Replace("-", ""));
                return l_strBegin > l_strEnd;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
