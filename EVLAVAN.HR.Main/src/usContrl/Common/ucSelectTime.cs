/*
 * A date-range picker: two month calendars set a begin and an end date, each shown in a read-only
 * text box using DateTimeFormat. Picking a begin date raises the end calendar's MinDate, and
 * picking an end date lowers the begin calendar's MaxDate, so each calendar limits the other. The
 * confirm button publishes the held pair through OnSelectTimeClick. The clear button lifts both
 * limits, resets both dates to now and raises OnClearClick. The order check compares the text
 * boxes, so each field and its text box must change together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public partial class ucSelectTime : UserControl
    {
        /// <summary>
        /// Used by every text update. Setting it only stores the value, so text already shown keeps
        /// its old format until the next update.
        /// </summary>
        private string _dateTimeFormat;
        private DateTime _begin_Time;
        private DateTime _end_Time;

        public string DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }

            set
            {
                _dateTimeFormat = value;
            }
        }
        public DateTime Begin_Time
        {
            get
            {
                return _begin_Time;
            }
            set
            {
                // Only the field and text box change here; the calendars' selections and limits
                // stay as they were.
                _begin_Time = value;
                this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            }
        }

        public DateTime End_Time
        {
            get
            {
                return _end_Time;
            }
            set
            {
                _end_Time = value;
                this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            }
        }
        public ucSelectTime()
        {
            InitializeComponent();
            // The format must be set before the texts below are written. DateTime.Now keeps the
            // time of day, so the held values carry clock time even though only the date is shown.
            _dateTimeFormat = "yyyy-MM-dd";
            
            _begin_Time = DateTime.Now;
            _end_Time= DateTime.Now;
            this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
        }
        /// <summary>
        /// 确定后触发发布订阅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_select_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.OnSelectTimeClick != null)
                {
                    // Begin goes out as Start and end as End. Any exception, including one from a
                    // subscriber, is caught and logged, so it does not leave the click.
                    DateRangeEventArgs date = new DateRangeEventArgs(_begin_Time, _end_Time);
                    OnSelectTimeClick(this,date);
                }
            }
            catch(Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucSelectTime|btn_select_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 清除后触发发布订阅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucButton_Clear_Click(object sender, EventArgs e)
        {
            // The limits are lifted first so both calendars can again reach the full range that
            // DateTimePicker supports.
            this.monthCalendar_End.MinDate = DateTimePicker.MinimumDateTime;
            this.monthCalendar_Begin.MaxDate = DateTimePicker.MaximumDateTime;
            _begin_Time = DateTime.Now;
            _end_Time = DateTime.Now;
            this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            // The sender passed on is the clear button, not this control.
            if (this.OnClearClick!=null) this.OnClearClick(sender,e);
        }
        public delegate void OnSelectTimeClickEventHandler(object sender, DateRangeEventArgs e);
        /// <summary>
        /// 点击确定后触发发布订阅
        /// </summary>
        [Description("点击确定按钮时发生")]
        public event OnSelectTimeClickEventHandler OnSelectTimeClick;
        public delegate void OnClearClickEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 点击清除后触发发布订阅
        /// </summary>
        [Description("点击清除按钮时发生")]
        public event OnClearClickEventHandler OnClearClick;

        /// <summary>
        /// 开始时间选中时商上开始时间、下结束时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthCalendar_Begin_DateSelected(object sender, DateRangeEventArgs e)
        {
            _begin_Time = e.Start;
            this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            // From now on the end calendar cannot select a day before the begin date.
            this.monthCalendar_End.MinDate = _begin_Time;
            // With MaxSelectionCount 1, SelectionEnd is the day just picked, so an earlier end
            // date is moved up to equal the begin date.
            if (IsBeginTimeBig(this.txt_Begin.Text, this.txt_End.Text))
            {
                _end_Time = this.monthCalendar_Begin.SelectionEnd;
                this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            }
        }
        /// <summary>
        /// 结束时间选中时商上开始时间、下结束时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthCalendar_End_DateSelected(object sender, DateRangeEventArgs e)
        {
            _end_Time = e.Start;
            this.txt_End.Text = _end_Time.ToString(_dateTimeFormat);
            this.monthCalendar_Begin.MaxDate = _end_Time;
            // When the begin text is later than the new end, begin is read again from the begin
            // calendar's current selection.
            if (IsBeginTimeBig(this.txt_Begin.Text, this.txt_End.Text))
            {
                _begin_Time = this.monthCalendar_Begin.SelectionStart;
                this.txt_Begin.Text = _begin_Time.ToString(_dateTimeFormat);
            }
        }
        /// <summary>
        /// 开始时间是否大于结束时间
        /// </summary>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        /// <returns></returns>
        private bool IsBeginTimeBig(string strBegin, string strEnd)
        {
            try
            {
                // Removing the hyphens from year-month-day text leaves a number that grows with
                // the date. A format whose text is not digits and hyphens makes Parse throw. The
                // error is logged and false is returned, so no adjustment happens.
                Int64 iBegin = Int64.Parse(strBegin.Replace("-", ""));
                Int64 iEnd = Int64.Parse(strEnd.Replace("-", ""));
                return iBegin > iEnd;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucSelectTime|IsBeginTimeBig select time err" + ex.ToString());
            }
            return false;
        }
    }
}
