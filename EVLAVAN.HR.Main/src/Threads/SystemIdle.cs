/*
 * Keeps a process-wide flag saying whether the user has been away from keyboard and mouse for more
 * than a minute. The first GetInstance call builds the single instance, and its constructor starts
 * a background thread. That thread polls the Win32 last-input time once a second and rewrites
 * IsSystemIdle, which callers read directly. Stop ends the polling loop within about 100 ms,
 * because the one-second wait is split into slices that each check the stop flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 系统空闲
    /// </summary>
    public class SystemIdle
    {
        private static SystemIdle uniqueInstance;
        private static readonly object locker = new object();

        private Thread threadSystemIdle;

        /// <summary>
        /// 是否系统空闲
        /// </summary>
        public bool IsSystemIdle;

        /// <summary>
        /// 是否停止线程
        /// </summary>
        private bool IsStop;

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        private struct LASTINPUTINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 dwTime;
        }

        private SystemIdle()
        {
            threadSystemIdle = null;
            IsSystemIdle = false;
            IsStop = false;

            threadSystemIdle = new Thread(run);
            threadSystemIdle.Name = "系统空闲监测线程";
            threadSystemIdle.IsBackground = true;
            threadSystemIdle.Start();
        }

        public static SystemIdle GetInstance()
        {
            // Double-checked lock: the outer test skips locking once the instance exists, and the
            // inner test keeps two first callers from each creating an instance and so starting
            // two monitor threads.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SystemIdle();
                    }
                }
            }

            return uniqueInstance;
        }

        /// <summary>
        /// 获取最后输入时间
        /// </summary>
        private static long GetLastInputTime()
        {
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            // GetLastInputInfo requires cbSize to hold the structure's size, here 8 bytes for the
            // two 4-byte fields.
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);
            try
            {
                if (!GetLastInputInfo(ref vLastInputInfo))
                    return 0;
            }
            catch (EntryPointNotFoundException)
            {
                // Mono's user32 has no GetLastInputInfo: taken as a failed call, so the system never counts as idle.
                return 0;
            }
            // dwTime is the tick count at the last input, so the difference is the milliseconds
            // since then; for example 500000 - 430000 = 70000.
            return Environment.TickCount - vLastInputInfo.dwTime;
        }

        private void run()
        {
            while (!IsStop)
            {
                // Integer division to whole seconds: 61000 ms gives 61 and counts as idle, while
                // 60999 ms gives 60 and does not.
                if (GetLastInputTime() / 1000 > 60)
                {
                    IsSystemIdle = true;
                }
                else
                {
                    IsSystemIdle = false;
                }
                Sleep(1000);
            }
        }

        public void Stop()
        {
            IsStop = true;
        }

        /// <summary>
        /// 睡眠
        /// </summary>
        private void Sleep(int millisecondsTimeout)
        {
            // A 1000 ms wait becomes 10 slices of 100 ms, and any value under 100 gives no wait at
            // all.
            int n = millisecondsTimeout / 100;
            for (int i = 0; i < n; i++)
            {
                if (IsStop)
                {
                    return;
                }
                Thread.Sleep(100);
            }
        }
    }
}
