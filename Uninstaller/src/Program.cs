/*
 * Runs in two modes, chosen by whether any command-line arguments were given. With no arguments,
 * it reads an install directory from a per-user environment variable. It then copies its own
 * executable under a random name, plus two DLLs, into that directory's Uninstall folder. Finally
 * it starts the copy with the path of Uninstall.xml beside the original exe as its argument,
 * asking for elevation when the user is not an administrator. With an argument, it waits for a
 * named process to exit and then opens FrmUninstaller on the given file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading;
using System.Web.Security;
using System.Windows.Forms;

namespace Uninstaller
{
    static class Program
    {
        /// <summary>
        /// _lopen returns HFILE_ERROR (-1) when the open fails; here it is only used to probe
        /// whether a DLL can be opened exclusively.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("user32.dll")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        [DllImportAttribute("user32.dll", EntryPoint = "ShowWindowAsync")]
        [return: MarshalAsAttribute(UnmanagedType.Bool)]
        private static extern bool ShowWindowAsync([InAttribute()] System.IntPtr hWnd, int nCmdShow);
        [DllImportAttribute("user32.dll", EntryPoint = "IsIconic")]
        [return: MarshalAsAttribute(UnmanagedType.Bool)]
        private static extern bool IsIconic([InAttribute()] System.IntPtr hWnd);

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The first element is the program's own path, so a length of 1 means no user
            // arguments were given.
            string[] cmds = Environment.GetCommandLineArgs();

            if (cmds.Length == 1)
            {
                try
                {
                    // Only the user-level environment is read; if the variable is unset, path is
                    // null, Directory.Exists returns false and the error box shows.
                    var path = Environment.GetEnvironmentVariable("JCDOWNFRP10765", EnvironmentVariableTarget.User);
                    if (!Directory.Exists(path))
                    {
                        MessageBox.Show("读取安装目录路径出错", "Program Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The name takes the first 8 characters of a new GUID string, e.g.
                    // "up1a2b3c4d.exe", so each launch writes a fresh file rather than one an
                    // earlier copy may hold open.
                    string upPath = Path.Combine(path, "Uninstall", "up" + Guid.NewGuid().ToString().Substring(0, 8) + ".exe");
                    if (!Directory.Exists(Path.Combine(path, "Uninstall")))
                    {
                        Directory.CreateDirectory(Path.Combine(path, "Uninstall"));
                    }
                    // The source exe must sit in the running program's folder; an existing target
                    // is overwritten.
                    File.Copy(Path.Combine(Application.StartupPath, "Uninstaller.exe"), upPath, true);

                    if (System.IO.File.Exists(Path.Combine(path, "Uninstall", "Newtonsoft.Json.dll")))
                    {
                        IntPtr HFILE_ERROR = new IntPtr(-1);
                        // The flags are OF_READWRITE and OF_SHARE_EXCLUSIVE, so the open fails if
                        // any other process has the DLL open.
                        IntPtr vHandle = _lopen(Path.Combine(path, "Uninstall", "Newtonsoft.Json.dll"), 0x00000002 | 0x00000040);
                        if (vHandle != HFILE_ERROR)
                        {
                            // The probe handle is closed at once so the File.Copy on the next line
                            // can overwrite the file.
                            CloseHandle(vHandle);
                            File.Copy(Path.Combine(Application.StartupPath, "Newtonsoft.Json.dll"), Path.Combine(path, "Uninstall", "Newtonsoft.Json.dll"), true);
                        }
                        else
                        {
                            // When the DLL is locked, the first process whose name contains "up"
                            // is restored and brought to the front, and this instance exits
                            // without launching anything. If no process matches, execution falls
                            // through to the next DLL.
                            foreach (Process process in Process.GetProcesses())   //遍历所有当前正开启的进程
                            {
                                if (process.ProcessName.Contains("up"))  //判断进程名与任务列表是否一致
                                {
                                    IntPtr tWindow = process.MainWindowHandle;       //获取进程句柄                                                                 
                                    if (IsIconic(tWindow))            //判断是否最小化
                                    {
                                        ShowWindowAsync(tWindow, 0x9);  //还原窗口
                                    }
                                    SetForegroundWindow(tWindow);          //激活窗体
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        File.Copy(Path.Combine(Application.StartupPath, "Newtonsoft.Json.dll"), Path.Combine(path, "Uninstall", "Newtonsoft.Json.dll"), true);
                    }

                    // Same lock probe and copy as for Newtonsoft.Json.dll above, applied to
                    // DCMSLib.dll.
                    if (System.IO.File.Exists(Path.Combine(path, "Uninstall", "DCMSLib.dll")))
                    {
                        IntPtr HFILE_ERROR = new IntPtr(-1);
                        IntPtr vHandle = _lopen(Path.Combine(path, "Uninstall", "DCMSLib.dll"), 0x00000002 | 0x00000040);
                        if (vHandle != HFILE_ERROR)
                        {
                            CloseHandle(vHandle);
                            File.Copy(Path.Combine(Application.StartupPath, "DCMSLib.dll"), Path.Combine(path, "Uninstall", "DCMSLib.dll"), true);
                        }
                        else
                        {
                            foreach (Process process in Process.GetProcesses())   //遍历所有当前正开启的进程
                            {
                                if (process.ProcessName.Contains("up"))  //判断进程名与任务列表是否一致
                                {
                                    IntPtr tWindow = process.MainWindowHandle;       //获取进程句柄                                                                 
                                    if (IsIconic(tWindow))            //判断是否最小化
                                    {
                                        ShowWindowAsync(tWindow, 0x9);  //还原窗口
                                    }
                                    SetForegroundWindow(tWindow);          //激活窗体
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        File.Copy(Path.Combine(Application.StartupPath, "DCMSLib.dll"), Path.Combine(path, "Uninstall", "DCMSLib.dll"), true);
                    }


                    Application.ExitThread();
                    ProcessStartInfo pi = new ProcessStartInfo();
                    pi.FileName = upPath;
                    // The path is quoted so that a startup folder containing spaces reaches the
                    // copy as one argument, which the copy reads as cmdArgs[1].
                    pi.Arguments = string.Format("\"{0}\"", Path.Combine(Application.StartupPath, "Uninstall.xml"));
                    var windowsIdentity = WindowsIdentity.GetCurrent();
                    var windowsPrincipal = new WindowsPrincipal(windowsIdentity);
                    // Administrators start the copy directly. Other users go through the shell
                    // with the runas verb, which raises the elevation prompt; a verb only takes
                    // effect with UseShellExecute set to true.
                    bool runAsAdmin = windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
                    if (runAsAdmin)
                        Process.Start(pi);
                    else
                    {
                        pi.UseShellExecute = true;
                        pi.WorkingDirectory = path;
                        pi.Verb = "runas";
                        try
                        {
                            // Declining the elevation prompt makes Process.Start throw; the catch
                            // below then exits without a message.
                            Process.Start(pi);
                        }
                        catch 
                        {
                            //如果取消了授权则退出
                            return;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Any failure while reading, copying or launching ends here, showing the
                    // exception message.
                    MessageBox.Show("初始化操作开始出错:" + exp.Message, "Program Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Polls once a second for the process named below. If it is already gone, the
                // first check finds nothing and the loop ends after about 1 s. If it keeps
                // running, TimerCount reaches 20 at the start of the twentieth pass, about 20 s
                // in, and the timeout box shows before a twentieth check is made.
                int TimerCount = 0; bool HasProcess = true;
                while (HasProcess)
                {
                    System.Threading.Thread.Sleep(1000);
                    TimerCount++;
                    if(TimerCount >= 20)
                    {
                        MessageBox.Show("初始化参数超时，无法继续操作", "Program Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The flag is reset on each pass so the loop ends as soon as one scan finds no
                    // matching process.
                    HasProcess = false;
                    foreach (Process process in Process.GetProcesses())   //遍历所有当前正开启的进程
                    {
                        if (process.ProcessName.Equals("quatetia-下载中心", StringComparison.OrdinalIgnoreCase))  //判断进程名与任务列表是否一致
                        {
                            HasProcess = true;
                            break;
                        }
                    }
                }

                string[] cmdArgs = Environment.GetCommandLineArgs();
                // The first argument must name an existing file, normally the Uninstall.xml path
                // passed by the launching copy; otherwise the program exits silently.
                if (cmdArgs.Length <= 1) return;
                if (!File.Exists(cmdArgs[1])) return;
                // Runs the form's message loop until the form closes.
                Application.Run(new FrmUninstaller(cmdArgs[1]));
            }
        }
    }
}
