/*
 * Drives a browser core to capture chosen network responses during a page load, and keeps a
 * process-wide registry for the browser library and its inter-process remoting. MBCrawler
 * subscribes to the core's response-begin and response-end callbacks; HookRequest then loads a URL
 * and blocks on a reset event. That event is released by an end-URL hit, by a one-second settle
 * task once every captured request has finished, or by a 20-second timeout. MiniBlinkInit is a
 * lazily created singleton that holds static lists and dictionaries of registered actions and
 * browser objects, runs delegates on a captured synchronization context, and registers IPC
 * remoting channels and services.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels.Ipc;
using BelriRio.IPC;
using MiniBlinkPinvokeVIP.Model;
using DSkin.Referenceable;
using DSkin.DirectUI;
using System.ComponentModel;
using System.IO.Ports;
using System.Security.Principal;
using Newtonsoft.Json;
using System.Threading;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Reflection.Emit;
using System.Collections;
using System.Threading.Tasks;

namespace BelriRio
{
    /// <summary>
    /// 创建MiniBlink对象，用于创建dskin控件、爬虫等相关功能
    /// </summary>
    public class MiniBlink
    {
        /// <summary>
        /// 当MiniBlink未调用DispatchMessage是数据不会同步到另外的线程。
        /// </summary>
        public IntPtr MiniBlinkHandle = IntPtr.Zero;

        /// <summary>
        /// 创建MiniBlink对象
        /// </summary>
        public MiniBlink()
        {
            // The handle always starts as IntPtr.Zero; nothing in this class assigns it.
            MiniBlinkHandle = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Only one HookRequest should run at a time on an instance, because every call clears and
    /// reuses the same lists, task and wait handle that the browser callbacks write into.
    /// </summary>
    public class MBCrawler : IDisposable
    {
        private bool _disposed;
        /// <summary>
        /// 是否被销毁对象
        /// </summary>
        public bool Disposed { get { return _disposed; } }

        private readonly object locker = new object();
        /// <summary>
        /// The constructor creates this browser core, and Dispose releases it and sets the field to
        /// null.
        /// </summary>
        private DSkinBlinkBrowserClient mb_browser;
        /// <summary>
        /// Holds one record per matching request in the current HookRequest; the callbacks add to
        /// it and fill it in, and HookRequest returns a copy.
        /// </summary>
        private List<CrawlerHookData> _list_data;
        /// <summary>
        /// A request is captured when its URL contains any of these substrings (an ordinal,
        /// case-sensitive Contains).
        /// </summary>
        private List<string> _list_url_keys;
        /// <summary>
        /// When a starting request's URL contains one of these substrings, the wait ends at once. A
        /// URL matching both lists counts only as a capture key, because the capture check runs
        /// first.
        /// </summary>
        private List<string> _list_return;
        /// <summary>
        /// The settle task for the current HookRequest; it is null until CheckFinish first sees
        /// every record complete, so at most one task starts per call.
        /// </summary>
        private Task task;
        /// <summary>
        /// HookRequest waits on this event; it is set by an end-URL hit or by the settle task, and
        /// reset at the start of each HookRequest.
        /// </summary>
        private System.Threading.ManualResetEvent Timeout = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Used only by GetCookies to wait for the asynchronous cookie callback.
        /// </summary>
        private System.Threading.ManualResetEvent TimeoutGetCookies = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// HOOK是否结束
        /// </summary>
        private bool _isCheckFinished;

        /// <summary>
        /// 是否进行HOOK数据
        /// </summary>
        private bool _isHookData=true;
       

            /// <summary>
            /// 网络对象
            /// </summary>
        /// <param name="mainCtrl">被嵌入宿主窗口的控件，最好是可伸缩性的控件，比如Panel</param>
        public MBCrawler(System.Windows.Forms.Control mainCtrl,bool isHookData=true)
        {
            // With hooking off, matching requests are recorded by URL and job only, with no
            // response body.
            _isHookData = isHookData;
            // Event handlers are attached before CreateCore, so the core already has its callbacks
            // wired when it is created.
            mb_browser = new DSkinBlinkBrowserClient(true);
            mb_browser.ResponseBeginCall += mb_browser_OnResponseBeginCall;
            mb_browser.ResponseEndCall += mb_browser_OnResponseEndCall;
            mb_browser.CreateCore();

            _list_data = new List<CrawlerHookData>();
            _list_url_keys = new List<string>();
            _list_return = new List<string>();
        }
        
        /// <summary>
        /// Runs as each response starts. With hooking on, a match is flagged as a net-hook request
        /// so that its body reaches the end callback; with hooking off, the record is complete at
        /// once.
        /// </summary>
        private void mb_browser_OnResponseBeginCall(object sender, ResponseBeginEventArgs e)
        {
   
            if (_list_url_keys.Exists(k=> e.Url.Contains(k) ))
            {
                if (_isHookData)
                {
                    // The stored URL is HTML-decoded (for example "&amp;" becomes "&"), which is
                    // why the end callback compares both decoded and raw forms.
                    _list_data.Add(new CrawlerHookData() { url = HttpUtility.HtmlDecode(e.Url), job = e.Job.ToString() });
                    e.IsNetHookRequest = true;
                }
                else
                {
                    // The record is marked complete immediately, so a page with only unhooked
                    // matches can settle one second after its last match.
                    _list_data.Add(new CrawlerHookData() { url = HttpUtility.HtmlDecode(e.Url), job = e.Job.ToString(),isOK=true });
                    CheckFinish();
                }
            }
            else if(_list_return.Exists(k => e.Url.Contains(k)))
            {
                //检测到结束url，直接返回
                _isCheckFinished = true;
                // Setting the event releases the WaitOne in HookRequest before the 20-second
                // limit.
                Timeout.Set();
            }
        }

        
        /// <summary>
        /// Fills in the first incomplete record whose job string matches and whose URL matches raw
        /// or HTML-decoded on either side, then checks whether everything is finished.
        /// </summary>
        void mb_browser_OnResponseEndCall(object sender, ResponseEndEventArgs e)
        {
            if (_isHookData)
            {
                //只有hook数据时才进行下面的操作
                if (_list_data.Exists(k => (!k.isOK) && (k.url == e.Url || HttpUtility.HtmlDecode(k.url) == e.Url || k.url == HttpUtility.HtmlDecode(e.Url)) && k.job == e.Job.ToString()))
                {
                    // Find repeats the Exists predicate, so it returns the same first incomplete
                    // match; earlier completed records with the same URL and job are skipped.
                    CrawlerHookData hookData = _list_data.Find(k => (!k.isOK) && (k.url == e.Url || HttpUtility.HtmlDecode(k.url) == e.Url || k.url == HttpUtility.HtmlDecode(e.Url)) && k.job == e.Job.ToString());
                    // BufData is decoded as UTF-8 whatever the response's real encoding is.
                    hookData.data = Encoding.UTF8.GetString(e.BufData);
                    hookData.isOK = true;
                    if (hookData.data != null)
                        Console.WriteLine("hook数据成功");
                    else
                        Console.WriteLine("hook数据失败");
                    CheckFinish();
                }
            }
        }


        /// <summary>
        /// Once every record is complete, starts a single background task that polls
        /// _isCheckFinished twenty times at 50 ms (about one second). If nothing has stopped the
        /// hook by then, it sets Timeout. Records added during that second do not restart the
        /// timer.
        /// </summary>
        private void CheckFinish()
        {
            bool isFinished = false;
            // All is true on an empty list, but CheckFinish is only called right after a record
            // has been added or completed.
            if (_list_data.All(k => k.isOK))//如果全部hook完成
            {
                isFinished = true;
                // The null check keeps a second completed record from starting a second timer
                // within the same HookRequest.
                if (task==null)
                {
                    //开启一个异步任务等待1秒后结束等待
                    task = new Task(() =>
                    {
                        while (!_isCheckFinished)
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                if (_isCheckFinished){
                                    return;
                                }
                                Thread.Sleep(50);
                            }
                            // isFinished is captured as true here, so the first pass through the
                            // loop always ends the wait.
                            if (isFinished)
                            {
                                Timeout.Set();//爬虫完成
                                return;
                            }
                        }
                    });
                    task.Start();
                }
            }
        }
        /// <summary>
        /// 捕获请求及数据。等待捕获数据，等待时间超过20秒后自动停止HOOK
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public List<CrawlerHookData> HookRequest(string url,List<string> list_url_key,List<string> list_return)
        {
            // End keys are replaced on every call to this overload; calling the two-argument
            // overload directly keeps whatever end keys are already in the list.
            _list_return.Clear();
            if (list_return!=null)
            {
                _list_return.AddRange(list_return);
            }
            // A null list_return leaves the end-key list empty, so only settling or the timeout
            // ends the wait.
            return HookRequest(url, list_url_key);
        }
        /// <summary>
        /// 捕获请求及数据。等待捕获数据，等待时间超过20秒后自动停止HOOK
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public List<CrawlerHookData> HookRequest(string url, List<string> list_url_key)
        {
            // URLs longer than 8 × 1024 = 8192 characters are not loaded; the method then returns
            // a copy of whatever records are left from the previous call.
            if (url.Length <= 8 * 1024)
            {
                // State is reset before LoadUrl, because the callbacks may fire as soon as loading
                // begins.
                _isCheckFinished = false;
                task = null;
                _list_data.Clear();
                _list_url_keys.Clear();
                // list_url_key must not be null: AddRange throws ArgumentNullException on null.
                _list_url_keys.AddRange(list_url_key);
                Timeout.Reset();
                mb_browser.LoadUrl(url);
                // Blocks the calling thread for up to 20,000 ms; both outcomes continue to the
                // same cleanup and return the records gathered so far.
                if (Timeout.WaitOne(20000, false))
                {
                    Console.WriteLine("HOOK数据正常");
                }
                else
                {
                    Console.WriteLine("HOOK数据超时");
                }
                // Setting _isCheckFinished after StopLoading makes a settle task that is still
                // polling return without setting the event.
                mb_browser.StopLoading();
                _isCheckFinished = true;
            }
            // A new list is returned, so records added later by late callbacks do not appear in
            // it, although the record objects themselves are shared.
            return new List<CrawlerHookData>(_list_data);
        }

        /// <summary>
        /// 获取当前页面的cookies
        /// </summary>
        /// <returns></returns>
        public string GetCookies(int millisecondsTimeout=50000)
        {
            // Returns the empty string if the core refuses the request or the callback does not
            // arrive within the timeout (50,000 ms by default).
            string result = string.Empty;
            TimeoutGetCookies.Reset();
            // The callback may run on another thread; it stores the cookie string and then
            // releases the wait below.
            System.Action<string> cookies = (s) =>
            {
                result = s;
                TimeoutGetCookies.Set();
            };
            // Waiting happens only when GetCookie reports that the request was accepted.
            if (mb_browser.GetCookie(cookies))
                TimeoutGetCookies.WaitOne(millisecondsTimeout, false);
            else
                TimeoutGetCookies.Set();
            return result;
        }

        /// <summary>
        /// 销毁对象
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 销毁MB
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // _disposed makes repeated Dispose calls do nothing after the first.
            if (!this._disposed)
            {
                if (this.mb_browser != null)
                {
                    // Handlers are detached and wait handles closed only on an explicit Dispose,
                    // not from a finalizer path.
                    if (disposing)
                    {
                        this.mb_browser.ResponseBeginCall -= mb_browser_OnResponseBeginCall;
                        this.mb_browser.ResponseEndCall -= mb_browser_OnResponseEndCall;
                        Timeout.Close();
                        TimeoutGetCookies.Close();
                    }
                    // The browser core is disposed on both paths, then nulled so that the null
                    // check skips it next time.
                    this.mb_browser.Dispose();
                    this.mb_browser = null;
                }
                if (task!=null)
                {
                    task.Dispose();
                    task = null;
                }
                // These handles may already have been closed above; Dispose is then called on the
                // same objects before the fields are nulled.
                if (Timeout!=null)
                {
                    Timeout.Dispose();
                    Timeout = null;
                }
                if (TimeoutGetCookies!=null)
                {
                    TimeoutGetCookies.Dispose();
                    TimeoutGetCookies = null;
                }
                this._disposed = true;
            }
        }
    }

    /// <summary>
    /// HOOK请求和数据对象
    /// </summary>
    public class CrawlerHookData
    {
        /// <summary>
        /// 请求的URL
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// MB标记，一次请求完成后会取消，似乎不是唯一的
        /// </summary>
        public string job { get; set; }
        /// <summary>
        /// 返回的数据
        /// </summary>
        public string data { get; set; }
        /// <summary>
        /// 是否已经完成
        /// </summary>
        public bool isOK { get; set; }
    }

    /// <summary>
    /// 唯一实例，库的初始化对象。
    /// 如果做远程调用，客户端程序不属于主要的库引用。
    /// mbinit和库的分配用途不一致。
    /// </summary>
    public class MiniBlinkInit
    {
        /// <summary>
        /// Guards singleton creation and the static action lists; the browser dictionaries below
        /// are not locked.
        /// </summary>
        private static readonly object locker = new object();

        private static MiniBlinkInit uniqueInstance = null;
        private System.Threading.Thread thread = null;
        /// <summary>
        /// MiniBlink线程是否停止
        /// </summary>
        private bool _isStop = false;

        //线程消息队列相关
        private int ThreadId = 0;
        private ConcurrentQueue<Action> ListQueue = new ConcurrentQueue<Action>();
        private System.Threading.SynchronizationContext context = null;

        /// <summary>
        /// mb客户端名称，进程生成随机值用于进程间通信
        /// </summary>
        public string ClientPortName;

        /// <summary>
        /// 私有化构造方法
        /// </summary>
        private MiniBlinkInit()
        {
            _isStop = false;
            ThreadId = 0;
            ListQueue = new ConcurrentQueue<Action>();
            list_Action = new List<object>();
            list_ActionModel = new List<ActionModel>();
            dic_IPCMbBrowser = new Dictionary<string, IPCMbBrowser>();
            dic_IPCMbBrowserClient = new Dictionary<string, IDSkinBlinkBrowser>();
        }
        /// <summary>
        /// 获取MiniBlink的唯一实例
        /// </summary>
        /// <returns></returns>
        public static MiniBlinkInit GetInstance()
        {
            // Double-checked locking: the outer check avoids taking the lock once the instance
            // exists, and the inner check stops two racing threads from both constructing it.
            if (uniqueInstance == null)
                lock (locker)
                    if (uniqueInstance == null)
                        uniqueInstance = new MiniBlinkInit();
            return uniqueInstance;
        }
        /// <summary>
        /// 停止MB的消息循环
        /// </summary>
        public void Stop()
        {
            // Stop and the finalizer only set this flag.
            _isStop = true;
        }

        /// <summary>
        /// 解析对象销毁，停止MB的消息循环
        /// </summary>
        ~MiniBlinkInit()
        {
            _isStop = true;
        }

        /// <summary>
        /// 集合操作对象
        /// </summary>
        static List<object> list_Action = new List<object>();
        /// <summary>
        /// The list is static and shared by every caller; adds and removes are serialized on the
        /// static locker.
        /// </summary>
        internal void AddAction(object action)
        {
            lock (locker)
            {
                list_Action.Add(action);
            }
        }
        internal void RemoveAction(object action)
        {
            lock (locker)
            {
                list_Action.Remove(action);
            }
        }





        /// <summary>
        /// Entries pair an ID string with an arbitrary object and can be removed by either one.
        /// </summary>
        static List<MiniBlinkPinvokeVIP.Model.ActionModel> list_ActionModel = new List<ActionModel>();
        internal void AddActionMode(MiniBlinkPinvokeVIP.Model.ActionModel action)
        {
            lock (locker)
            {
                list_ActionModel.Add(action);
            }
        }
        /// <summary>
        /// == on object is a reference comparison here, so only entries holding this exact instance
        /// are removed; a null argument removes nothing.
        /// </summary>
        internal void RemoveActionModeByAction(object action)
        {
            lock (locker)
            {
                if (action == null)
                {
                    return;
                }
                list_ActionModel.RemoveAll(k => k.ObjData == action);
            }
        }
        /// <summary>
        /// Removes every entry with this ID, so duplicate IDs are all cleared.
        /// </summary>
        internal void RemoveActionModeById(string guid)
        {
            lock (locker)
            {
                list_ActionModel.RemoveAll(k => k.ID == guid);
            }
        }





        /// <summary>
        /// mbbrowser对象管理
        /// </summary>
        /// <param name="mb"></param>
        static Dictionary<string, IPCMbBrowser> dic_IPCMbBrowser = new Dictionary<string, IPCMbBrowser>();
        /// <summary>
        /// Indexer assignment overwrites an existing entry with the same guid instead of throwing,
        /// as Add would. A null guid throws ArgumentNullException.
        /// </summary>
        internal void AddIPCMbBrowser(IPCMbBrowser mbbrowser)
        {
            dic_IPCMbBrowser[mbbrowser.guid] = mbbrowser;
        }
        internal void RemoveIPCMbBrowser(string guid)
        {
            dic_IPCMbBrowser.Remove(guid);
        }
        /// <summary>
        /// Returns null when no browser is registered under the guid.
        /// </summary>
        internal IPCMbBrowser GetIPCMbBrowser(string guid)
        {
            IPCMbBrowser br = null;
            dic_IPCMbBrowser.TryGetValue(guid, out br);
            return br;
        }



        /// <summary>
        /// mbbrowser客户端对象管理
        /// </summary>
        /// <param name="mb"></param>
        static Dictionary<string, IDSkinBlinkBrowser> dic_IPCMbBrowserClient = new Dictionary<string, IDSkinBlinkBrowser>();
        /// <summary>
        /// mbbrowser客户端对象管理
        /// </summary>
        public void AddIPCMbBrowserClient(IDSkinBlinkBrowser mbbrowser)
        {
            // Same overwrite-on-duplicate behaviour as AddIPCMbBrowser, for the client-side
            // browser objects.
            if (dic_IPCMbBrowserClient != null)
                dic_IPCMbBrowserClient[mbbrowser.guid] = mbbrowser;
        }
        /// <summary>
        /// mbbrowser客户端对象管理
        /// </summary>
        public void RemoveIPCMbBrowserClient(string guid)
        {
            if (dic_IPCMbBrowserClient != null)
                dic_IPCMbBrowserClient.Remove(guid);
        }
        /// <summary>
        /// mbbrowser客户端对象管理
        /// </summary>
        public IDSkinBlinkBrowser GetIPCMbBrowserClient(string guid)
        {
            IDSkinBlinkBrowser br = null;
            if (dic_IPCMbBrowserClient != null)
                dic_IPCMbBrowserClient.TryGetValue(guid, out br);
            return br;
        }

        /// <summary>
        /// 调用此方法进行跨线程操作对象
        /// </summary>
        public void GetSynchronizationContext()
        {
            // Must be called on the thread whose context should run marshalled work, and before
            // Post or Send are used from other threads; otherwise context is null and the
            // resulting exception is only logged.
            context = System.Threading.SynchronizationContext.Current;
        }
        /// <summary>
        /// 调用此方法进行跨线程操作对象
        /// </summary>
        public void Post(Action method)
        {
            // On the main thread the delegate runs inline; otherwise it is queued on the captured
            // context and this method returns without waiting.
            try
            {
                if (mbPInvoke.IsMainThread)
                {
                    method();
                }
                else
                {
                    // Exceptions thrown later by a posted delegate surface on the context's
                    // thread, not in this catch block.
                    context.Post(new System.Threading.SendOrPostCallback(EventMethod), method);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("【to modify】BelriRio.MiniBlinkInit.Post捕获异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 调用此方法进行跨线程操作对象
        /// </summary>
        public void Send(Action method)
        {
            // Like Post, but from another thread it blocks until the context has run the delegate,
            // so exceptions from the delegate reach this catch block.
            try
            {
                if (mbPInvoke.IsMainThread)
                {
                    method();
                }
                else
                {
                    context.Send(new System.Threading.SendOrPostCallback(EventMethod), method);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("【to modify】BelriRio.MiniBlinkInit.Send捕获异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// Unwraps the Action passed as the callback state for both Post and Send.
        /// </summary>
        private void EventMethod(object arg)
        {
            Action action = arg as Action;
            action();
        }

        /// <summary>
        /// 创建进程间通信的客户端
        /// </summary>
        public void CreateRemoteMbClient()
        {
            try
            {
                // Registers one shared server-activated RemoteMbClient under the URI
                // "RemoteMbClient". Any failure, such as a repeated registration, is ignored.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteMbClient), "RemoteMbClient", WellKnownObjectMode.Singleton);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 创建进程间通信的服务端
        /// </summary>
        public void CreateRemoteMbServer(string groupName)
        {
            // The browser library is initialized before any remoting setup, and this call sits
            // outside the try block, so its exceptions propagate.
            mbPInvoke.mbInit();
            try
            {
                IDictionary channelProperties = new Hashtable();

                // Every server in this process listens on the same IPC port name, and groupName
                // distinguishes only the service URI.
                channelProperties["portName"] = "MbServerProcess";
                channelProperties["portNameAndSid"] = "*";
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                using (WindowsIdentity currentIdentity = WindowsIdentity.GetCurrent())
                {
                    // On Windows NT the channel's authorized group is set to the current user's
                    // account name, limiting which clients may connect.
                    channelProperties["authorizedGroup"] = currentIdentity.User.Translate(typeof(NTAccount)).Value;
                }
                BinaryServerFormatterSinkProvider serverSinkProvider = new BinaryServerFormatterSinkProvider();
                // TypeFilterLevel.Low restricts the binary formatter to the low deserialization
                // level for incoming calls.
                serverSinkProvider.TypeFilterLevel = TypeFilterLevel.Low;
                IpcServerChannel installChannel = new IpcServerChannel(channelProperties, serverSinkProvider);
                // If the channel is already registered, this throws, and the catch below means the
                // service registration that follows does not run.
                ChannelServices.RegisterChannel(installChannel, false);
                // The service URI is "RemoteMbServer" followed by groupName, so each group gets
                // its own singleton endpoint on the shared channel.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteMbServer), "RemoteMbServer" + groupName, WellKnownObjectMode.Singleton);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 是否是设计时
        /// </summary>
        /// <returns></returns>
        public static bool IsDesigntime()
        {
            // The license manager's design-time mode is checked first; a process named devenv is
            // also treated as design time, covering hosts where that mode is not set.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return true;
            }
            else if (Process.GetCurrentProcess().ProcessName == "devenv")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }

}
namespace MiniBlinkPinvokeVIP.Model
{
    /// <summary>
    /// 客户端调用服务端集合以寄存的对象
    /// </summary>
    public class ActionModel
    {
        /// <summary>
        /// 对象标识
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 寄存的数据
        /// </summary>
        public object ObjData { get; set; }
    }


}
