/*
 * Sets up the installer's first window. The constructor picks a process-wide channel name from the
 * launch argument. The window lets the user accept the licence, keep or browse for an install
 * folder, and start installing. Starting the install checks the inputs, creates the folder if it
 * is missing, and ends a fixed set of named processes. It then hands the trimmed path to a
 * progress window and hides itself.
 */
using System;
using System.ComponentModel;
using DSkin.Forms;
using DSkin.Controls;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using System.Diagnostics;
using System.Management;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Web;

namespace Installer
{
    public partial class FrmInstaller : DSkinForm
    {

        #region 变量声明
        /// <summary>
        /// Imported from User32; only called on Win32NT platforms, where that library exists.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "BringWindowToTop")]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        // 安装渠道 自研  自营
        public static string Channel = string.Empty;
        #endregion


        #region 事件
        public event EventHandler FileInstalled;
        public event EventHandler FileInstallingError;
        #endregion

        #region 基础操作

        public FrmInstaller(string arg)// Launcher_自营 exe传过来的arg参数决定Channel值
        {
            // Runs before the argument check, so the controls exist whichever branch returns
            // early.
            InitializeComponent();

            // The checks run in a fixed order and the first match wins. An argument containing
            // both "launcher_自研" and "launcher_自营" gives "Launcher_自研".
            if (!string.IsNullOrEmpty(arg))
            {
                //如果arg中含有Launcher_自研则Channel为自研
                if (arg.ToLower().Contains("launcher_自研"))
                {
                    Channel = "Launcher_自研";
                    return;
                }

                if (arg.ToLower().Contains("launcher_自营")) 
                {
                    Channel = "Launcher_自营";
                    return;
                }

                if (arg.ToLower().Contains("launcher_神眼"))
                {
                    Channel = "Launcher_神眼";
                    return;
                }

                // Any non-empty argument that matches none of the three names falls back to the
                // same channel as a missing one.
                Channel = "Launcher_自营";
            }
            else
            {
                Channel = "Launcher_自营";
            }



        }


        private void FrmInstaller_Load(object sender, EventArgs e)
        {
            //设置窗口焦点（最上层）
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                FrmInstaller.BringWindowToTop(this.Handle);
            // The default install path is whatever the "sysdrv" environment variable holds when
            // the form loads.
            txt_path.Text = Environment.GetEnvironmentVariable("sysdrv");
        }

        /// <summary>
        /// 安装路径
        /// 浏览文件夹，选择安装位置
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择DOOR8钨门安装路径……（其他安装路径会导致在线支付功能无法使用！）";
            // Only OK updates the path box; cancelling leaves the previous text as it was.
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                txt_path.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// 用户协议
        /// </summary>
        private void lbtn_UserLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmUserLicense fUserLicense = new FrmUserLicense();
            fUserLicense.ShowDialog(this);
            // ShowDialog blocks until the licence window closes, so Dispose runs only after the
            // user is done with it.
            fUserLicense.Dispose();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void pic_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自定义安装路径
        /// </summary>
        private void Lab_custom_Click(object sender, EventArgs e)
        {
            // The panel starts hidden in the designer. Showing it and hiding the label makes the
            // switch one-way for this form.
            pnl_select.Visible = true;
            Lab_custom.Visible = false;
        }

        /// <summary>
        /// 安装按钮
        /// </summary>
        private void btn_Begin_Click(object sender, EventArgs e)
        {

            // The checks run in order: licence, then non-empty path, then folder existence. Each
            // failure shows a message and returns before any process is touched.
            if (!cb_OK.Checked)
            {
                MessageBox.Show("请选择我已了解并同意安装软件");
                return;
            }
            if (txt_path.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入您要安装的路径，建议安装在D盘；\n若无该路径请联系在线客服人员！");
                return;
            }
            else
            {
                // A missing folder is created here, nested parents included. Any failure, such as
                // a drive that does not exist, is reported as a bad path and stops the install.
                if (!Directory.Exists(txt_path.Text.Trim()))
                {
                    try
                    {
                        Directory.CreateDirectory(txt_path.Text.Trim());
                    }
                    catch (Exception)
                    {

                        MessageBox.Show("安装路径不存在，请重新选择\n如果是D盘，请检查该电脑是否存在D盘！");
                        return;
                    }
                }
            }

            // A snapshot of processes taken once; processes started after this call are not
            // considered.
            Process[] ps = Process.GetProcesses();
            foreach (Process p in ps) // 关闭相关进程
            {
                // ProcessName has no ".exe" suffix, so the case labels must be bare names and
                // match exactly, including case. Under Mono a name is read only when asked, so a
                // process that ended after the listing has none and is passed over.
                string name;
                try { name = p.ProcessName; } catch (InvalidOperationException) { continue; }
                switch (name)
                {
                    case "Door8跳转器":
                    case "Launcher":  // 关闭launcher
                    case "Updater": // 关闭老Updater
                    case "DskinSetuperDemo":// 5000端口的updater
                    case "WWupdate": // 关闭终端内的updater		
                    case "WebServerAdmin": // 关闭终端内WebServerAdmin
                    case "NacBisWeb": // 关闭终端内NacBisWeb
                    case "ApkHandler":
                        {
                            try
                            {
                                // Checking HasExited first avoids killing a process that already
                                // ended between the listing and this point.
                                if (!p.HasExited)
                                {
                                    p.Kill();
                                    p.Dispose();
                                    // Waits half a second after each kill, so three matching
                                    // processes add about 1.5 seconds before the progress window
                                    // opens.
                                    Thread.Sleep(500);
                                }
                            }
                            catch (Win32Exception)
                            {
                            }
                            catch (InvalidOperationException)
                            {
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // Receives the same trimmed path that was validated and created above, so stray spaces
            // in the box do not reach it.
            InstallProgress finstallProgress = new InstallProgress(txt_path.Text.Trim());
            finstallProgress.Show();
            // Hidden rather than closed, so this form object stays alive while the progress window
            // is shown.
            this.Hide();

        }

        /// <summary>
        /// 用户协议
        /// </summary>
        private void Lab_yonghuxie_Click(object sender, EventArgs e)
        {
            FrmUserLicense fUserLicense = new FrmUserLicense();
            fUserLicense.ShowDialog(this);
            fUserLicense.Dispose();
        }




        /// <summary>
        /// 用户协议鼠标滑过
        /// </summary>

        private void Lab_yonghuxie_MouseHover(object sender, EventArgs e)
        {
            // The sender is cast instead of naming a field, so the handler works for any skinned
            // label. Any other sender is ignored.
            DSkinLabel dlab = sender as DSkinLabel;
            if (dlab != null)
            {
                dlab.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }

        }

        /// <summary>
        /// 鼠标离开用户协议
        /// </summary>
        private void Lab_yonghuxie_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel dlab = sender as DSkinLabel;
            if (dlab != null)
            {
                // Restores the regular style, undoing the underline set on hover.
                dlab.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
        }

        /// <summary>
        /// 鼠标滑过自定义标签
        /// </summary>

        private void Lab_custom_MouseHover(object sender, EventArgs e)
        {
            DSkinLabel dlab = sender as DSkinLabel;
            if (dlab != null)
            {
                dlab.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }

        }

        /// <summary>
        /// 鼠标离开自定义标签
        /// </summary>

        private void Lab_custom_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel dlab = sender as DSkinLabel;
            if (dlab != null)
            {
                dlab.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
        }
        /// <summary>
        /// This is the handler attached to the browse button in the panel. It fills the same path
        /// box that the install button later checks.
        /// </summary>
        private void btn_select_Click_1(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择DOOR8钨门安装路径……（其他安装路径会导致在线支付功能无法使用！）";
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                txt_path.Text = folderBrowserDialog.SelectedPath;
            }
        }

        #endregion
    }
}
