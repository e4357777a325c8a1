/*
 * Provides one shared status bar control whose progress area and loading icon can be updated from
 * any thread. Callers pass counts to SetValues or SetLocalValues; each call moves itself onto the
 * UI thread, computes a completion ratio and switches pic_Progress between the 同步旋转 image with a
 * percentage and the ic_synchronization background with "已上传". SetLoading shows or hides the small
 * loading icon. Clicking the progress area raises ProgressClick. Clicking the bar gives it focus
 * so its KeyDown handler can receive a key chord that opens a debug form.
 */
using EVLAVAN.HR.BLL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.test;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 底部工具栏
    /// </summary>
    public partial class ucBottomTool : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// The single instance handed out by GetInstance. The constructor is private, so no other
        /// code path creates one.
        /// </summary>
        private static ucBottomTool uniqueInstance;

        private static readonly object locker = new object();

        /// <summary>
        /// 单例模式
        /// </summary>
        private ucBottomTool()
        {
            InitializeComponent();
        }

        public static ucBottomTool GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops a
            // second construction when two threads both passed the outer check before either took
            // the lock.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ucBottomTool();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// Subscribers receive pic_Progress as sender, not this control, because the handler
        /// forwards its own sender.
        /// </summary>
        [Description("点击百分比进度时")]
        public event ProgressClickEventHandler ProgressClick;

        public delegate void ProgressClickEventHandler(object sender);

        private void pic_Progress_Click(object sender, EventArgs e)
        {
            // With no subscriber the click is simply ignored.
            if (ProgressClick != null)
            {
                ProgressClick(sender);
            }
        }

        /// <summary>
        /// Matches SetValues so Invoke can call the same method again on the UI thread.
        /// </summary>
        private delegate void DGSetValues(int successCount, int surplusCount, int TotalCount);

        /// <summary>
        /// 进度值
        /// </summary>
        public void SetValues(int successCount, int surplusCount, int TotalCount)
        {
            // From a worker thread, Invoke blocks until SetValues has run again on the UI thread,
            // where the else branch does the work.
            if (this.InvokeRequired)
            {
                DGSetValues d = new DGSetValues(SetValues);
                Invoke(d, new object[] { successCount, surplusCount, TotalCount });
            }
            else
            {
                // When both counts are zero there is nothing pending, so the bar shows the
                // finished state instead of dividing by zero.
                if (successCount + surplusCount > 0)
                {
                    // For example, success 3 and surplus 1 give 3 / 4 = 0.75, which "p" formats as
                    // a percentage.
                    double val = successCount * 1.0 / (successCount + surplusCount);

                    dui_Percentage.Text = val.ToString("p");

                    // The ratio is exactly 1 when surplus is 0 and success is positive, e.g. 5 /
                    // (5 + 0). The percentage is then replaced by the finished text and icon.
                    if (val == 1)
                    {
                        dui_Percentage.Text = "已上传";
                        pic_Progress.Image = null;
                        pic_Progress.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_synchronization;
                    }
                    else
                    {
                        // Work is still pending, so the spinning image replaces the static
                        // background.
                        pic_Progress.Image = EVLAVAN.HR.Main.Properties.Resources.同步旋转;
                        pic_Progress.BackgroundImage = null;
                    }
                }
                else
                {
                    dui_Percentage.Text = "已上传";
                    pic_Progress.Image = null;
                    pic_Progress.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_synchronization;
                }
            }
        }

        private delegate void DGSetLocalValues(int successCount, int TotalCount);

        /// <summary>
        /// 进度值
        /// </summary>
        public void SetLocalValues(int successCount, int TotalCount)
        {
            if (this.InvokeRequired)
            {
                DGSetLocalValues d = new DGSetLocalValues(SetLocalValues);
                Invoke(d, new object[] { successCount, TotalCount });
            }
            else
            {
                // Here the ratio is success over the given total, e.g. 5 / 10 = 0.5. A total of 0
                // shows the finished state instead.
                if (TotalCount > 0)
                {
                    double val = successCount * 1.0 / TotalCount;

                    dui_Percentage.Text = val.ToString("p");

                    if (val == 1)
                    {
                        dui_Percentage.Text = "已上传";
                        pic_Progress.Image = null;
                        pic_Progress.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_synchronization;
                    }
                    else
                    {
                        pic_Progress.Image = EVLAVAN.HR.Main.Properties.Resources.同步旋转;
                        pic_Progress.BackgroundImage = null;
                    }
                }
                else
                {
                    dui_Percentage.Text = "已上传";
                    pic_Progress.Image = null;
                    pic_Progress.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_synchronization;
                }
            }
        }

        private delegate void DGSetLoading(bool isVisible);

        /// <summary>
        /// loading
        /// </summary>
        public void SetLoading(bool isVisible)
        {
            // Uses the same thread marshalling as SetValues before toggling the icon.
            if (this.InvokeRequired)
            {
                DGSetLoading d = new DGSetLoading(SetLoading);
                Invoke(d, new object[] { isVisible });
            }
            else
            {
                pic_Loading.Visible = isVisible;
            }
        }

        private void ucBottomTool_Click(object sender, EventArgs e)
        {
            // Gives the bar keyboard focus so the KeyDown handler below can fire.
            Focus();
        }

        private void ucBottomTool_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Shift+D opens a new FrmDebug window on each press.
            if (e.Alt && e.Control && e.Shift && e.KeyCode == Keys.D)
            {
                test.FrmDebug frmDebug = new FrmDebug();
                frmDebug.Show();
            }
        }
    }
}
