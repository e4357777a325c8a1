using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;

namespace Installer
{
    /// <summary>
    /// 安装进度窗口：显示后由 InstallExecutor 把安装包解压到安装路径并完成安装，进度条与百分比随之更新；结束后退出安装程序
    /// </summary>
    public class InstallProgress : DSkinForm
    {
        private string Destionation;
        private DSkinProgressBar prbProgress;
        private DSkinLabel lblProgress;
        private Timer tmrStartInstall;

        public InstallProgress(string path)
        {
            Destionation = path;
            prbProgress = new DSkinProgressBar();
            prbProgress.Location = new Point(80, 334);
            prbProgress.Size = new Size(499, 8);
            lblProgress = new DSkinLabel();
            lblProgress.ForeColor = Color.White;
            lblProgress.Location = new Point(305, 310);
            lblProgress.Size = new Size(40, 18);
            tmrStartInstall = new Timer();
            tmrStartInstall.Interval = 250;
            tmrStartInstall.Tick += new EventHandler(tmrStartInstall_Tick);

            BackgroundImage = Properties.Resources.install_bg_1;
            ClientSize = new Size(640, 400);
            FormBorderStyle = FormBorderStyle.None;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(prbProgress);
            Controls.Add(lblProgress);
            Load += new EventHandler(InstallProgress_Load);
        }

        private void InstallProgress_Load(object sender, EventArgs e)
        {
            tmrStartInstall.Start();
        }

        /// <summary>
        /// 开始安装：成功时 InstallExecutor 启动已安装的程序并退出进程；否则安装结束后退出
        /// </summary>
        private void tmrStartInstall_Tick(object sender, EventArgs e)
        {
            tmrStartInstall.Stop();
            new InstallExecutor(prbProgress, lblProgress, Destionation).Execute();
            Application.Exit();
        }
    }
}
