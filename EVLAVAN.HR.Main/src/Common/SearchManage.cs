/*
 * Delays a search: Start arms a 500 ms WinForms timer, and the first Tick stops it and raises
 * SearchClick, so each Start leads to at most one event unless Stop cancels it first.
 */
using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 搜索类
    /// </summary>
    public class SearchManage
    {
        public Timer timer;

        [System.ComponentModel.Description("模糊搜索事件"), System.ComponentModel.Category("事件")]
        public event EventHandler SearchClick;

        /// <summary>
        /// 搜索开始
        /// </summary>
        public void Start()
        {
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 500;
                timer.Tick += new EventHandler((sender, e) =>
                {
                    this.Stop();
                    if (SearchClick != null)
                    {
                        // The sender passed on is the Timer, not the control that started the
                        // search.
                        SearchClick(sender, e);
                    }
                });
            }
            timer.Start();
        }

        /// <summary>
        /// 搜索结束
        /// </summary>
        public void Stop()
        {
            if (timer != null)
            {
                timer.Stop();
            }
        }
    }
}
