/*
 * Shows a dialog while mail is received. On load it shows the loading panel and subscribes to the
 * shared EmailManage instance's ReceiveMailFinished event. When that event fires, the form
 * unsubscribes, switches to the finished panel on the UI thread and starts a one-second timer
 * whose tick closes the form.
 */
using DSkin.Controls;
using DSkin.Forms;
using EVLAVAN.HR.Main.Common.Email;
using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Email
{
    public partial class ReceiveEmail : DSkinForm
    {
        public ReceiveEmail()
        {
            InitializeComponent();
        }

        #region 事件
        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ReceiveEmail_Load(object sender, EventArgs e)
        {
            pnl_finished.Visible = false;
            pnl_loading.Visible = true;

            EmailManage.GetInstance().ReceiveMailFinished += new EventHandler(ReceiveEmail_ReceiveMailFinished);
        }
        #endregion

        #region 接收邮件完成
        /// <summary>
        /// 接收邮件完成
        /// </summary>
        private void ReceiveEmail_ReceiveMailFinished(object sender, EventArgs e)
        {
            // Unsubscribing first means a repeated event cannot switch panels or restart the timer
            // again.
            EmailManage.GetInstance().ReceiveMailFinished -= new EventHandler(ReceiveEmail_ReceiveMailFinished);

            // BeginInvoke needs a created, undisposed handle, so the UI switch is skipped once the
            // form is gone.
            if (this.IsHandleCreated && !this.Disposing && !this.IsDisposed)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    pnl_finished.Visible = true;
                    pnl_loading.Visible = false;
                    timer1.Start();
                }));
            }
        }
        #endregion

        #region 窗口关闭
        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void ReceiveEmail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Covers closing before the event arrives; removing a handler that is not subscribed
            // does nothing.
            EmailManage.GetInstance().ReceiveMailFinished -= new EventHandler(ReceiveEmail_ReceiveMailFinished);
            this.Dispose();
        }
        #endregion

        #region 自动关闭
        /// <summary>
        /// 自动关闭
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            // With a 1000 ms interval, the finished panel stays visible for about one second.
            this.Close();
        }
        #endregion
        #endregion
    }
}
