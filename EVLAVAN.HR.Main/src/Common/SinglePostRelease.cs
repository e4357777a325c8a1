/*
 * Shows one reusable job-posting window. Bind creates the form on first use or after it was
 * closed, loads the channel details and a browser tab, and brings the form to the front. A closing
 * handler disposes the form and clears the field, and a delayed task repeats the bring-to-front on
 * the UI thread.
 */
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.RecruitManagement;

namespace EVLAVAN.HR.Main.Common
{
    public class SinglePostRelease
    {

        private static SinglePostRelease uniqueInstance;
        private static readonly object locker = new object();
        private frmPostRelease postRelease;
        public static SinglePostRelease GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SinglePostRelease();
                    }
                }
            }
            return uniqueInstance;
        }
        public SinglePostRelease()
        {
            postRelease = null;
        }

        /// <summary>
        /// Adapts the bool result of the Win32 wrapper to an int: 1 for true, 0 for false.
        /// </summary>
        private static int ShowWindow(System.IntPtr hwnd, int nCmdShow) => EVLAVAN.HR.Common.WinApi.WindowsAPI.ShowWindow(hwnd, nCmdShow) ? 1 : 0;
        public void Bind(int channelId, string url, string channelName, string job_id)
        {
            // A missing or disposed form is replaced. Otherwise repeated Bind calls reuse the open
            // window and add one more tab to it.
            if (postRelease == null || postRelease.IsDisposed)
            {
                postRelease = new frmPostRelease();
                postRelease.FormClosed += (obj, ee) =>
                {
                    frmPostRelease temp = obj as frmPostRelease;
                    temp.Dispose();
                    temp = null;
                    postRelease = null;
                };
            }
            postRelease.ChannelId = channelId;
            postRelease.ChannelName = channelName;
            postRelease.Job_id = job_id;
            postRelease.AddNewBrowserTab(url, string.Empty, true);

            postRelease.Show();
            SinglePostRelease.ShowWindow(postRelease.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            postRelease.Activate();
            postRelease.Focus();
            // After 400 ms, BeginInvoke repeats the show and activate calls on the form's UI
            // thread. If the window closed in the meantime, the cleared field skips this step.
            Task task = new Task(() =>
            {
                System.Threading.Thread.Sleep(400);
                if (postRelease!=null)
                {
                    postRelease.BeginInvoke(new System.Action(() =>
                    {
                        postRelease.Show();
                        SinglePostRelease.ShowWindow(postRelease.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
                        postRelease.Activate();
                        postRelease.Focus();
                    }));
                }
                
            });
            task.Start();
        }
    
    
    }
}
