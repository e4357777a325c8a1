/*
 * Shows an image in one shared picture window. The window is reused while it is open, and a new
 * one is built after it has been closed. GetInstance hands out a lazily created instance using
 * double-checked locking. Show swaps in the image, restores the window if it is minimized, and
 * gives it focus.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms;

namespace EVLAVAN.HR.Main.Common
{
    public class SinglePictureBox
    {
        /// <summary>
        /// The FormClosed handler disposes a closed form, but this field keeps the reference, so
        /// Show relies on IsDisposed to notice that the form is gone.
        /// </summary>
        FrmPicturBox postRelease = null;

        #region 为实现线程安全创建局部对象锁
        /// <summary>
        /// 为实现线程安全创建局部对象锁
        /// </summary>
        private static readonly object locker = new object();
        #endregion

        #region 实现Singleton模式的公共静态方法GetInstance
        /// <summary>
        /// 定义一个单件类的实例
        /// </summary>
        private static SinglePictureBox uniqueInstance;
        /// <summary>
        /// 该方法用于获取类的唯一实例，lock会让程序同一时间内只有一个线程在执行
        /// </summary>
        /// <returns></returns>
        public static SinglePictureBox GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                        uniqueInstance = new SinglePictureBox();
                }
            }
            return uniqueInstance;
        }
        #endregion


        /// <summary>
        /// Turns the Win32 boolean result into 1 or 0; Show ignores the value.
        /// </summary>
        private static int ShowWindow(IntPtr hwnd, int nCmdShow) => EVLAVAN.HR.Common.WinApi.WindowsAPI.ShowWindow(hwnd, nCmdShow) ? 1 : 0;


        public void Show(System.Drawing.Image image)
        { 
            if (postRelease == null||postRelease.IsDisposed)
            {
                postRelease = new EVLAVAN.HR.Main.Forms.FrmPicturBox();
                postRelease.FormClosed += new FormClosedEventHandler((obj, ee) =>
                {
                    postRelease.Dispose();
                });
            }
            // This is set on every call, but WinForms applies StartPosition only the first time a
            // form is shown, so a reused window stays where it is.
            postRelease.StartPosition = FormStartPosition.CenterScreen;
            postRelease.Image = image;
            postRelease.Show();
            ShowWindow(postRelease.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            postRelease.Activate();
            postRelease.Focus();
        }

        public SinglePictureBox()
        {
            postRelease = null;
        }
    }
}
