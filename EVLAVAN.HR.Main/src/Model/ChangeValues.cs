/*
 * Holds three counters and writes each one into a matching DuiLabel as decimal text whenever its
 * value changes. Callers must assign the label fields before setting a count for the label to
 * update. A value set while its label is null is stored but not shown until a later, different
 * value arrives. The PropertyChanged event is declared but nothing in this class raises it, so
 * binding to it alone gives no updates.
 */
using DSkin.DirectUI;
using System.ComponentModel;

namespace EVLAVAN.HR.Main.Model
{
    public class ChangeValues : INotifyPropertyChanged
    {
        public DuiLabel lb_AllResumesCount;
        private int _allResumesCount;
        public DuiLabel lb_GroupingCount;
        private int _groupingCount;
        public DuiLabel lb_RecentUpdatesCount;
        private int _recentUpdatesCount;
        public int AllResumesCount
        {
            get
            {
                return _allResumesCount;

            }
            set
            {
                // Setting the current value again does nothing and leaves the label untouched. For
                // example, if the count is 5, setting 5 skips the write, while setting 7 stores 7
                // and shows "7".
                if (value != _allResumesCount)
                {
                    _allResumesCount = value;
                    if (lb_AllResumesCount != null)
                    {
                        lb_AllResumesCount.Text = lb_AllResumesCount.Text = _allResumesCount.ToString();
                    }
                }
            }
        }
        public int GroupingCount
        {
            get
            {
                return _groupingCount;

            }
            set
            {
                if (value != _groupingCount)
                {
                    _groupingCount = value;
                    if (lb_GroupingCount != null)
                    {
                        lb_GroupingCount.Text = lb_GroupingCount.Text = _groupingCount.ToString();
                    }
                }
            }
        }
        public int RecentUpdatesCount
        {
            get
            {
                return _recentUpdatesCount;

            }
            set
            {
                if (value != _recentUpdatesCount)
                {
                    _recentUpdatesCount = value;
                    if (lb_RecentUpdatesCount != null)
                    {
                        lb_RecentUpdatesCount.Text = lb_RecentUpdatesCount.Text = _recentUpdatesCount.ToString();
                    }
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
