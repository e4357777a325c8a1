/*
 * Tracks internet connectivity in the static IsNetWork flag. A background thread polls
 * InternetGetConnectedState every five seconds and raises ConnectedStateChange only when the state
 * flips. The flag is static and starts false, so all readers share one value and the first
 * successful check raises ConnectedStateChange(true). GetNetState performs one check on demand.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 获取客户端网络状态线程
    /// </summary>
    public class NetWork
    {
        //通过 调用 系统api 判断是否有网络连接
        #region 获取网络状态
        public static bool IsNetWork;
        public bool IsStop;
        public Thread threadCheckConnectedState;
        /// <summary>
        /// The private import is called only from the Win32NT branch below.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private extern static bool InternetGetConnectedStateWin(out int conState, int reder);

        /// <summary>
        /// Windows 上调用 wininet；其他系统（Mono）没有 wininet，视为已连接（conState 为 0），
        /// 断线由 socket 连接失败（ConnecteFail）报告
        /// </summary>
        public static bool InternetGetConnectedState(out int conState, int reder)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return InternetGetConnectedStateWin(out conState, reder);
            }
            conState = 0;
            return true;
        }
        /// <summary>
        /// Sleep between checks in milliseconds; the constructor sets 5000.
        /// </summary>
        private int CheckIntervalTime;
        #endregion
        #region 获取socket连接状态
        public static bool IsSocketConnect;
        #endregion
        #region 方法
        /// <summary>
        /// 开启线程获取更新
        /// </summary>
        public void Start()
        {
            // Each call starts another checker thread, and all of them write the same static
            // IsNetWork.
            IsStop = false;
            threadCheckConnectedState = new Thread(CheckConnectedState);
            threadCheckConnectedState.IsBackground = true;
            threadCheckConnectedState.Name = "CheckConnectedState";
            threadCheckConnectedState.Start();
        }

        /// <summary>
        /// 停止线程获取新数
        /// </summary>
        public void Stop()
        {
            // Takes effect after the current sleep, so the thread can keep running for up to about
            // five more seconds.
            IsStop = true;
        }

        /// <summary>
        /// 检测是否连接到Internet网络
        /// </summary>
        public void CheckConnectedState()
        {
            try
            {
                while (!IsStop)
                {
                    int conState = 0;
                    if (InternetGetConnectedState(out conState, 0))
                    {
                        // The event fires only on a change of state, and it runs on this checker
                        // thread.
                        if (!IsNetWork)
                        {
                            IsNetWork = true;
                            if (ConnectedStateChange != null) ConnectedStateChange(true);
                        }
                    }
                    else
                    {
                        if (IsNetWork)
                        {
                            IsNetWork = false;
                            if (ConnectedStateChange != null) ConnectedStateChange(false);
                        }
                    }
                    Thread.Sleep(CheckIntervalTime);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop: a connected state is reported as lost, IsNetWork is
                // cleared and IsStop is set, so checking resumes only after a new Start.
                Config.Log(ex.ToString());
                if (IsNetWork)
                {
                    if (ConnectedStateChange != null) ConnectedStateChange(false);
                }
                IsNetWork = false;
                IsStop = true;
            }
        }

        /// <summary>
        /// 获取网络状态
        /// </summary>
        public static bool GetNetState()
        {
            // One-off check that neither updates IsNetWork nor raises the event.
            int conState = 0;
            if (InternetGetConnectedState(out conState, 0))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 事件
        public delegate void ConnectedStateChangeEventHandler(bool isNetWork);
        public event ConnectedStateChangeEventHandler ConnectedStateChange;
        #endregion
        #region 构造函数
        public NetWork()
        {
            IsStop = true;
            threadCheckConnectedState = null;
            CheckIntervalTime = 5000;
        }
        #endregion
    }
}
