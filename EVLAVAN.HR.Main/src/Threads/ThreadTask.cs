using System;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 在后台线程执行的有名称的任务，异常记入日志
    /// </summary>
    public class ThreadTask
    {
        private readonly string _name;
        private readonly Action _work;

        public ThreadTask(Control owner, string name, Action work)
        {
            _name = name;
            _work = work;
        }

        public void Start()
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    _work();
                }
                catch (Exception ex)
                {
                    WebApi.Log(_name + "：" + ex.ToString());
                }
            });
            thread.IsBackground = true;
            thread.Name = _name;
            thread.Start();
        }
    }
}
