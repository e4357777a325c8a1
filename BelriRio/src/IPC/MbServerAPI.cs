/*
 * Drives a browser instance hosted in a separate MbServerProcess.exe process over .NET Remoting
 * IPC, identified per instance by a guid and per server by a group name. Most API methods first
 * call OpenMultiProcess, which starts or adopts the server process under a static lock and a named
 * mutex, then Connect, which polls the remote object until it reports connected and, after a
 * detected server restart, recreates the browser before going on. The process handle and lock are
 * static and shared by all instances; the proxy, connection cache, restart flag and the list of
 * registered event names belong to each instance. Remote failures are swallowed and turned into
 * false, null, IntPtr.Zero or an empty string, and application exit kills the server process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BelriRio.IPC
{
    /// <summary>
    /// 服务端API，提供了与客户端的Ipc调用穿透接口，并保证了服务端与客户端的调用统一。
    /// </summary>
    public class MbServerAPI : IDisposable
    {
        /// <summary>
        /// 服务器端重启事件
        /// </summary>
        public static event EventHandler Restarted;

        /// <summary>
        /// 服务器端的操作连接对象
        /// </summary>
        private RemoteMbServer serverObj;
        /// <summary>
        /// 服务端群组ID
        /// </summary>
        private string _groupName = string.Empty;
        /// <summary>
        /// 临界锁对象
        /// </summary>
        private static readonly object locker = new object();
        /// <summary>
        /// 当前对像GUID
        /// </summary>
        private string _guid;
        /// <summary>
        /// 保证单次成功连接
        /// </summary>
        private bool _isConnect = false;
        /// <summary>
        /// 主进程的对象
        /// </summary>
        private static Process pro;
        /// <summary>
        /// 客户端端通讯管道名称
        /// </summary>
        private string _clientPortName;
        /// <summary>
        /// 事件列表
        /// </summary>
        private List<string> _list_EventName;

        /// <summary>
        /// Set by OpenMultiProcess when the previously known server process has exited, and cleared
        /// by Connect only after ReCreateBrowser succeeds, so recreation is retried on later calls
        /// until it works.
        /// </summary>
        private bool _isRestarted = false;

        /// <summary>
        /// 是否重启
        /// </summary>
        public bool IsRestarted
        {
            get { return _isRestarted; }
            set { _isRestarted = value; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="groupName"></param>
        public MbServerAPI(string guid, string groupName)
        {
            // At design time the constructor returns early, leaving the event list, guid and port
            // name unset; the API methods below, except InitMb, repeat this check before touching
            // them.
            if (MiniBlinkInit.IsDesigntime())
            {
                return;
            }

            _list_EventName = new List<string>();
            _guid = guid;
            _groupName = groupName;
            // The port name is later sent to the server in NewBrowser and ReCreateBrowser.
            _clientPortName = GetClientPortName();
            MiniBlinkInit.GetInstance();
            // The handler delegate is static and created once, but it is added to ApplicationExit
            // on every construction, so it is subscribed once per instance.
            if (vh == null) vh = new EventHandler(OnMbServerAPIDisposed_ApplicationExit);
            Application.ApplicationExit += vh;
            // InitMb starts or finds the server and connects, so construction can block for
            // several seconds while Connect polls.
            InitMb();
        }

        /// <summary>
        /// 应用程序退出事件处理
        /// </summary>
        private static EventHandler vh;
        //功能:应用程序退出时结束服务进程
        private static void OnMbServerAPIDisposed_ApplicationExit(object obj, EventArgs ee)
        {
            
            // Only the process this side started or adopted is killed; if none was ever recorded
            // or it already ended, nothing happens.
            if (pro != null && !pro.HasExited)
            {
                pro.Kill();
            }
        }


        private string GetClientPortName()
        {
            string _clientPortName =MiniBlinkInit.GetInstance().ClientPortName;

            return _clientPortName;
        }

        #region 定义个性化方法
        /// <summary>
        /// 连接远程浏览器操作对象
        /// </summary>
        private void Connect()
        {
            // IsConnect is tried up to 11 times with a 300 ms sleep after each failure; after the
            // 11th failure tryConnect reaches 11 and Connect returns without a connection about
            // 3.3 seconds later, leaving the following remote call to fail and be caught by its
            // caller.
            int tryConnect = 0;
            while (!IsConnect())
            {
                Thread.Sleep(300);
                tryConnect++;
                System.Console.WriteLine(tryConnect.ToString());
                if (tryConnect > 10)
                {
                    return;
                }
            }
            //如果服务器重启了
            if (_isRestarted)
            {
                // The flag is checked again inside the static lock so that concurrent callers run
                // ReCreateBrowser only once per detected restart.
                lock (locker)
                {
                    if (_isRestarted)
                    {
                        //重新创建browser
                        if (ReCreateBrowser())
                        {
                            _isRestarted = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 判断是否已连接远程浏览器操作对象
        /// </summary>
        /// <returns></returns>
        private bool IsConnect()
        {
            bool bConn = false;
            try
            {
                if (serverObj == null)
                {
                    serverObj = (RemoteMbServer)Activator.GetObject(typeof(RemoteMbServer), "ipc://MbServerProcess/RemoteMbServer" + _groupName);
                }
                // Once the server reports connected the answer is cached and not asked again;
                // OpenMultiProcess clears the cache when it detects a restart.
                if (!_isConnect)
                {
                    // Reading this remote property is the first real round-trip, and it throws
                    // RemotingException when the endpoint is not there, which leads to
                    // OpenMultiProcess.
                    _isConnect = serverObj.IsConnect;
                }
                bConn = _isConnect;
            }
            catch (System.Runtime.Remoting.RemotingException)
            {
                //如果主进程不存在,则创建
                OpenMultiProcess();
            }
            catch (Exception)
            {
            }
            // bConn stays false after any exception, so a failed attempt counts as not connected
            // and Connect keeps polling.
            return bConn;
        }

        /// <summary>
        /// 开启进程
        /// </summary>
        private void OpenMultiProcess()
        {
            // The static lock keeps threads in this process from starting the server twice; the
            // named mutex below covers other processes doing the same.
            lock (locker)
            {
                //如果第一次或者不存在主进程
                if (pro == null || pro.HasExited)
                {
                    string InstallDir = AppDomain.CurrentDomain.BaseDirectory;
                    string exePath = Path.Combine(InstallDir, "MbServerProcess.exe");
                    ProcessStartInfo psi = new ProcessStartInfo();
                    
                    // The group name is the server's only command-line argument, matching the
                    // suffix of the proxy URL in IsConnect.
                    psi.Arguments = _groupName;

                    psi.FileName = exePath;
                    psi.CreateNoWindow = true;
                    // pro set but exited means a known server has ended: the proxy and connection
                    // cache are reset, the restart flag is set for Connect, and the static
                    // Restarted event is raised with this instance as sender, followed by a 500 ms
                    // pause before a new server is launched.
                    if (pro != null && pro.HasExited)
                    {
                        serverObj = null;
                        _isConnect = false;
                        _isRestarted = true;

                        //服务端被重启了，需要重新为browser赋值
                        if (Restarted != null)
                        {
                            Restarted(this, EventArgs.Empty);
                        }
                        Thread.Sleep(500);
                    }
                    else
                    {
                        // On first use an already running server is adopted instead of starting
                        // another; only when none is found does execution go on to start one.
                        pro = GetRentaRaBrowserProcess();

                        if ( pro != null && !pro.HasExited )
                        {
                            //如果主进程还在,则不用判断重启
                            return;
                        }
                    }

                    Mutex mutex = new Mutex(false, "MutexRentaRaMbServerProcess");

                    //避免同时启动代理服务播
                    bool hasPro = !mutex.WaitOne(0, false);
                    // WaitOne(0) does not block: if the mutex is held elsewhere another starter is
                    // assumed to be launching the server, so this side waits 500 ms and adopts
                    // whatever process is then running, which may still be null.
                    if (hasPro)
                    {
                        Thread.Sleep(500);

                        pro = GetRentaRaBrowserProcess();
                    }
                    else
                    {
                        // The mutex is released right after the launch; it covers only the start
                        // itself, not the server's lifetime.
                        pro = Process.Start(psi);
                        mutex.ReleaseMutex();
                    }

                }

            }
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        public void Dispose()
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return;
            }
            // Dispose only asks the server to destroy this guid's web view; it does not kill the
            // server process or remove the exit handler, and if no proxy was ever created nothing
            // is sent.
            try
            {
                if (serverObj != null)
                {
                    serverObj.DestroyWebView(_guid);
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// 获取启动进程
        /// </summary>
        /// <returns></returns>
        private Process GetRentaRaBrowserProcess()
        {
            Process p = null;

            // The first match by name is taken; with several such processes running, which one is
            // returned depends on enumeration order.
            Process[] liProcessTmp = System.Diagnostics.Process.GetProcessesByName("MbServerProcess");
            if (liProcessTmp.Length > 0)
            {
                p = liProcessTmp[0];
            }
            else
            {
                // A second process name is accepted as a fallback when no MbServerProcess is
                // running; null is returned if neither exists.
                liProcessTmp = System.Diagnostics.Process.GetProcessesByName("DSkinBrowserProcess");
                if (liProcessTmp.Length > 0)
                {
                    p = liProcessTmp[0];
                }
            }
            return p;
        }

        #endregion

        #region 定义API方法
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public void InitMb()
        {
            // Unlike the other API methods, InitMb has no design-time check and writes a console
            // message instead of returning a status when anything fails, including a null proxy
            // after Connect gives up.
            try
            {
                OpenMultiProcess();

                Connect();

                serverObj.InitMb(_guid);
            }
            catch (Exception)
            {
                Console.WriteLine("初始化耗时");
            }
        }

        /// <summary>
        /// 新增一个浏览器对象
        /// </summary>
        /// <param name="miniBlinkHandle">浏览器句柄</param>
        /// <param name="isOffset">是否离屏模式</param>
        /// <returns></returns>
        public bool NewBrowser(IntPtr miniBlinkHandle, bool isOffset)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }
            // OpenMultiProcess runs first so a server exists before Connect starts polling for it.
            OpenMultiProcess();
            Connect();
            try
            {
                // The client port name tells the server which local endpoint belongs to this
                // process.
                return serverObj.NewBrowser(_guid, miniBlinkHandle, _clientPortName, isOffset);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 重新创建一个浏览器对象
        /// </summary>
        /// <returns></returns>
        public bool ReCreateBrowser()
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }
            try
            {
                // Looks up this guid's client browser; when none of that type is registered there
                // is nothing to rebuild, so true is returned and Connect clears the restart flag.
                var browser = MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(_guid) as DSkinBlinkBrowserClient;

                if(browser == null)
                {
                    return true;
                }

                return browser.ReCreateBrowser();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 重新创建一个浏览器对象
        /// </summary>
        /// <param name="isOffset">是否离屏模式</param>
        /// <param name="json_param">参数集合</param>
        /// <returns></returns>
        public bool ReCreateBrowser(bool isOffset, object json_param)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }
            try
            {
                // Json.NET turns the parameter object into a JSON string, e.g. new { a = 1 }
                // becomes {"a":1}.
                string param = JsonConvert.SerializeObject(json_param);
                // No OpenMultiProcess or Connect here, so the current proxy is used as is; the
                // event names recorded by AddEvent and RemoveEvent are sent along with the call.
                return serverObj.ReCreateBrowser(_guid, _clientPortName, isOffset, param, _list_EventName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 创建Miniblink Core
        /// </summary>
        /// <returns></returns>
        public bool CreateCore(IntPtr inpt)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }

            OpenMultiProcess();
            Connect();
            try
            {
                // The handle is forwarded unchanged; false covers both design time and any
                // failure.
                return serverObj.CreateCore(_guid, inpt);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 发送任务
        /// </summary>
        /// <param name="function_name">函数名</param>
        /// <param name="json_param">Json参数值</param>
        /// <returns></returns>
        public bool SendMessage(string function_name, object json_param)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }
            OpenMultiProcess();
            Connect();
            try
            {
                // The parameter is serialized the same way as in ReCreateBrowser, so the server
                // receives a JSON string.
                string param = JsonConvert.SerializeObject(json_param);
                return serverObj.SendTask(_guid, function_name, param);
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// 获取Lock DC
        /// </summary>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="w">宽度</param>
        /// <param name="h">高度</param>
        /// <returns></returns>
        public byte[] GetLockedViewDC(int x, int y, int w, int h)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return null;
            }
            OpenMultiProcess();
            Connect();
            try
            {
                // Returns the server's byte array unchanged, or null at design time or on any
                // failure.
                return serverObj.GetLockedViewDC(_guid, x, y, w, h);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 发送任务
        /// </summary>
        /// <param name="function_name">函数名</param>
        /// <param name="json_param">Json参数值</param>
        /// <returns></returns>
        public bool SendFireKey(string function_name, object json_param)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }
            OpenMultiProcess();
            Connect();
            try
            {
                // Same serialization and failure handling as SendMessage, but sent through the
                // server's SendFireKey.
                string param = JsonConvert.SerializeObject(json_param);

                return serverObj.SendFireKey(_guid, function_name, param);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 设置活动窗口
        /// </summary>
        /// <param name="isActivity">是否活动窗口</param>
        /// <returns></returns>
        public bool SetActivity(bool isActivity)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }

            OpenMultiProcess();
            Connect();
            try
            {
                return serverObj.SetActivity(_guid, isActivity);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取鼠标类型
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="message">鼠标消息</param>
        /// <param name="wParam">窗口参数</param>
        /// <param name="lParam">鼠标参数</param>
        /// <param name="result">结果</param>
        /// <returns></returns>
        public IntPtr GetCursor(IntPtr hWnd, uint message, IntPtr wParam, IntPtr lParam, IntPtr result)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return IntPtr.Zero;
            }

            OpenMultiProcess();
            Connect();
            try
            {
                // IntPtr.Zero is returned both at design time and on any failure, so callers
                // cannot tell the two apart.
                return serverObj.GetCursor(_guid, hWnd, message, wParam, lParam, result);
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }
        }
        /// <summary>
        /// 应答服务器端的查询
        /// </summary>
        /// <param name="queryId">查询ID</param>
        /// <param name="customMsg">自定义消息</param>
        /// <param name="res">结果集对象</param>
        /// <returns></returns>
        public bool ResponseQuery(long queryId, int customMsg, object res)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }

            OpenMultiProcess();
            Connect();
            try
            {
                // res travels as a remoting argument, so it must be a type remoting can transfer
                // or the call fails and false is returned.
                return serverObj.ResponseQuery(_guid, queryId, customMsg, res);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 添加不需要处理的Url请求
        /// </summary>
        /// <param name="EventName"></param>
        /// <returns></returns>
        public bool AddEvent(string EventName)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }

            OpenMultiProcess();
            Connect();
            try
            {
                // The name is recorded locally before the remote call, so it stays in the list
                // even if the call fails; duplicates are kept, and the list is sent again by
                // ReCreateBrowser(bool, object).
                _list_EventName.Add(EventName);
                return serverObj.AddEvent(_guid, EventName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 移除不需要处理的Url请求
        /// </summary>
        /// <param name="EventName"></param>
        /// <returns></returns>
        public bool RemoveEvent(string EventName)
        {
            if (MiniBlinkInit.IsDesigntime())
            {
                return false;
            }

            OpenMultiProcess();
            Connect();
            try
            {
                // List.Remove drops only the first matching entry, so a name added twice needs two
                // removals.
                _list_EventName.Remove(EventName);
                return serverObj.RemoveEvent(_guid, EventName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取Post body
        /// </summary>
        /// <param name="PostData"></param>
        /// <returns></returns>
        public string GetPostData(IntPtr PostData)
        {
            try
            {
                // GetPostData and GetHead skip OpenMultiProcess and Connect and use the proxy as
                // it stands; if it is still null the exception is caught and an empty string
                // returned.
                if (MiniBlinkInit.IsDesigntime())
                {
                    return string.Empty;
                }
                return serverObj.GetPostData(PostData);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取请求Header
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string GetHead(IntPtr data)
        {
            try
            {
                if (MiniBlinkInit.IsDesigntime())
                {
                    return string.Empty;
                }
                return serverObj.GetHead(data);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
