/*
 * Starts the desktop client. It installs handlers that log unhandled exceptions both through
 * Config and through a web API. It then allows only one running instance through a named mutex,
 * kills leftover helper processes, records the UI thread id for two components, and shows the
 * login dialog. The main form runs only if the login returns OK. The static mutex ties
 * TryFindSameInstance to BringPreInstanceToFront, so the check must come first. Helper processes
 * are killed again on a cancelled login and on application exit.
 */
using BelriRio;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main
{
    static class Program
    {
        /// <summary>
        /// Kept static so the mutex stays referenced for the whole run; later launches then keep
        /// finding it held.
        /// </summary>
        static Mutex mutex;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // CatchException sends UI-thread exceptions to ThreadException instead of the
                // default dialog; it has to be set before any form is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += Application_ThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
                Application.ApplicationExit += Application_ApplicationExit;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // 检测是否已程序是否已经运行
                if (TryFindSameInstance())
                {
                    BringPreInstanceToFront();
                    return;
                }

                string[] arg = Environment.GetCommandLineArgs();

                string zpUrl = string.Empty;
                // Index 0 of GetCommandLineArgs is the executable path, so arg[1] is the first
                // real argument.
                if (arg.Length > 1)
                {
                    zpUrl = arg[1];
                }

                // 杀死有残留的进程
                ProcessHelper.KileProcess("SmartResume");
                ProcessHelper.KileProcess("HelperForHR");
                ProcessHelper.KileProcess("HttpBrowser");
                ProcessHelper.KileProcess("WxDonwload");

                // Set on the STA thread that will run the message loop, before any form opens.
                mbPInvoke.mainThreadId = Thread.CurrentThread.ManagedThreadId;
                HPHttpClient.ManagedThreadId = Thread.CurrentThread.ManagedThreadId;

                // The full array, including the executable path at index 0, goes to the login
                // form.
                LoginForm_new login = new LoginForm_new(arg);
                // Only DialogResult.OK continues; any other result, such as closing the dialog,
                // takes the cleanup-and-exit branch.
                if (login.ShowDialog() == DialogResult.OK)
                {
                    login.Dispose();
                    Application.Run(new MainForm());
                }
                else
                {
                    // 杀死有残留的进程
                    ProcessHelper.KileProcess("SmartResume");
                    ProcessHelper.KileProcess("HelperForHR");
                    ProcessHelper.KileProcess("HttpBrowser");
                    ProcessHelper.KileProcess("WxDonwload");
                    // This branch also kills JDDownload and OtherHelper, which the startup sweep
                    // leaves alone.
                    ProcessHelper.KileProcess("JDDownload");
                    ProcessHelper.KileProcess("OtherHelper");

                    login.Dispose();
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown directly in Main is logged to both sinks, and Main then
                // returns.
                EVLAVAN.HR.Common.Config.Log("Exception:" + ex.ToString());
                _2haoZP.Common.WebApi.Log("Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 检测是否已经打开过
        /// </summary>
        /// <returns></returns>
        static bool TryFindSameInstance()
        {
            // 防止启动多个客户端
            mutex = new Mutex(false, "HR_MTFILTER"); //创建一个全局互斥localMutex 
            // WaitOne(0) tries to take the mutex without waiting. False means another process
            // holds the name, so bExist is true. On success this thread keeps ownership for the
            // life of the process.
            bool bExist = !mutex.WaitOne(0, false);//得到该互斥的控制权   
            return bExist;
        }

        /// <summary>
        /// 已经安装了就前面显示
        /// </summary>
        static void BringPreInstanceToFront()
        {
            // Closes only this process's handle; the running instance keeps ownership. The same
            // name string is then passed to ShowForegroundWindow.
            mutex.Close();
            ProcessHelper.ShowForegroundWindow("HR_MTFILTER");
        }

        /// <summary>
        /// Reached for UI-thread exceptions because of CatchException mode; handling them here
        /// keeps the application running.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            if (ex != null)
            {
                Config.Log("Exception:" + ex.ToString());
                _2haoZP.Common.WebApi.Log("Exception:" + ex.ToString());
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be a non-Exception object, and in that case nothing is logged.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                Config.Log("Exception:" + ex.ToString());
                _2haoZP.Common.WebApi.Log("Exception:" + ex.ToString());
            }
        }

        private static void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            // Marks the exception as observed so the runtime does not escalate it. Logging happens
            // afterwards.
            e.SetObserved();

            AggregateException ex = e.Exception;
            if (ex != null)
            {
                Config.Log("Exception:" + ex.ToString());
                _2haoZP.Common.WebApi.Log("Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Raised when the application shuts down; repeats the full six-process sweep used on a
        /// cancelled login.
        /// </summary>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // 杀死有残留的进程
            ProcessHelper.KileProcess("SmartResume");
            ProcessHelper.KileProcess("HelperForHR");
            ProcessHelper.KileProcess("HttpBrowser");
            ProcessHelper.KileProcess("WxDonwload");
            ProcessHelper.KileProcess("JDDownload");
            ProcessHelper.KileProcess("OtherHelper");
        }
    }
}
