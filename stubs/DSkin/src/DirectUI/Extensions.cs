// Stand-in for the DSkin skin library: helper extensions (animation steps, ForEach on sequences).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public static class DuiExtensions
    {
        /// <summary>Runs step every interval ms on the control's UI thread until it returns false.</summary>
        public static void DoEffect(this Control control, int interval, Func<bool> step)
        {
            var timer = new Timer { Interval = Math.Max(1, interval) };
            timer.Tick += (s, e) =>
            {
                if (control.IsDisposed || !step()) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }

        /// <summary>Runs action on the UI thread after milliseconds (not if the control has been disposed).</summary>
        public static void Sleep(this object source, int milliseconds, Action action)
        {
            var timer = new Timer { Interval = Math.Max(1, milliseconds) };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                if (!(source is Control c && c.IsDisposed)) action();
            };
            timer.Start();
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in new List<T>(items)) action(item);
        }
    }
}
