using System;

namespace BelriRio
{
    /// <summary>
    /// 标题改变
    /// </summary>
    public class TitleChangedEventArgs : EventArgs
    {
        public TitleChangedEventArgs(string title)
        {
            Title = title;
        }
        public string Title { get; private set; }
    }
}
