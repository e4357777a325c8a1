using System;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.MonthCalendar;

namespace EVLAVAN.HR.Controls.Common
{
    /// <summary>
    /// 日历控件的公用方法（星期一为第0列）
    /// </summary>
    public static class CalendarCommon
    {
        private static readonly string[] weeks = { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };

        /// <summary>
        /// 星期几所在的列
        /// </summary>
        public static int Index(string weekDayStr)
        {
            return Array.IndexOf(weeks, weekDayStr);
        }

        /// <summary>
        /// 列对应的星期几
        /// </summary>
        public static string WeekStr(int index)
        {
            return weeks[index];
        }

        /// <summary>
        /// 日期是星期几
        /// </summary>
        public static string GetWeekStr(DateTime dt)
        {
            return new ChineseCalendar(dt).WeekDayStr;
        }

        /// <summary>
        /// 月份的天数
        /// </summary>
        public static int GetDay(DateTime dt, ChineseCalendar cc)
        {
            return DateTime.DaysInMonth(cc.Date.Year, cc.Date.Month);
        }

        /// <summary>
        /// 最大日期不超过控件能显示的最大日期
        /// </summary>
        public static DateTime EffectiveMaxDate(DateTime maxDate)
        {
            return maxDate > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : maxDate;
        }

        /// <summary>
        /// 最小日期不小于控件能显示的最小日期
        /// </summary>
        public static DateTime EffectiveMinDate(DateTime minDate)
        {
            return minDate < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : minDate;
        }

        /// <summary>
        /// 时、分输入框只能输入数字
        /// </summary>
        public static void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 时不超过23，分不超过59
        /// </summary>
        public static void txt_KeyUp(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Control txt = sender as System.Windows.Forms.Control;
            int value;
            if (txt == null || !int.TryParse(txt.Text.Trim(), out value))
            {
                return;
            }
            int max = txt.Name.Contains("hour") ? 23 : 59;
            if (value > max)
            {
                txt.Text = max.ToString("00");
            }
        }
    }
}
