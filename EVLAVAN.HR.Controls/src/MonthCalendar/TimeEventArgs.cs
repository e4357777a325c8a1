/*
 * Event data carrying one picked date and a date range; both are plain settable properties with no
 * link or check between them.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    //自定义E类   继承EventArgs类
    public class TimeEventArgs : EventArgs
    {
        private DateTime _SelectedDateTime; //日期
        private SelectionRange _SelectionRange; //日期范围

        public DateTime SelectedDateTime
        {
            get { return _SelectedDateTime; }
            set { _SelectedDateTime = value; }
        }

        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        public SelectionRange SelectionRange
        {
            get { return _SelectionRange; }
            set { _SelectionRange = value; }
        }
    }
}
