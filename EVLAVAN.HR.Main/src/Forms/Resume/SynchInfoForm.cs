/*
 * Shows a borderless, topmost notice that slides in near the bottom-right of the primary screen
 * and reacts when the user clicks its text. Callers set Title, Content and optionally mf and
 * RebindAccount before showing it. Load copies the text into the labels and starts the slide-in. A
 * click hides the notice, raises the main form and raises RebindAccount; if a handler sets
 * blResult the form is disposed, otherwise the popup plays its close animation. That animation's
 * Closed event calls Close, which FormClosing turns into a hide, so the instance stays alive.
 */
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls.Helper;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 消息提示界面
    /// </summary>
    public partial class SynchInfoForm : DSkinForm
    {
        /// <summary>
        /// Sets up the slide animation; the Closed subscription made here is removed again in
        /// Dispose.
        /// </summary>
        public SynchInfoForm()
        {
            InitializeComponent();
            animationPopup = new AnimationEffectPopup(this, false);
            animationPopup.MoveDirection = AnimationEffectPopup.AnimationMoveDirection.Lefe2Right;
            animationPopup.MoveSize = 8;
            animationPopup.ShowInterval = 15;
            animationPopup.CloseInterval = 45;
            animationPopup.ClosePauseTime = 1500;
            animationPopup.Closed += animationPopup_Closed;
        }
        #region DLLIMPORT
        [DllImport("user32.dll")]
        static extern int ShowWindow(IntPtr hwnd, int nCmdShow);
        [DllImport("user32.dll")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        #endregion
        public MainForm mf;
        private string title;

        /// <summary>
        /// Only Load and BindData read this, so changing it after the form is shown changes nothing
        /// on screen until BindData is called.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private string content;

        /// <summary>
        /// Uses new to hide the inherited member of the same name; like Title, it reaches
        /// Lab_content only through Load or BindData.
        /// </summary>
        public new string Content
        {
            get { return content; }
            set { content = value; }
        }

        private EVLAVAN.HR.Common.Enums.EnumAccountType type;

        /// <summary>
        /// Also hides an inherited member; the value is passed as both the sender and the event
        /// args value when RebindAccount is raised.
        /// </summary>
        public new EVLAVAN.HR.Common.Enums.EnumAccountType Type
        {
            get { return type; }
            set { type = value; }
        }

        private int loginResultStatus;

        public int LoginResultStatus
        {
            get { return loginResultStatus; }
            set { loginResultStatus = value; }
        }

        public EVLAVAN.HR.Model.UserInfo userInfo;//全局参数，手机端

        private AnimationEffectPopup animationPopup;

        /// <summary>
        /// Raised from a label click; a handler that sets blResult to true on the args makes the
        /// notice dispose itself instead of animating closed.
        /// </summary>
        [Description("重新绑定账号")]
        public event EventHandler<ReBindAccountEventArgs> RebindAccount;

        /// <summary>
        /// Becomes false as soon as Load runs.
        /// </summary>
        public bool IsFirstLoad = true;//是否第一次加载
          
        private void SynchInfoForm_Load(object sender, EventArgs e)
        {
            IsFirstLoad = false;
            ShowScreen();
            Lab_title.Text = title;
            Lab_content.Text = content;
            ///右方图标设置
            pic_enter.Location = new System.Drawing.Point(Lab_content.Location.X + Lab_content.Width - 8, pic_enter.Location.Y);
            // The arrow is placed 8 px inside Lab_content's right edge, so with the designer
            // values X = 85 + 279 - 8 = 356, and SendToBack puts it beneath the labels in z-order.
            pic_enter.SendToBack();
        }
        #region 显示内容
        private delegate void DGBindData();
        /// <summary>
        /// Can be called from a worker thread: when InvokeRequired is true it re-enters itself
        /// through a blocking Invoke on the UI thread, which then copies title and content into the
        /// labels.
        /// </summary>
        public void BindData()
        {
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
        #endregion

        #region 动态显示窗口
        public void ShowScreen()
        {
            this.Opacity = 0;
            var rect = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            // Starts one form width left of its place 20 px in from the right edge, with its
            // bottom 20 px above the bottom of the primary working area; on a 1920x1040 area with
            // a 390x116 form that is (1120, 904), and the left-to-right popup slides it one width
            // to (1510, 904).
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width * 2 - 20;
            int y = Screen.PrimaryScreen.WorkingArea.Height - this.Height - 20;
            this.Location = new System.Drawing.Point(x, y);
            animationPopup.Show();
        }

        /// <summary>
        /// Wired to the Click of both labels; hiding comes first, so the notice is gone before the
        /// main form is raised.
        /// </summary>
        private void Lab_content_Click(object sender, EventArgs e)
        {
            this.Hide();//设置隐藏
            // Without subscribers the main form is not raised at all, and the click only starts
            // the close animation.
            if (RebindAccount != null)
            {
                OpenMainform();
                ReBindAccountEventArgs args = new ReBindAccountEventArgs(type);
                // The account type, not the form, is passed as the sender.
                RebindAccount(type,args);
                // A true result disposes the form at once and skips the close animation; the
                // return avoids touching animationPopup, which Dispose has already set to null.
                if(args.blResult==true)
                {
                    this.Dispose();
                    return;
                }
            }

            // The field is null after Dispose; otherwise closing the popup raises Closed, which
            // runs animationPopup_Closed.
            if (animationPopup != null)
            {
                animationPopup.Close();
            }
        }
        #endregion

        #region 动画关闭
        /// <summary>
        /// This Close goes through SynchInfoForm_FormClosing, which cancels it and only hides the
        /// window.
        /// </summary>
        private void animationPopup_Closed(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 重写关闭
        /// <summary>
        /// A user or programmatic close is cancelled and the window is only hidden with SW_HIDE (0),
        /// so the same instance survives the close animation and such close requests; application
        /// exit, shutdown and other system closes are let through.
        /// </summary>
        private void SynchInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            ///抢登隐藏系统托盘通知窗口
            e.Cancel = true;
            IntPtr hwnd = this.Handle;
            int result = ShowWindow(hwnd, 0);
        }
        #endregion
        /// <summary>
        /// 单击消息提示，显示主界面到桌面
        /// </summary>
        private void OpenMainform()
        {
            // With no main form set, the click only hides the notice.
            if (mf != null)
            {
                // A minimized window is restored, a visible one is brought to the foreground and a
                // hidden one is shown; the Show, ShowInTaskbar and Activate calls below run in all
                // three cases.
                if (mf.WindowState == FormWindowState.Minimized)//最小化
                {
                    EVLAVAN.HR.Main.Forms.Resume.SynchInfoForm.ShowWindow(mf.Handle, 9);//SW_RESTORE
                }
                else
                {
                    if (mf.Visible)//显示状态
                    {
                        EVLAVAN.HR.Main.Forms.Resume.SynchInfoForm.SetForegroundWindow(mf.Handle);
                    }
                    else//隐藏状态
                    {
                        EVLAVAN.HR.Main.Forms.Resume.SynchInfoForm.ShowWindow(mf.Handle, 8);//SW_SHOW
                    }
                }
                mf.Show();
                mf.ShowInTaskbar = true;
                mf.Activate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Unhooks Closed, disposes the popup and clears the field, which is why the click
            // handler checks animationPopup for null.
            if (disposing && this.animationPopup != null)
            {
                this.animationPopup.Closed -= animationPopup_Closed;
                this.animationPopup.Dispose();
                this.animationPopup = null;
            }

            base.Dispose(disposing);
        }
    }

}
