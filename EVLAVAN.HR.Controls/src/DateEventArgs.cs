/*
 * Carries a chosen date together with a WinForms date range, a week number and a weekday label as
 * one event payload. Every property is a plain read/write wrapper over its field with no checks,
 * so values arrive exactly as the raiser set them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using DSkin.Draw;
using EVLAVAN.HR.Controls.Common;

namespace EVLAVAN.HR.Controls
{
    public class DateEventArgs : EventArgs
    {
        /// <summary>
        /// Until set, this holds default(DateTime), which is the same as DateTime.MinValue.
        /// </summary>
        private DateTime _SelectedDateTime;
        /// <summary>
        /// Stored by reference, so a later change to the same SelectionRange object shows through
        /// this property; it is null until assigned.
        /// </summary>
        private SelectionRange _SelectionRange;
        /// <summary>
        /// No range is enforced here; it is 0 until set.
        /// </summary>
        private int _weekIndex;
        private string _weekDayStr;
        public DateTime SelectedDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SelectedDateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SelectedDateTime = value;
            }
        }

        public SelectionRange SelectionRange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SelectionRange;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SelectionRange = value;
            }
        }

        public int weekIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _weekIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _weekIndex = value;
            }
        }

        public string WeekDayStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _weekDayStr;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _weekDayStr = value;
            }
        }
    }
}
