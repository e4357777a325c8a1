/*
 * Keeps one browser window for the whole process and reuses it, so each URL opens as a new tab
 * instead of a new window. GetInstance builds the single SingleBrowser lazily with double-checked
 * locking. OpenUrl builds a new window when there is none or the old one is disposed, then adds
 * the tab and brings the window forward.
 */
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Common
{
    public class SingleBrowser
    {
        /// <summary>
        /// Rebuilt whenever it is null or disposed. The form made in the constructor gets no
        /// FormClosed handler, so OpenUrl only learns it was closed through IsDisposed.
        /// </summary>
        FrmMbBrowser frmBrowser = null;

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
        private static SingleBrowser uniqueInstance;
        /// <summary>
        /// 该方法用于获取类的唯一实例，lock会让程序同一时间内只有一个线程在执行
        /// </summary>
        /// <returns></returns>
        public static SingleBrowser GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                        uniqueInstance = new SingleBrowser();  //调用私有构造函数，实例化一个唯一实例
                }
            }
            return uniqueInstance;
        }
        #endregion
        private SingleBrowser()
        {
            //考虑到是私有构造函数，因此应在类的内部调用，从而保证了import类是符合单体模式的。
            frmBrowser = null;
            frmBrowser = new EVLAVAN.HR.Main.Forms.BaseForm.FrmMbBrowser();
        }

        internal void OpenUrl(string url)
        {
            if (frmBrowser == null || frmBrowser.IsDisposed)
            {
                frmBrowser = new EVLAVAN.HR.Main.Forms.BaseForm.FrmMbBrowser();
                // Disposing and nulling on close makes the next OpenUrl build a fresh window
                // instead of using a closed one.
                frmBrowser.FormClosed += new System.Windows.Forms.FormClosedEventHandler((send, ee) =>
                {
                    frmBrowser.Dispose();
                    frmBrowser = null;
                });
            }
            frmBrowser.AddNewBrowserTab(url, string.Empty, true);
            frmBrowser.Show();
            // Show alone does not restore a minimized window, so SW_SHOWNORMAL restores it before
            // Activate brings it to the front.
            WindowsAPI.ShowWindow(frmBrowser.Handle, WindowsAPI.SW_SHOWNORMAL);
            frmBrowser.Activate();
        }
    }
}
