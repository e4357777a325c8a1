using System;

namespace BelriRio
{
    /// <summary>
    /// 开始浏览，Continue为false时取消
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
        public string Url { get; set; }
        public mbNavigationType NavigationType { get; set; }
        public bool Continue { get; set; } = true;
    }
}
