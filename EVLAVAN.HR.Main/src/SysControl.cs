/*
 * Static helpers for the WinForms client: a design-time check and a repair action that resets the
 * Windows Winsock catalog. ResetSocket runs netsh elevated, captures its output in a temporary
 * file and tells the user the result based on that text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main
{
    public class SysControl
    {
        /// <summary>
        /// WinForm控件是否在设计时
        /// </summary>
        /// <returns></returns>
        public static bool IsDesigntime()
        {
            // LicenseManager reports Designtime while a designer hosts the control, so callers can
            // skip runtime-only work there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return true;
            return false;
        }
        public static void SysInvoker()
        {
        }
        public static void ResetSocket(Form owner)
        {
            // Output goes to a GUID-named .txt file in the Templates folder, so separate runs
            // never share a file.
            string tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Templates), Guid.NewGuid().ToString() + ".txt");
            System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
            procStartInfo.UseShellExecute = true;
            procStartInfo.FileName = "cmd.exe";
            // The runas verb requests elevation and needs UseShellExecute set to true. The cmd /c
            // line redirects netsh output into tempPath.
            procStartInfo.Verb = "runas";
            procStartInfo.CreateNoWindow = true; //不显示cmd
            //重位winsock2协议栈，修复1001套接字操作型错误。运行winsock2之前最好备份日志。必须重启电脑让winsock2生效。
            procStartInfo.Arguments = @"/c netsh winsock reset  > """ + tempPath + @"""";
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(procStartInfo);
            // This waits at most 5 seconds, so a slower netsh may leave the file missing or
            // incomplete when it is read.
            process.WaitForExit(5000);
            process.Close();

            if (File.Exists(tempPath))
            {

                // The text is read with Encoding.Default and matched against the localized netsh
                // messages listed below. On a match the owner form is closed so the client can be
                // started again.
                var result = File.ReadAllText(tempPath, System.Text.Encoding.Default);
                //当前注册表已经是最新的，未更改任何设置。
                //成功地重置 winsock 目录顺序。
                //您必须重新启动计算机才能完成重置。
                if (result.Contains("已经是最新的") || result.Contains("成功地重置"))
                {
                    FrmMessageBox xWindow = new FrmMessageBox("已修复完成，请重新启动客户端。", MessageBoxIcon.Question);
                    xWindow.ShowDialog(owner);
                    xWindow.Dispose();
                    owner.Close();
                }
                else
                {
                    FrmMessageBox xWindow = new FrmMessageBox("修复失败，原因：" + result, MessageBoxButtons.OK, "操作取消", "OK", "", MessageBoxIcon.Warning);
                    xWindow.ShowDialog(owner);
                    xWindow.Dispose();
                }
                File.Delete(tempPath);
            }
            else
            {
                FrmMessageBox xWindow = new FrmMessageBox("修复失败！请检查权限，并以管理员方式重新启动客户端重试。", MessageBoxButtons.OK, "操作取消", "OK", "", MessageBoxIcon.Warning);
                xWindow.ShowDialog(owner);
                xWindow.Dispose();
            }
        }
    }
}
