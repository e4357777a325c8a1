/*
 * Keeps one customer-service browser window for the process. GetInstance lazily creates the shared
 * object under a lock. OpenUrl reuses that object's form, or builds a new one after the previous
 * window was closed and disposed, then loads the address and brings the window to the front.
 */
using EVLAVAN.HR.Main.Forms.Sys;

namespace EVLAVAN.HR.Main.Common
{
    public class SingleCustomerService
    {
        /// <summary>
        /// The FormClosed handler attached in OpenUrl sets this to null, and OpenUrl builds a fresh
        /// form whenever it finds null or a disposed form.
        /// </summary>
        private FrmCustomerService frmBrowser = null;

        ///保存类的唯一实例
        static SingleCustomerService uniqueInstance;
        static readonly object locker = new object();
        //private构造函数,阻止实例化
        private SingleCustomerService()
        {
            this.frmBrowser = new FrmCustomerService();
        }
        //静态方法,检查实例存在,返回实例
        public static SingleCustomerService GetInstance()
        {
            //改进的双重锁定
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    // This second check inside the lock stops two threads that both saw null from
                    // each creating an instance.
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SingleCustomerService();
                    }
                }
            }
            return uniqueInstance;
        }

        internal void OpenUrl(string url)
        {
            if (this.frmBrowser == null || this.frmBrowser.IsDisposed)
            {
                this.frmBrowser = new FrmCustomerService();

                this.frmBrowser.FormClosed += (send, ee) =>
                {
                    ((System.ComponentModel.Component)this.frmBrowser).Dispose();
                    this.frmBrowser = null;
                };
            }
            // The address is loaded before Show. ShowWindow with SW_SHOWNORMAL restores a
            // minimized window, and Activate then gives it focus.
            this.frmBrowser.OpenUrl(url);
            this.frmBrowser.Show();
            EVLAVAN.HR.Common.WinApi.WindowsAPI.ShowWindow(this.frmBrowser.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            this.frmBrowser.Activate();
        }
    }
}
