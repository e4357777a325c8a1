using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls.MonthCalendar;
using Xunit;

namespace Program.Tests.Controls
{
    public class CalendarTests
    {
        [Fact]
        public void PickedDayAndTimeFillThePickerAndCellsCarryTheLunarDate()
        {
            using (var form = new Form())
            {
                var picker = new SmDuiDateTimePicker { Width = 200, Height = 30 };
                TimeEventArgs picked = null;
                picker.SelectChange += (s, e) => picked = e;
                form.Controls.Add(picker);
                form.Show();
                Ui.Click(picker);
                var calendar = Ui.All(Ui.Field<Control>(picker, "uc")).OfType<SmCalendar>().First();
                calendar.BindData(new DateTime(2024, 2, 1));
                Ui.Click(Ui.Find<Control>(calendar, "btn_next"));
                Ui.Click(Ui.Find<Control>(calendar, "btn_previous"));
                var cells = Ui.All(calendar).OfType<DuiBaseControl>().Where(c => c.Tag is ChineseCalendar).ToList();
                var newYear = cells.First(c => ((ChineseCalendar)c.Tag).Date == new DateTime(2024, 2, 10));
                Assert.Equal("正月初一", ((ChineseCalendar)newYear.Tag).ChineseDateString);
                Assert.Equal("腊月廿九", ((ChineseCalendar)cells.First(c => ((ChineseCalendar)c.Tag).Date == new DateTime(2024, 2, 8)).Tag).ChineseDateString);
                Ui.Click(newYear);
                Ui.Find<Control>(calendar, "txt_hour").Text = "09";
                Ui.Find<Control>(calendar, "txt_minutes").Text = "30";
                Ui.Click(Ui.Find<Control>(calendar, "btn_OK"));
                Assert.Equal(new DateTime(2024, 2, 10, 9, 30, 0), picked.SelectedDateTime);
                Assert.Equal("2024/02/10 09:30", picker.Text);
            }
        }
        [Fact]
        public void RangePickerTakesTheChosenBeginAndEndDays()
        {
            using (var form = new Form())
            {
                var picker = new SmDuiDateTimePicker { Width = 300, Height = 30, SelectMaxDay = 7 };
                TimeEventArgs picked = null;
                picker.SelectChange += (s, e) => picked = e;
                form.Controls.Add(picker);
                form.Show();
                Ui.Click(picker);
                var range = Ui.All(Ui.Field<Control>(picker, "uc")).OfType<SmSelectTime>().First();
                var dateSelected = typeof(MonthCalendar).GetMethod("OnDateSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                dateSelected.Invoke(Ui.Find<MonthCalendar>(range, "monthCalendar_Begin"), new object[] { new DateRangeEventArgs(new DateTime(2024, 3, 1), new DateTime(2024, 3, 1)) });
                dateSelected.Invoke(Ui.Find<MonthCalendar>(range, "monthCalendar_End"), new object[] { new DateRangeEventArgs(new DateTime(2024, 3, 5), new DateTime(2024, 3, 5)) });
                Ui.Click(Ui.Find<Control>(range, "btn_select"));
                Assert.Equal(new DateTime(2024, 3, 5), picked.SelectionRange.End);
                Assert.Equal("2024/03/01 00:00~2024/03/05 00:00", picker.Text);
            }
        }
    }
}
