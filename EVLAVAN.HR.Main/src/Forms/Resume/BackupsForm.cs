/*
 * Shows a small top-most notice with a title and an underlined link text that is moved near the
 * bottom-right corner of the primary screen and popped up by AnimationEffectPopup. Title and
 * Content are copied into the labels on Load and by BindData, which may be called from any thread.
 * Clicking either label hides the form, raises OpenSeting and closes the popup; its Closed event
 * calls Close, which FormClosing turns into a hide. Type, LoginResultStatus, QQ and userInfo are
 * only stored; mf is used by OpenMainform.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Helper;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class BackupsForm : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// 主窗口
        /// </summary>
        public MainForm mf;
        /// <summary>
        /// 标题
        /// </summary>
        private string title;

        /// <summary>
        /// Setting Title or Content does not touch the labels; once the form is loaded, call
        /// BindData to show new values.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private EVLAVAN.HR.Common.Enums.EnumAccountType type;

        public EVLAVAN.HR.Common.Enums.EnumAccountType Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// 登录状态
        /// </summary>
        private int loginResultStatus;

        public int LoginResultStatus
        {
            get { return loginResultStatus; }
            set { loginResultStatus = value; }
        }

        private string _QQ;

        public string QQ
        {
            get { return _QQ; }
            set { _QQ = value; }
        }

        public UserInfo userInfo;

        AnimationEffectPopup animationPopup;//动画弹出类

        /// <summary>
        /// Stays true until the first Load event.
        /// </summary>
        public bool IsFirstLoad;

        public event EventHandler OpenSeting;

        public BackupsForm()
        {
            IsFirstLoad = true;
            InitializeComponent();

            animationPopup = new AnimationEffectPopup(this, false);
            animationPopup.MoveDirection = EVLAVAN.HR.Controls.Helper.AnimationEffectPopup.AnimationMoveDirection.Boom2Top;
            animationPopup.MoveSize = 8;
            animationPopup.ShowInterval = 15;
            animationPopup.CloseInterval = 45;
            animationPopup.ClosePauseTime = 500 * 3;

            // Ties the end of the popup's close sequence to Close, so a finished popup hides the
            // form through FormClosing.
            animationPopup.Closed += animationPopup_Closed;
        }

        void animationPopup_Closed(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SynchInfoForm_Load(object sender, EventArgs e)
        {
            IsFirstLoad = false;
            ShowScreen();
            Lab_title.Text = title;
            Lab_content.Text = content;
        }


        /// <summary>  
        /// 用于跨线程刷新界面的委托  
        /// </summary>  
        private delegate void DGBindData();
        /// <summary>  
        /// 对控件进行刷新  
        /// </summary>  
        public void BindData()
        {
            // Off the UI thread, Invoke reruns this method on the form's thread and waits for it
            // to finish.
            if (this.InvokeRequired)
            {
                DGBindData dg = new DGBindData(BindData);
                this.Invoke(dg);
            }
            else
            {
                Lab_title.Text = title;
                Lab_content.Text = content;
            }

        }



        /// <summary>
        /// 显示窗体，并以动画方式弹出
        /// </summary>
        public void ShowScreen()
        {
            // The form starts fully transparent at the position set below, and animationPopup.Show
            // then takes over displaying it.
            this.Opacity = 0;

            var area = Screen.PrimaryScreen.WorkingArea;
            // Example: on a 1920x1040 working area a 390-pixel-wide form is placed at (1510,
            // 1020), only 20 pixels above the bottom edge.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 20;
            int y = Screen.PrimaryScreen.WorkingArea.Height - 20;
            this.Location = new Point(x, y);

            animationPopup.Show();
        }

        private void Lab_content_Click(object sender, EventArgs e)
        {
            // Order: the form is hidden before OpenSeting handlers run, and the popup close comes
            // last; the null check covers a click after Dispose cleared it.
            this.Hide();
            if (OpenSeting != null)
                OpenSeting(this, e);
            if (animationPopup != null)
            {
                animationPopup.Close();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribing before disposing keeps a late Closed event from calling Close on this
            // disposed form.
            if (disposing && animationPopup != null)
            {
                animationPopup.Closed -= animationPopup_Closed;
                animationPopup.Dispose();
                animationPopup = null;
            }
            base.Dispose(disposing);
        }

        [DllImport("user32.dll")]
        static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        private void SynchInfoForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A close by the user or the code is cancelled and the window is only hidden with show
            // command 0, so the form and its handle stay alive for reuse; other closes go ahead.
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
                return;
            e.Cancel = true;
            ShowWindow(this.Handle, 0);
        }

        private void OpenMainform()
        {
            // A null mf does nothing. A minimized main window is restored, a hidden one is shown
            // with command 8 (show without activating), and a visible one is brought to the
            // foreground; afterwards it is shown, put back in the taskbar and activated in each
            // case.
            if (mf != null)
            {
                if (mf.WindowState == FormWindowState.Minimized)
                {
                    //如果原窗口是最小化的，则把该窗口还原
                    ShowWindow(mf.Handle, 9);
                }
                else
                {
                    if (!mf.Visible)
                    {
                        ShowWindow(mf.Handle, 8);
                    }
                    else
                    {
                        SetForegroundWindow(mf.Handle);
                    }
                }
                mf.Show();
                mf.ShowInTaskbar = true;
                mf.Activate();
            }
        }
    }
}
