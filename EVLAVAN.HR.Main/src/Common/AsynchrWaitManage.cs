/*
 * Shows a modal progress form over an owner control while a background job identified by a task id
 * runs, and blocks the caller of Start until the matching result arrives. Init subscribes to
 * SocketManage's TaskFinished event and builds the FrmProgressBra with the configured interval,
 * step, total and tip text. Start posts ShowDialog to the owner's UI thread and, on a second task,
 * waits on TimeoutObject. The TaskFinished handler sets TimeoutObject when a message carrying this
 * task id arrives. After Start returns, CallBackResult holds that message, and Dispose closes the
 * form on the owner's thread and unsubscribes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Common.Enums;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Common
{
    public class AsynchrWaitManage : IDisposable
    {
        #region 字段、属性、构造器
        private string _taskId; //等待的任务ID
        private Control _owner; //宿主控件
        private FrmProgressBra frmProgressBra = null; //自定义工具进度条
        private bool _disposed = false;

        /// <summary>
        /// Signalled by the TaskFinished handler, or by Start when the owner cannot show the form;
        /// it is never reset, so once set any later WaitOne on this instance returns at once.
        /// </summary>
        private ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        private int _intervalSpeed = 100; //间隔时间
        public int IntervalSpeed
        {
            get { return _intervalSpeed; }
            set { _intervalSpeed = value; }
        }

        private int _addNum = 1; //间隔数量
        public int AddNum
        {
            get { return _addNum; }
            set { _addNum = value; }
        }

        private int _totalCount = 100; //总数量
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private string  _tipsFormat = "正在进行数据统计，请等待..."; //提示
        public string  TipsFormat
        {
            get { return _tipsFormat; }
            set { _tipsFormat = value; }
        }

        /// <summary>
        /// Stays null if Start returned because the owner had no handle or was disposed, since that
        /// path sets TimeoutObject without storing a result.
        /// </summary>
        private JObject _callBackResult = null; //任务完成后的返回结果
        public JObject CallBackResult
        {
            get { return _callBackResult; }
        }

        /// <summary>
        /// Does only the cleanup that Dispose has not already done: disposes the form and removes
        /// the TaskFinished subscription.
        /// </summary>
        ~AsynchrWaitManage()
        {
            if (_disposed)
            {
                return;
            }

            frmProgressBra.Dispose();
            SocketManage.GetInstance().TaskFinished -= new EventHandler(AsynchrWaitManage_TaskFinished);
        }
        internal AsynchrWaitManage(Control owner, string taskId)
        {
            _taskId = taskId;
            _owner = owner;

            Init();
        }
        internal AsynchrWaitManage(Control owner, string taskId, int intervalSpeed, int addNum, int totalCount, string tipsFormat)
        {
            _owner = owner;
            _taskId = taskId;
            _intervalSpeed = intervalSpeed;
            _addNum = addNum;
            _totalCount = totalCount;
            _tipsFormat = tipsFormat;

            Init();
        }
        internal AsynchrWaitManage(Control owner, string taskId, EnumsAsynchrTask asynchrTask, int totalCount)
        {
            _owner = owner;
            _taskId = taskId;
            _totalCount = totalCount;
            // Only these three task kinds change the step to 5 and the tip text; any other value
            // keeps the defaults of a 100 ms interval, step 1 and the statistics tip.
            switch (asynchrTask)
            {
                case EnumsAsynchrTask.获取待办任务:
                    _intervalSpeed = 100;
                    _addNum = 5;
                    _tipsFormat = "正在获取待办任务，请等待...";
                    break;

                case EnumsAsynchrTask.获取简历分析结果:
                    _intervalSpeed = 100;
                    _addNum = 5;
                    _tipsFormat = "正在获取简历分析结果，请等待...";
                    break;

                case EnumsAsynchrTask.获取查询统计:
                    _intervalSpeed = 100;
                    _addNum = 5;
                    _tipsFormat = "正在进行数据统计，请等待...";
                    break;
            }
            Init();
        }
        /// <summary>
        /// Every constructor calls this last, so the form receives the final field values; the
        /// subscription made here is what lets the handler below see results.
        /// </summary>
        private void Init()
        {
            SocketManage.GetInstance().TaskFinished += new EventHandler(AsynchrWaitManage_TaskFinished);

            frmProgressBra = new FrmProgressBra();
            frmProgressBra.IntervalSpeed = _intervalSpeed;
            frmProgressBra.AddNum = _addNum;
            frmProgressBra.TotalCount = _totalCount;
            frmProgressBra.TipsFormat = _tipsFormat;
            frmProgressBra.ProgressFinished += new EventHandler(frmProgressBra_ProgressFinished);
        }

        /// <summary>
        /// 后台返回结果，等待处理完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AsynchrWaitManage_TaskFinished(object sender, EventArgs e)
        {
            try
            {
                // The event passes the result JSON as sender; a non-JObject sender or a message
                // lacking data.taskId throws, and the exception is only logged below.
                JObject jsonObj = sender as JObject;
                // Results for other task ids are ignored, so several waiters can share the one
                // singleton event.
                if (jsonObj["data"]["taskId"].Value<string>() == _taskId)
                {
                    _callBackResult = jsonObj;
                    // Removing a newly built delegate works because delegates compare equal when
                    // they wrap the same method on the same instance.
                    SocketManage.GetInstance().TaskFinished -= new EventHandler(AsynchrWaitManage_TaskFinished);

                    // Releases the waiting task in Start, which also posts Finish to the form.
                    TimeoutObject.Set();

                    // Finish is posted with BeginInvoke because this handler runs on whatever
                    // thread raised the event, not on the form's UI thread.
                    if (frmProgressBra != null && frmProgressBra.IsHandleCreated)
                    {
                        frmProgressBra.BeginInvoke(new MethodInvoker(() =>
                        {
                            frmProgressBra.Finish();
                        }));
                    }
                }
            }
            catch (System.Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("获取后台任务异常信息：" + ex.ToString() + "\r" + sender.ToString());
            }
        }

        /// <summary>
        /// 进度条进度加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmProgressBra_ProgressFinished(object sender, EventArgs e)
        {
        }
        #endregion

        #region 公共方法
        internal void Start()
        {
            // ShowDialog is modal, so it is posted to the owner's UI thread rather than called
            // here; this task ends as soon as the post is queued.
            Task taskShowForm = new Task(() =>
            {
                // With no usable owner the form is never shown, and setting TimeoutObject lets the
                // waiting task and Start finish instead of blocking.
                if (!_owner.IsHandleCreated || _owner.IsDisposed || _owner.Disposing)
                {
                    TimeoutObject.Set();
                  
                        }
                else
                _owner.BeginInvoke(new MethodInvoker(() =>
                    {
                        frmProgressBra.ShowDialog(_owner);
                    }));
            });
            taskShowForm.Start();

            Task taskProBar = new Task(() =>
            {
                // WaitOne has no timeout, so this task waits until a matching result arrives or
                // the owner check above sets the event.
                if (TimeoutObject.WaitOne())
                {
                    if (frmProgressBra != null && frmProgressBra.IsHandleCreated && !frmProgressBra.Disposing && !frmProgressBra.IsDisposed)
                    {
                                frmProgressBra.BeginInvoke(new MethodInvoker(() =>
                                {
                                    frmProgressBra.Finish();
                                }));
                    }
                }
            });
            taskProBar.Start();

            // Start returns only after the event is set, so callers can read CallBackResult right
            // after it.
            Task.WaitAll(taskProBar, taskShowForm);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            if (disposing)
            {
                // Close and Dispose are queued to the owner's UI thread rather than run on the
                // calling thread.
                if (frmProgressBra != null && frmProgressBra.IsHandleCreated && !frmProgressBra.Disposing && !frmProgressBra.IsDisposed)
                {
                    _owner.BeginInvoke(new MethodInvoker(() =>
                    {
                            frmProgressBra.Close();
                            frmProgressBra.Dispose();
                    }));
                }
                SocketManage.GetInstance().TaskFinished -= new EventHandler(AsynchrWaitManage_TaskFinished);
            }

            _disposed = true;
        }
        #endregion

    }
}
