/*
 * Keeps a single resume-grabbing window. Bind reuses the shared object's form, or builds a new one
 * when none exists or the old one was disposed. It then sets the channel, opens the given address
 * in a new browser tab and brings the window forward. The form's ClickViewInResume is relayed to
 * subscribers of this object's event, after which the form is minimised. A background task repeats
 * the bring-forward step 400 ms later on the form's UI thread.
 */
using System;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace EVLAVAN.HR.Main.Common
{
    public class SingleGrabResume
    {
        /// <summary>
        /// This is the backing delegate for ClickViewInResume. The relay lambda reads it at click
        /// time, so it invokes whichever subscribers are attached when the click happens.
        /// </summary>
        private EventHandler ClickViewInResumeHandler;

        public event EventHandler ClickViewInResume
        {
            add { ClickViewInResumeHandler += value; }
            remove { ClickViewInResumeHandler -= value; }
        }

        private GrabResumeForm grabResumeForm = null;
        ///保存类的唯一实例
        static SingleGrabResume uniqueInstance;
        static readonly object locker = new object();
        public SingleGrabResume()
        {
            this.grabResumeForm = null;
        }
        //静态方法,检查实例存在,返回实例
        public static SingleGrabResume GetInstance()
        {
            //改进的双重锁定
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SingleGrabResume();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 绑定初始化数据
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="url"></param>
        /// <param name="channelName"></param>
        public void Bind(int channelId, string url, string channelName)
        {
            if (this.grabResumeForm == null || this.grabResumeForm.IsDisposed)
            {
                this.grabResumeForm = new GrabResumeForm();
                this.grabResumeForm.ClickViewInResume += (obj, e) =>
                {
                    // The form is minimised only when at least one subscriber handled the click.
                    // With no subscribers, the click does nothing here.
                    if (ClickViewInResumeHandler != null)
                    {
                        ClickViewInResumeHandler(obj, e);
                        this.grabResumeForm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                    }
                };
                this.grabResumeForm.FormClosed += (obj, ee) =>
                {
                    GrabResumeForm form = obj as GrabResumeForm;
                    form.Dispose();
                    form = null;
                    // Clearing the field makes the next Bind construct a new form instead of
                    // touching the disposed one.
                    this.grabResumeForm = null;
                };
            }
            this.grabResumeForm.ChannelId = channelId;
            this.grabResumeForm.ChannelName = channelName;
            this.grabResumeForm.AddNewBrowserTab(url, string.Empty);

            this.grabResumeForm.Show();
            ShowWindow(this.grabResumeForm.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            this.grabResumeForm.Activate();
            this.grabResumeForm.Focus();

            // Sleeps 400 ms on a pool thread, then uses BeginInvoke so Show, ShowWindow, Activate
            // and Focus run on the thread that owns the form. The null check skips all of this if
            // the form was closed in the meantime.
            Task tk = new Task(() =>
            {
                System.Threading.Thread.Sleep(400);
                if (this.grabResumeForm != null)
                {
                    this.grabResumeForm.BeginInvoke(new Action(() =>
                    {
                        this.grabResumeForm.Show();
                        ShowWindow(this.grabResumeForm.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
                        this.grabResumeForm.Activate();
                        this.grabResumeForm.Focus();
                    }));
                }
            });
            tk.Start();
        }


        /// <summary>
        /// Turns the boolean result of WindowsAPI.ShowWindow into 1 for true and 0 for false.
        /// </summary>
        static int ShowWindow(IntPtr hwnd, int nCmdShow) => EVLAVAN.HR.Common.WinApi.WindowsAPI.ShowWindow(hwnd, nCmdShow) ? 1 : 0;
    }
}
