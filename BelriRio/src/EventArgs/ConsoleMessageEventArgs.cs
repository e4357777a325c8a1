using System;

namespace BelriRio
{
    /// <summary>
    /// 网页输出console
    /// </summary>
    public class ConsoleMessageEventArgs : EventArgs
    {
        public mbConsoleLevel ConsoleLevel { get; set; }
        public bool Handled { get; set; }
        public string Message { get; set; }
        public int SourceLine { get; set; }
        public string SourceName { get; set; }
        public string StackTrace { get; set; }
    }
}
