using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Controls.Common;

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    /// <summary>
    /// 单选日期时间的日历（SmCalendar加“清空”按钮）
    /// </summary>
    public class SmCalanderTime : UserControl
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

        private readonly SmCalendar calendar;
        private readonly DSkinButton btn_clear;
        private bool _isShowClear;

        public SmCalanderTime()
        {
            calendar = new SmCalendar();
            calendar.SelectTimeClick += calendar_SelectTimeClick;
            btn_clear = new DSkinButton();
            btn_clear.Text = "清空";
            btn_clear.Height = 30;
            btn_clear.Visible = false;
            btn_clear.Click += (s, e) => OnClearClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(btn_clear);
            Controls.Add(calendar);
            BackColor = Color.White;
            SetSize();
            calendar.SizeChanged += (s, e) => SetSize();
        }

        /// <summary>
        /// 选中的日期时间
        /// </summary>
        public DateTime SelectedDateTime
        {
            get { return calendar.SelectDatetime; }
            set
            {
                calendar.SelectDatetime = value;
                if (calendar.Created) calendar.BindData(value);
            }
        }

        /// <summary>
        /// 是否显示“清空”按钮
        /// </summary>
        public bool IsShowClear
        {
            get { return _isShowClear; }
            set
            {
                _isShowClear = value;
                btn_clear.Visible = value;
                SetSize();
            }
        }

        /// <summary>
        /// 时间是否为较短格式（时:分）
        /// </summary>
        public bool IsShowShortTime { get; set; } = true;

        private void SetSize()
        {
            btn_clear.SetBounds(0, calendar.Height, calendar.Width, btn_clear.Height);
            Size = new Size(calendar.Width, calendar.Height + (_isShowClear ? btn_clear.Height : 0));
        }

        private void calendar_SelectTimeClick(object sender, DateEventArgs e)
        {
            SelectTime?.Invoke(this, new TimeEventArgs() { SelectedDateTime = e.SelectedDateTime, SelectionRange = e.SelectionRange });
        }
    }
}
