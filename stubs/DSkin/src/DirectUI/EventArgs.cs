// Stand-in for the DSkin skin library: event data of the Dui elements.
using System;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    /// <summary>Mouse data of a Dui element; OriginalSource is the element the pointer is over.</summary>
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(DuiBaseControl source, MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta) { OriginalSource = source; }

        public DuiBaseControl OriginalSource { get; }
    }

    /// <summary>A task an element sends to the list that holds it (DuiBaseControl.SendTask).</summary>
    public class AcceptTaskEventArgs : EventArgs
    {
        internal AcceptTaskEventArgs(DuiBaseControl source, string taskName, object data)
        {
            Source = source; TaskName = taskName; Data = data;
        }

        public DuiBaseControl Source { get; }
        public string TaskName { get; }
        public object Data { get; }
        /// <summary>The answer handed back to the sender.</summary>
        public object Result { get; set; }
        public object Task { get; set; }
        public object Mode { get; set; }
        public object Reason { get; set; }
    }

    /// <summary>What SendTask hands back: the Result the listener set.</summary>
    public class TaskResult
    {
        internal TaskResult(object result) { Result = result; }
        public object Result { get; }
    }

    public class DuiControlEventArgs : EventArgs
    {
        public DuiControlEventArgs(DuiBaseControl control) { Control = control; }
        public DuiBaseControl Control { get; }
    }
}
