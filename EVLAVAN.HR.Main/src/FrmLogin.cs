using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 登录失效（异地登录、账号失效、需要升级）后的重新登录提示：重新登录即重启客户端，关闭即退出
    /// </summary>
    public class FrmLogin : DSkinForm
    {
        private readonly DSkinLabel lb_Msg;

        private readonly DSkinButton btn_Login;

        private readonly DSkinButton btn_Exit;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isFirst">是否首次登录</param>
        /// <param name="loginType">hand:需手动登录 banner:显示原因后登录</param>
        public FrmLogin(bool isFirst, EnumLoginType loginType = EnumLoginType.hand)
        {
            LoginType = loginType;
            Text = "重新登录";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = true;
            TopMost = true;
            lb_Msg = new DSkinLabel { AutoSize = false, Location = new Point(20, 20), Size = new Size(320, 80), TextAlign = ContentAlignment.MiddleCenter };
            btn_Login = new DSkinButton { Text = "重新登录", Location = new Point(70, 115), Size = new Size(100, 32) };
            btn_Exit = new DSkinButton { Text = "退出", Location = new Point(190, 115), Size = new Size(100, 32) };
            // Restart starts the new copy; the main window cancels the exit it asks for, so this copy ends here,
            // killed as the tray menu's exit does (Mono's Environment.Exit can wait minutes on blocked threads).
            btn_Login.Click += (sender, e) => { Application.Restart(); Process.GetCurrentProcess().Kill(); };
            btn_Exit.Click += (sender, e) => Close();
            FormClosed += (sender, e) => Process.GetCurrentProcess().Kill();
            Controls.Add(lb_Msg);
            Controls.Add(btn_Login);
            Controls.Add(btn_Exit);
        }

        /// <summary>
        /// 登录方式
        /// </summary>
        public EnumLoginType LoginType { get; private set; }

        /// <summary>
        /// 需要重新登录的原因
        /// </summary>
        public string Msg
        {
            get { return lb_Msg.Text; }
            set { lb_Msg.Text = string.IsNullOrEmpty(value) ? "登录已失效，请重新登录" : value; }
        }
    }
}
