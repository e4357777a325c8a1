using System;
using System.Globalization;

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    /// <summary>
    /// 某一天的公历与农历信息
    /// </summary>
    public class ChineseCalendar
    {
        private static readonly ChineseLunisolarCalendar lunar = new ChineseLunisolarCalendar();
        private static readonly string[] weekDays = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        private static readonly string[] monthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        private static readonly string[] dayTens = { "初", "十", "廿", "三" };
        private static readonly string[] digits = { "十", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        private readonly DateTime _date;
        private readonly int _chineseMonth;
        private readonly int _chineseDay;
        private readonly bool _isLeapMonth;

        /// <summary>
        /// 农历只能计算1901-02-19至2101-01-28之间的日期
        /// </summary>
        public ChineseCalendar(DateTime dt)
        {
            if (dt.Date < lunar.MinSupportedDateTime || dt.Date > lunar.MaxSupportedDateTime)
            {
                throw new ChineseCalendarException("非法农历日期");
            }
            _date = dt.Date;
            int year = lunar.GetYear(_date);
            int month = lunar.GetMonth(_date);
            int leapMonth = lunar.GetLeapMonth(year);
            // 闰年的月份序号中，闰月及其后的月份比农历月份大1
            _isLeapMonth = leapMonth > 0 && month == leapMonth;
            _chineseMonth = leapMonth > 0 && month >= leapMonth ? month - 1 : month;
            _chineseDay = lunar.GetDayOfMonth(_date);
        }

        /// <summary>公历日期</summary>
        public DateTime Date { get { return _date; } }

        /// <summary>星期几，如：星期日</summary>
        public string WeekDayStr { get { return weekDays[(int)_date.DayOfWeek]; } }

        /// <summary>农历日期，如：闰四月初八</summary>
        public string ChineseDateString
        {
            get
            {
                string day = _chineseDay == 10 ? "初十" : _chineseDay == 20 ? "二十" : _chineseDay == 30 ? "三十"
                    : dayTens[_chineseDay / 10] + digits[_chineseDay % 10];
                return (_isLeapMonth ? "闰" : "") + monthNames[_chineseMonth - 1] + "月" + day;
            }
        }
    }
}
