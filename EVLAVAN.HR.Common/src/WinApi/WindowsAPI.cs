using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EVLAVAN.HR.Common.WinApi
{
    /// <summary>
    /// Windows API 调用。非 Windows 系统（Mono）上没有 user32/shell32/gdi32，改由 Windows Forms 与系统默认程序完成同样的事。
    /// </summary>
    public class WindowsAPI
    {
        public const int SW_SHOWNORMAL = 1;

        /// <summary>
        /// ShowWindow 的显示方式
        /// </summary>
        public enum WindowStateNum
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9
        }

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        [DllImport("shell32.dll", EntryPoint = "ShellExecute", CharSet = CharSet.Auto)]
        private static extern IntPtr ShellExecuteWin(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindowWin(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindowWin(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "GetFocus")]
        private static extern IntPtr GetFocusWin();

        [DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        private static extern IntPtr WindowFromPointWin(Point point);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessageWin(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
        private static extern bool DeleteDCWin(IntPtr hdc);

        /// <summary>
        /// 用系统默认程序打开文件或网址
        /// </summary>
        public static IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd)
        {
            if (IsWindows)
            {
                return ShellExecuteWin(hwnd, lpOperation, lpFile, lpParameters, lpDirectory, nShowCmd);
            }
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(lpFile, lpParameters ?? string.Empty) { UseShellExecute = true };
                if (!string.IsNullOrEmpty(lpDirectory))
                {
                    info.WorkingDirectory = lpDirectory;
                }
                Process.Start(info);
                return new IntPtr(33);
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }
        }

        public static IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, WindowsShowStyle nShowCmd)
        {
            return ShellExecute(hwnd, lpOperation, lpFile, lpParameters, lpDirectory, (int)nShowCmd);
        }

        /// <summary>
        /// 按显示方式显示窗体
        /// </summary>
        public static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            if (IsWindows)
            {
                return ShowWindowWin(hWnd, nCmdShow);
            }
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            switch ((WindowStateNum)nCmdShow)
            {
                case WindowStateNum.SW_HIDE:
                    form.Hide();
                    break;
                case WindowStateNum.SW_SHOWMINIMIZED:
                case WindowStateNum.SW_MINIMIZE:
                case WindowStateNum.SW_SHOWMINNOACTIVE:
                    form.WindowState = FormWindowState.Minimized;
                    break;
                case WindowStateNum.SW_SHOWMAXIMIZED:
                    form.Show();
                    form.WindowState = FormWindowState.Maximized;
                    break;
                case WindowStateNum.SW_SHOWNORMAL:
                case WindowStateNum.SW_RESTORE:
                    form.Show();
                    form.WindowState = FormWindowState.Normal;
                    break;
                default:
                    form.Show();
                    break;
            }
            return true;
        }

        /// <summary>
        /// 把窗体带到前台
        /// </summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            if (IsWindows)
            {
                return SetForegroundWindowWin(hWnd);
            }
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            form.Activate();
            return true;
        }

        /// <summary>
        /// 取得有输入焦点的控件句柄
        /// </summary>
        public static IntPtr GetFocus()
        {
            if (IsWindows)
            {
                return GetFocusWin();
            }
            Form form = Form.ActiveForm;
            Control control = form;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            return control == null ? IntPtr.Zero : control.Handle;
        }

        /// <summary>
        /// 取得屏幕坐标处的控件句柄
        /// </summary>
        public static IntPtr WindowFromPoint(Point point)
        {
            if (IsWindows)
            {
                return WindowFromPointWin(point);
            }
            foreach (Form form in Application.OpenForms)
            {
                if (!form.Visible || !form.Bounds.Contains(point))
                {
                    continue;
                }
                Control control = form;
                Control child;
                while ((child = control.GetChildAtPoint(control.PointToClient(point))) != null)
                {
                    control = child;
                }
                return control.Handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// 向控件发送消息
        /// </summary>
        public static IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam)
        {
            if (IsWindows)
            {
                return SendMessageWin(hWnd, msg, wParam, lParam);
            }
            const uint WM_MOUSEWHEEL = 0x020A;
            Control control = Control.FromHandle(hWnd);
            if (control != null && msg == WM_MOUSEWHEEL)
            {
                int delta = (short)((long)wParam >> 16);
                Point location = control.PointToClient(Control.MousePosition);
                typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.None, 0, location.X, location.Y, delta) });
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// 释放设备上下文
        /// </summary>
        public static bool DeleteDC(IntPtr hdc)
        {
            return IsWindows ? DeleteDCWin(hdc) : true;
        }
    }
}
