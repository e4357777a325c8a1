using System.Diagnostics;
using System.IO;
using System.Linq;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 进程帮助类
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// 启动程序：path 为文件夹时启动其中的 fileName，否则启动 path 本身；工作目录为程序所在文件夹
        /// </summary>
        public static void RunProcess(string fileName, string arguments, string path)
        {
            string exe = Directory.Exists(path) ? Path.Combine(path, fileName) : path;
            ProcessStartInfo startInfo = new ProcessStartInfo(exe, arguments);
            startInfo.UseShellExecute = false;
            startInfo.WorkingDirectory = Path.GetDirectoryName(exe);
            Process.Start(startInfo);
        }

        /// <summary>
        /// 结束指定名称（可带 .exe）的进程，当前进程除外
        /// </summary>
        public static void KileProcess(string processName)
        {
            if (string.IsNullOrEmpty(processName))
            {
                return;
            }
            string name = processName.EndsWith(".exe", System.StringComparison.OrdinalIgnoreCase) ? processName.Substring(0, processName.Length - 4) : processName;
            int self = Process.GetCurrentProcess().Id;
            foreach (Process process in Process.GetProcessesByName(name))
            {
                try
                {
                    if (process.Id != self)
                    {
                        process.Kill();
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// 指定名称（可带 .exe）的进程是否在运行
        /// </summary>
        public static bool RunningInstance(string processName)
        {
            if (string.IsNullOrEmpty(processName))
            {
                return false;
            }
            string name = processName.EndsWith(".exe", System.StringComparison.OrdinalIgnoreCase) ? processName.Substring(0, processName.Length - 4) : processName;
            // Mono names another Mono program after the runtime (mono-sgen): it is found by the exe in its command line.
            return Process.GetProcessesByName(name).Length > 0 || (Directory.Exists("/proc") && Directory.GetDirectories("/proc").Any(d =>
            {
                try { return File.ReadAllText(Path.Combine(d, "cmdline")).Split('\0').Take(2).Any(a => string.Equals(Path.GetFileName(a), name + ".exe", System.StringComparison.OrdinalIgnoreCase)); }
                catch (System.Exception) { return false; }
            }));
        }

        /// <summary>
        /// 把已运行的本程序另一实例的主窗体带到前台
        /// </summary>
        public static void ShowForegroundWindow(string name)
        {
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                if (process.Id != current.Id && process.MainWindowHandle != System.IntPtr.Zero)
                {
                    WinApi.WindowsAPI.ShowWindow(process.MainWindowHandle, (int)WinApi.WindowsAPI.WindowStateNum.SW_RESTORE);
                    WinApi.WindowsAPI.SetForegroundWindow(process.MainWindowHandle);
                    break;
                }
            }
        }
    }
}
