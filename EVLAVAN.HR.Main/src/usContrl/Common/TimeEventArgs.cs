/*
 * Carries a chosen date and time plus a selection range as event data. Both are plain settable
 * properties with no checks, so either may stay at its default of DateTime.MinValue or null.
 */
using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class TimeEventArgs: EventArgs
    {
        private DateTime _selectedDateTime;
        private SelectionRange _selectionRange;

        public DateTime SelectedDateTime
        {
            get { return _selectedDateTime; }
            set { _selectedDateTime = value; }
        }

        public SelectionRange SelectionRange
        {
            get { return _selectionRange; }
            set { _selectionRange = value; }
        }
    }
}
