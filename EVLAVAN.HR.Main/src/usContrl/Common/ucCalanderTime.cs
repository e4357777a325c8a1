using System;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.MonthCalendar;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 下拉用的单选日期时间日历（控件库的 SmCalanderTime），选中事件带本程序的 TimeEventArgs
    /// </summary>
    public class ucCalanderTime : UserControl
    {
        public delegate void SelectTimeEventHandler(object sender, TimeEventArgs e);
        public delegate void OnClearClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 选中日期时间后
        /// </summary>
        public event SelectTimeEventHandler SelectTime;
        /// <summary>
        /// 点击清空后
        /// </summary>
        public event OnClearClickEventHandler OnClearClick;

        private readonly SmCalanderTime calendar = new SmCalanderTime();

        public ucCalanderTime()
        {
            calendar.Location = new System.Drawing.Point(0, 0);
            calendar.SelectTime += (s, e) => SelectTime?.Invoke(this, new TimeEventArgs() { SelectedDateTime = e.SelectedDateTime, SelectionRange = e.SelectionRange });
            calendar.OnClearClick += (s, e) => OnClearClick?.Invoke(this, e);
            calendar.SizeChanged += (s, e) => Size = calendar.Size;
            Controls.Add(calendar);
            Size = calendar.Size;
        }

        /// <summary>
        /// 选中的日期时间
        /// </summary>
        public DateTime SelectedDateTime
        {
            get { return calendar.SelectedDateTime; }
            set { calendar.SelectedDateTime = value; }
        }

        /// <summary>
        /// 是否显示“清空”按钮
        /// </summary>
        public bool IsShowClear
        {
            get { return calendar.IsShowClear; }
            set { calendar.IsShowClear = value; }
        }

        /// <summary>
        /// 时间是否为较短格式（时:分）
        /// </summary>
        public bool IsShowShortTime
        {
            get { return calendar.IsShowShortTime; }
            set { calendar.IsShowShortTime = value; }
        }
    }
}
