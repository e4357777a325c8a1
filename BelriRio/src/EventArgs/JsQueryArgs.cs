using System;

namespace BelriRio
{
    /// <summary>
    /// 网页调用C#方法（window.mbQuery）
    /// </summary>
    public class JsQueryArgs : EventArgs
    {
        public long QueryId { get; set; }
        public int CustomMsg { get; set; }
        public string RequestParam { get; set; }
    }
}
