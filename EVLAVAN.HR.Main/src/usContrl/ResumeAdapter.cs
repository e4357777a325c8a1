using System;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历抓取的适配器：抓取过程的日志经 Log 交给调用方
    /// </summary>
    public class ResumeAdapter
    {
        /// <summary>
        /// 抓取过程的日志
        /// </summary>
        public event Action<string> Log;
    }
}
