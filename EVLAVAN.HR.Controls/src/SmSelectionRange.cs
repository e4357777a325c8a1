/*
 * Holds a start and end date as a mutable pair that can be built from another instance, from a
 * WinForms SelectionRange or from two dates, and turned back into a new SelectionRange. Both dates
 * default to DateTime.MinValue, and no order between them is enforced.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Controls
{
    public class SmSelectionRange
    {
        private System.DateTime _End = System.DateTime.MinValue;
        private System.DateTime _Start = System.DateTime.MinValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SmSelectionRange()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SmSelectionRange(SmSelectionRange range)
        {
            // Reads range directly, so a null argument throws NullReferenceException, unlike the
            // SelectionRange overload below.
            this.Start = range.Start;
            this.End = range.End;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SmSelectionRange(SelectionRange range)
        {
            // A null range leaves both dates at DateTime.MinValue instead of failing.
            if (range != null)
            {
                this.Start = range.Start;
                this.End = range.End;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SmSelectionRange(System.DateTime lower, System.DateTime upper)
        {
            this.Start = lower;
            this.End = upper;
        }

        public System.DateTime End
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End = value;
            }
        }

        public System.DateTime Start
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectionRange SelectionRange()
        {
            // A new SelectionRange is made on each call, so changes to it do not flow back into
            // Start or End.
            return new SelectionRange(this.Start, this.End);
        }
    }

}
