/*
 * Displays one resume through a designer-built detail control and lets the user step through an
 * ordered id list with the previous and next buttons. A caller fills Rid, Rids and TabSelect and
 * then calls RefreshBrowser. RefreshBrowser looks up the title, folder, status and mode
 * synchronously, rebinds the detail control and hands the read-marking to background threads. The
 * detail control answers through two events: EndLoad hides the loading placeholder, and
 * AuthorityLockShowInfo swaps in the notice panel. The click handlers, RefreshBrowser and the Load
 * handler all rewrite the same _rid, button images and isNextMore/isPrevMore flags, so whichever
 * ran last decides what the buttons show.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// Shows one resume in full and pages through Rids. Rid picks the resume and RefreshBrowser
    /// loads it. The previous and next buttons stay raised above the loading placeholder and the
    /// notice panel.
    /// </summary>
    public class NewResumeForm : FrmBaseForm
    {
        /// <summary>
        /// Holds the id on display. The paging handlers overwrite it directly before calling
        /// RefreshBrowser, so Rid reads back the resume the form last moved to.
        /// </summary>
        private int _rid;

        /// <summary>
        /// Assigning Rid only stores the id. Nothing reloads and the paging images are not
        /// recomputed until RefreshBrowser runs.
        /// </summary>
        public int Rid
        {
            get { return this._rid; }
            set { this._rid = value; }
        }

        private string _keyWord = string.Empty;

        public string KeyWord
        {
            get { return this._keyWord; }
            set { this._keyWord = value; }
        }

        /// <summary>
        /// The setter keeps the caller's list reference, so later changes the caller makes to that
        /// list change where paging moves. The list order is the paging order. A null list or one
        /// with fewer than two ids sets both buttons to their disabled images on the next click.
        /// </summary>
        private List<int> _rids;

        public List<int> Rids
        {
            get { return this._rids; }
            set { this._rids = value; }
        }

        private string _folderId;

        /// <summary>
        /// Replaced by the second field of the server reply on each RefreshBrowser that gets a
        /// non-null reply, so a caller's value lasts only until then.
        /// </summary>
        public string FolderId
        {
            get { return this._folderId; }
            set { this._folderId = value; }
        }

        /// <summary>
        /// Mode has no setter. RefreshBrowser fills it from the server reply, so it stays 1 until a
        /// reply arrives and keeps the last value when the reply is null.
        /// </summary>
        private int _mode = 1;

        /// <summary>
        /// The value reaches the detail control as a cast to EnumMode, so an integer outside that
        /// enum is passed on without a check.
        /// </summary>
        [System.ComponentModel.Category("Appearance"), System.ComponentModel.Description("模式,1:正常模式，2：回收站模式")]
        public int Mode
        {
            get { return this._mode; }
        }

        private EnumResumeSelectTab _tabSelect;

        /// <summary>
        /// Read on every RefreshBrowser and copied to the detail control before BindData. A change
        /// therefore takes effect on the next load, including loads started by paging.
        /// </summary>
        public EnumResumeSelectTab TabSelect
        {
            get { return this._tabSelect; }
            set { this._tabSelect = value; }
        }
        
        /// <summary>
        /// 全文简历窗口句柄
        /// </summary>
        public ucResumeDetail_new ucNew_ResumeDetail;  //新简历全文窗口

        /// <summary>
        /// Serves only the synchronous name lookup on the calling thread. SelectItem builds its own
        /// ResumeBLL on its worker thread instead of sharing this one.
        /// </summary>
        private ResumeBLL resumeBll = new ResumeBLL();
        /// <summary>
        /// The loading placeholder is added to the form's own controls and docked to fill. It is
        /// not placed inside the browser panel the way the notice panel is.
        /// </summary>
        private ucResumeNoData noData = new ucResumeNoData();
        private ucReNoAuthorityLock noAuthorityLock = new ucReNoAuthorityLock();

        public NewResumeForm()
        {
            // InitializeComponent must run first because LoadingImg and the handler wiring below
            // use btn_prev, btn_next and ucResumeDetail_my, which it creates.
            InitializeComponent();
            noData.Dock = DockStyle.Fill;
            this.Controls.Add(noData);

            LoadingImg();

            // Only the width depends on the permission. The height is overwritten below by the
            // working-area height.
            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                // 960 is the same number as the designer ClientSize width. Without the
                // Resumereport permission the form is 60 pixels narrower.
                this.Size = new Size(960, 645);
            }
            else
            {
                this.Size = new Size(900, 645);
            }
            noAuthorityLock.Dock = DockStyle.Fill;
            // The notice panel starts behind the resume and hidden. AuthorityLockShowInfo raises
            // it only when the detail control reports a denial or lock.
            noAuthorityLock.SendToBack();
            this.dSkin_Pnlbrowser.Controls.Add(noAuthorityLock);

            // Hiding the panel here does not change its z-order. It stays behind until
            // IsShowNoAuthorityOrLock(true) raises it.
            IsShowNoAuthorityOrLock(false);

            try
            {
                usContrl.ucResumeDetail_new.EndLoadEventHandler myHandle = EndLoad;
                usContrl.ucResumeDetail_new.AuthorityLockShowInfoEventHandler myHandleLock = AuthorityLockShowInfo;
                // Both fields refer to the same control instance, so the handlers attach to the
                // designer-created control.
                ucNew_ResumeDetail = ucResumeDetail_my;
                ucNew_ResumeDetail.EndLoad += new usContrl.ucResumeDetail_new.EndLoadEventHandler(myHandle);
                ucNew_ResumeDetail.AuthorityLockShowInfo += myHandleLock;

                // Example: a working area 1040 pixels high gives a form height of 1030. The top
                // edge moves to y = 10 and x is kept.
                var area = Screen.GetWorkingArea(this);
                //窗体高度设置为工作区高度-10px
                this.Height = area.Height - 10;
                this.Location = new Point(this.Location.X, 10);
            }
            catch (Exception ex)
            {
                // An exception here is logged and construction continues. Any handler attached
                // before the exception stays attached.
                WebApi.Log(@"全文简历初始化异常:" + ex.ToString());
            }
        }

        private void LoadingImg()
        {
            // The placeholder is reused on every page change. EndLoad and AuthorityLockShowInfo
            // hide it, and this makes it visible again with the loading text and image.
            noData.Visible = true;
            noData.Msg = "正在加载简历...";
            noData.PiImg = EVLAVAN.HR.Main.Properties.Resources.ResumeLoading;
            noData.BringToFront();
            noData.ReLoad();

            // Raising the placeholder first and the buttons afterwards keeps the buttons clickable
            // while a resume loads.
            btn_prev.BringToFront();
            btn_next.BringToFront();
        }

        /// <summary>
        /// 是否显示权限不足或被锁
        /// </summary>
        /// <param name="visible"></param>
        private void IsShowNoAuthorityOrLock(bool visible)
        {
            // Hiding only toggles Visible and leaves the z-order alone. The next true call raises
            // the panel again before reloading it.
            this.noAuthorityLock.Visible = visible;
            if (visible)
            {
                this.noAuthorityLock.BringToFront();
                this.noAuthorityLock.ReLoad();
            }
        }

        private void FullResumeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The detail control is disposed as the form closes, before FormClosed triggers the
            // form's own Dispose.
            ucResumeDetail_my.Dispose();
        }
        /// <summary>
        /// Runs on the calling thread apart from the two worker threads it starts. Nothing is bound
        /// until GetResumeName has returned its reply.
        /// </summary>
        public void RefreshBrowser()
        {
            try
            {
                ucResumeDetail_my.btn_fullscreen.Visible = false;
                ucResumeDetail_my.IsFullScreen = true;
                // Runs before the lookup, so the button images already match the new _rid even if
                // the lookup or the bind fails afterwards.
                IsEnableShowPage();
                // The reply is read by position: [0] name for the title, [1] folder id, [2]
                // status, [3] mode. If the reply is null, the title stays, status stays "all" and
                // the mode is unchanged.
                string[] tNameInfo = resumeBll.GetResumeName(_rid, UserToken.TeamId);
                string status = "all";
                if (tNameInfo != null)
                {
                    // Example: a reply whose first field is X sets the title to "X - 简历全文".
                    this.Text = tNameInfo[0] + " - 简历全文";
                    _folderId = tNameInfo[1];
                    status = tNameInfo[2];
                    // If int.Parse throws, the catch below logs the error and the detail control
                    // is not rebound.
                    _mode = int.Parse(tNameInfo[3]);
                }
                ucResumeDetail_my.Mode = (EnumMode)_mode;
                ucResumeDetail_my.Rid = Rid;
                ucResumeDetail_my.TabSelect = _tabSelect;
                // BindData comes after Mode, Rid and TabSelect are assigned, so those three hold
                // the new resume's values when it runs.
                ucResumeDetail_my.BindData();

                //查看全文时更改ucResumeInfo中相关联项的状态值为false,对于刷新的操作的话会达不到预期效果
                System.Threading.Thread t = new System.Threading.Thread(GetStatus);
                t.IsBackground = true;
                // _rid is boxed when Start is called. A later page change that rewrites _rid does
                // not change the id this thread receives.
                t.Start(_rid);
                // Only a reply status of "all" (or a null reply) marks the resume as read.
                if (status == "all")
                {
                    // SelectItem runs on its own thread so its two read-marking calls do not hold
                    // up the calling thread. As a background thread it does not keep the process
                    // alive on exit.
                    System.Threading.Thread t_ = new System.Threading.Thread(SelectItem);
                    t_.IsBackground = true;
                    t_.Start(_rid);
                }

                ucResumesBrowser1_FileSource(false);
            }
            catch (Exception ex)
            {
                WebApi.Log("加载简历全文发生错误" + ex.ToString());
            }
        }
        private void ucResumesBrowser1_FileSource(bool isEdit)
        {
        }
        /// <summary>
        /// isNextMore and isPrevMore only choose the tooltip text. Paging itself is guarded by the
        /// index checks.
        /// </summary>
        bool isNextMore = true;

        /// <summary>
        /// The method is public, so code outside the form can page forward as if the button were
        /// clicked.
        /// </summary>
        public void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                // With fewer than two ids there is nowhere to move, so the else branch disables
                // both buttons instead.
                if (Rids != null && Rids.Count > 1)
                {
                    // If _rid is not in Rids, IndexOf gives -1, so index becomes 0 and paging
                    // jumps to the first resume.
                    int index = Rids.IndexOf(_rid);
                    index++;
                    // With Rids = [7, 9, 12] and _rid = 12, index becomes 3 == Count. Next is
                    // disabled and nothing reloads.
                    if (index == Rids.Count && index > 0)
                    {
                        btn_next.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_dis;
                        btn_prev.Image = null;
                        isNextMore = false;
                        isPrevMore = true;
                        return;
                    }
                    else if (index < Rids.Count)
                    {
                        // _rid changes before RefreshBrowser so the reload and its read-marking
                        // threads use the new id.
                        _rid = Rids[index];
                        RefreshBrowser();
                        // Moving forward clears the prev image, which drops a disabled image left
                        // over from reaching the first item.
                        btn_prev.Image = null;
                        isNextMore = true;
                        isPrevMore = true;
                        // With Rids = [7, 9, 12] and _rid = 9, resume 12 loads and next is
                        // disabled because 2 == Count - 1.
                        if (index == Rids.Count - 1)
                        {
                            btn_next.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_dis;
                            isNextMore = false;
                            isPrevMore = true;
                        }
                    }
                    // The placeholder is shown after the rebind starts. EndLoad hides it when the
                    // detail control finishes.
                    LoadingImg();
                }
                else
                {
                    // Also reached when Rids was never set. The images are swapped but no resume
                    // is reloaded.
                    isPrevMore = false;
                    isNextMore = false;
                    btn_prev.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_dis;
                    btn_next.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_dis;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(@"简历下一页切换发生异常:" + ex.ToString());
            }
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            try
            {
                if (Rids != null && Rids.Count > 1)
                {
                    // When _rid is not in Rids, IndexOf gives -1. The decrement makes index -2,
                    // and the range check below skips the reload.
                    int index = Rids.IndexOf(_rid);
                    //左边0时不能
                    if (index == 0 && Rids.Count > 1)
                    {
                        btn_prev.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_dis;
                        btn_next.Image = null;
                        isPrevMore = false;
                        isNextMore = true;
                        return;
                    }
                    index--;
                    if (index <= Rids.Count && index >= 0)
                    {
                        // Example: with Rids = [7, 9, 12] and _rid = 9, index becomes 0. Resume 7
                        // loads and prev gets its disabled image.
                        _rid = Rids[index];
                        RefreshBrowser();
                        btn_next.Image = null;
                        // Landing on the first item disables prev. Any other position leaves both
                        // directions open.
                        if (index == 0)
                        {
                            btn_prev.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_dis;
                            isPrevMore = false;
                            isNextMore = true;
                        }
                        else
                        {
                            isPrevMore = true;
                            isNextMore = true;
                        }
                    }
                    LoadingImg();
                }
                else
                {
                    isPrevMore = false;
                    isNextMore = false;
                    btn_prev.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_dis;
                    btn_next.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_dis;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(@"简历上一页切换发生异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// Written by both click handlers and by IsEnableShowPage. It starts true, so a hover
        /// before any paging shows the normal caption.
        /// </summary>
        bool isPrevMore = true;
        /// <summary>
        /// Created on the first hover by ToolTipInfo and kept for the life of the form.
        /// </summary>
        ToolTip toolTip = null;

        private void btn_next_MouseEnter(object sender, EventArgs e)
        {
            // The flag set by the last paging decision picks between the page caption and the
            // no-more-resumes caption.
            string info = isNextMore ? "下一页[下]" : "未找到更多简历";

            ToolTipInfo(btn_next, info);
        }

        private void btn_prev_MouseEnter(object sender, EventArgs e)
        {
            string info = isPrevMore ? "上一页[上]" : "未找到更多简历";

            ToolTipInfo(btn_prev, info);
        }


        private void ToolTipInfo(Control control, string caption)
        {
            // A single ToolTip is created on first hover and reused for both buttons. SetToolTip
            // replaces the caption for the given control.
            if (toolTip == null)
            {
                toolTip = new ToolTip();
            }

            // With ShowAlways set, the tip appears even when the form is not the active window.
            toolTip.ShowAlways = true;

            //设置按钮的说明文字
            toolTip.SetToolTip(control, caption);
        }

        /// <summary>
        /// Receives the id that Thread.Start boxed in RefreshBrowser, so ToString gives its decimal
        /// text.
        /// </summary>
        private void SelectItem(object id)
        {
            try
            {
                // The resume is marked read both on the web API and locally for the current team.
                // This runs on a worker thread, so failures are only logged.
                WebApi.SetResumesReaded(id.ToString(), 1);
                ResumeBLL resumebiz = new ResumeBLL();
                resumebiz.UpdateReaded(id.ToString(), 1, UserToken.TeamId);
            }

            catch (Exception ex)
            {
                WebApi.Log("简历全文未读已读:" + ex.ToString());
            }
        }

        /// <summary>
        /// Load fires when the form is first shown, so Rid and Rids must already be set by then for
        /// the first button state to be right.
        /// </summary>
        private void FullResumeForm_Load(object sender, EventArgs e)
        {
            // Also called from RefreshBrowser, so the button state follows every page change.
            IsEnableShowPage();
        }

        /// <summary>
        /// Example with Rids = [7, 9, 12]: _rid 7 disables prev, _rid 12 disables next, and _rid 9
        /// matches no branch. An id missing from the list gives -1, which also matches none.
        /// </summary>
        private void IsEnableShowPage()
        {
            //查询所有的状态的时候没有页显示
            if (Rids != null && Rids.Count > 1)
            {
                // Only the first and last positions change the images and flags. A middle position
                // keeps the state set by the click handlers.
                int index = this.Rids.IndexOf(_rid);
                if (index == 0 && index < Rids.Count && Rids.Count > 1)
                {
                    btn_prev.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_dis;
                    btn_next.Image = null;
                    isNextMore = true;
                    isPrevMore = false;
                }
                else if (index == 0 && index == Rids.Count - 1)
                {
                    btn_prev.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_dis;
                    btn_next.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_dis;
                    isNextMore = false;
                    isPrevMore = false;
                }
                else if (index > 0 && index == Rids.Count - 1)
                {
                    btn_next.Image = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_dis;
                    isNextMore = false;
                    isPrevMore = true;
                    btn_prev.Image = null;

                }
            }
        }

        /// <summary>
        /// 简历改变大小的事件
        /// </summary>
        private void FullResumeForm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 改变简历的状态
        /// </summary>
        /// <param name="rid"></param>
        private void GetStatus(object rid)
        {
            // Started on a background thread by RefreshBrowser with the current _rid. Any
            // exception is logged rather than raised, because nothing on that thread would catch
            // it.
            try
            {
     
            }
            catch (Exception ex)
            {
                WebApi.Log("全文简历修改状态异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 扩展字段编辑发生的回调事件
        /// </summary>
        /// <param name="id"></param>
        private void EditClick(int id)
        {
            try
            {
           
            }
            catch (Exception ex)
            {
                WebApi.Log("修改人才库简历信息发生异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// Calling Dispose here runs the Dispose(bool) override below with disposing true.
        /// </summary>
        private void NewResumeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// 窗体大小形状改变时（单纯双击还原并不走此方法）通知子窗体
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so the form's normal message handling is unaffected
            // before the drop-downs are closed.
            base.WndProc(ref m);
            //判断系统消息  
            if (m.Msg == 0x210 || m.Msg == 0x6 || m.Msg == 0x03)
            {
                // The detail control is nulled in Dispose, so messages arriving after disposal
                // skip the call.
                if (this.ucResumeDetail_my != null)
                {
                    // Reached for any of the three listed messages after the base handler runs. It
                    // closes the drop-downs of the info control inside the detail control.
                    ucResumeDetail_my.ucResumeInfo_my.SetDropDownClose();
                }
            }
        }

        #region Dispose释放资源
        /// <summary>
        /// Release order: designer components, then the placeholder, then the shared detail-control
        /// reference is cleared, then the detail control itself, and finally the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // noData is not in components because the constructor created it directly. It is
            // nulled after disposal so a later call skips it.
            if (disposing && noData != null)
            {
                noData.Dispose();
                noData = null;
            }

            // This is only cleared, not disposed, because it is the same instance as
            // ucResumeDetail_my, which is disposed next.
            if(ucNew_ResumeDetail != null)
            {
                ucNew_ResumeDetail = null;
            }
          
            if (disposing && ucResumeDetail_my != null)
            {
                ucResumeDetail_my.Dispose();
                ucResumeDetail_my = null;
            }

            // The base call runs last, so the form's own handle and remaining child controls are
            // released after the fields above.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// P/Invoke into user32. Because it is public and static, other code can bring any window
        /// handle to the foreground through this class.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Private P/Invoke into user32's ShowWindow. nCmdShow is passed through unchanged.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewResumeForm));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
            this.dSkin_Pnlbrowser = new DSkin.Controls.DSkinPanel();
            this.btn_prev = new DSkin.Controls.DSkinButton();
            this.btn_next = new DSkin.Controls.DSkinButton();
            this.ucResumeDetail_my = new EVLAVAN.HR.Main.usContrl.ucResumeDetail_new();
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.dSkin_Pnlbrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkin_Pnlbrowser
            // 
            this.dSkin_Pnlbrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkin_Pnlbrowser.BackColor = System.Drawing.SystemColors.Control;
            this.dSkin_Pnlbrowser.Controls.Add(this.btn_prev);
            this.dSkin_Pnlbrowser.Controls.Add(this.btn_next);
            this.dSkin_Pnlbrowser.Controls.Add(this.ucResumeDetail_my);
            this.dSkin_Pnlbrowser.Location = new System.Drawing.Point(0, 41);
            this.dSkin_Pnlbrowser.Name = "dSkin_Pnlbrowser";
            this.dSkin_Pnlbrowser.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkin_Pnlbrowser.RightBottom")));
            this.dSkin_Pnlbrowser.Size = new System.Drawing.Size(955, 605);
            this.dSkin_Pnlbrowser.TabIndex = 25;
            this.dSkin_Pnlbrowser.Text = null;
            // 
            // btn_prev
            // 
            this.btn_prev.AdaptImage = true;
            this.btn_prev.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.btn_prev.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_prev.ButtonBorderWidth = 1;
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_prev.HoverColor = System.Drawing.Color.Empty;
            this.btn_prev.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_hov;
            this.btn_prev.IsPureColor = false;
            this.btn_prev.Location = new System.Drawing.Point(4, 362);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_nor;
            this.btn_prev.PressColor = System.Drawing.Color.Empty;
            this.btn_prev.PressedImage = null;
            this.btn_prev.Radius = 10;
            this.btn_prev.ShowButtonBorder = true;
            this.btn_prev.Size = new System.Drawing.Size(36, 60);
            this.btn_prev.TabIndex = 14;
            this.btn_prev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_prev.TextPadding = 0;
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            this.btn_prev.MouseEnter += new System.EventHandler(this.btn_prev_MouseEnter);
            // 
            // btn_next
            // 
            this.btn_next.AdaptImage = true;
            this.btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_next.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.btn_next.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_next.ButtonBorderWidth = 1;
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_next.HoverColor = System.Drawing.Color.Empty;
            this.btn_next.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_hov;
            this.btn_next.IsPureColor = false;
            this.btn_next.Location = new System.Drawing.Point(918, 362);
            this.btn_next.Name = "btn_next";
            this.btn_next.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_nor;
            this.btn_next.PressColor = System.Drawing.Color.Empty;
            this.btn_next.PressedImage = null;
            this.btn_next.Radius = 10;
            this.btn_next.ShowButtonBorder = true;
            this.btn_next.Size = new System.Drawing.Size(36, 60);
            this.btn_next.TabIndex = 13;
            this.btn_next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_next.TextPadding = 0;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            this.btn_next.MouseEnter += new System.EventHandler(this.btn_next_MouseEnter);
            // 
            // ucResumeDetail_my
            // 
            this.ucResumeDetail_my.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucResumeDetail_my.BackColor = System.Drawing.Color.White;
            this.ucResumeDetail_my.BitmapCache = false;
            this.ucResumeDetail_my.Cate = 0;
            this.ucResumeDetail_my.Extension = null;
            this.ucResumeDetail_my.IsEditRecume = -1;
            this.ucResumeDetail_my.IsFullScreen = false;
            this.ucResumeDetail_my.IsPermission = false;
            this.ucResumeDetail_my.KeyWord = null;
            this.ucResumeDetail_my.Location = new System.Drawing.Point(0, 0);
            this.ucResumeDetail_my.Mode = EVLAVAN.HR.Common.Enums.EnumMode.正常模式;
            this.ucResumeDetail_my.Name = "ucResumeDetail_my";
            this.ucResumeDetail_my.OptNum = 0;
            this.ucResumeDetail_my.Real_Sourse = 0;
            this.ucResumeDetail_my.Rid = 0;
            this.ucResumeDetail_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucResumeDetail_my.RightBottom")));
            this.ucResumeDetail_my.Size = new System.Drawing.Size(955, 605);
            this.ucResumeDetail_my.Sourse = 0;
            this.ucResumeDetail_my.SoursePath = null;
            this.ucResumeDetail_my.TabIndex = 15;
            this.ucResumeDetail_my.UpdateDate = null;
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(218)))), ((int)(((byte)(240)))));
            blendColor1.Position = 1F;
            blendColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            blendColor2.Position = 2F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1,
            blendColor2});
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            rotateTransform1.Angle = 0F;
            this.dSkinLinearGradientBrush1.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] {
            rotateTransform1});
            this.dSkinLinearGradientBrush1.Width = 1000;
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.Brush = this.dSkinLinearGradientBrush1;
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[0];
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // FullResumeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 645);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkin_Pnlbrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FullResumeForm.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FullResumeForm.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "NewResumeForm";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FullResumeForm.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FullResumeForm.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Radius = 4;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "简历全文";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FullResumeForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewResumeForm_FormClosed);
            this.Load += new System.EventHandler(this.FullResumeForm_Load);
            this.SizeChanged += new System.EventHandler(this.FullResumeForm_SizeChanged);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.CanResize = true;
            this.dSkin_Pnlbrowser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkin_Pnlbrowser;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private DSkin.Controls.DSkinPen dSkinPen1;
        private DSkin.Controls.DSkinButton btn_prev;
        private DSkin.Controls.DSkinButton btn_next;
        private EVLAVAN.HR.Main.usContrl.ucResumeDetail_new ucResumeDetail_my;
        #endregion

        /// <summary>
        /// 加载简历完毕，隐藏全局加载中
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EndLoad(bool blEndLoad)
        {
            // The detail control may raise EndLoad off the UI thread. Invoke runs the update on
            // the form's thread and blocks until it finishes.
            this.Invoke(new MethodInvoker(() => 
            {
                // These lines run on the form's thread, so the placeholder is hidden and the
                // detail control raised without cross-thread access.
                noData.Visible = false;
                ucNew_ResumeDetail.Visible = true;
                ucNew_ResumeDetail.BringToFront();

                // Raising the detail control covered the buttons, so they are brought forward
                // again as the last step.
                btn_prev.BringToFront();
                btn_next.BringToFront();
            }));
        }

        /// <summary>
        /// 权限不足 || 简历被锁定
        /// </summary>
        /// <param name="authorityType"></param>
        /// <param name="msg"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AuthorityLockShowInfo(EnumAuthorityType authorityType, string msg, int rid)
        {
            // The placeholder is hidden for every type. A type not listed below therefore leaves
            // neither the placeholder nor a notice visible.
            this.noData.Visible = false;

            // 权限不足 and 跨区查看 show the same image and differ only in the message passed in. 简历已被锁定
            // is the only case that uses the lock image.
            switch(authorityType)
            {
                case EnumAuthorityType.权限不足 :
                    this.noAuthorityLock.Msg = msg;
                    this.noAuthorityLock.PiImg = Properties.Resources.re_no_authority;
                    IsShowNoAuthorityOrLock(true);
                    break;
                case EnumAuthorityType.简历已被锁定 :
                    this.noAuthorityLock.Msg = msg;
                    this.noAuthorityLock.PiImg = Properties.Resources.re_locking;
                    IsShowNoAuthorityOrLock(true);
                    break;
                case EnumAuthorityType.跨区查看 :
                    this.noAuthorityLock.Msg = msg;
                    this.noAuthorityLock.PiImg = Properties.Resources.re_no_authority;
                    IsShowNoAuthorityOrLock(true);
                    break;
            }

            // The notice panel was raised above everything, so the buttons are raised again to
            // keep paging possible.
            btn_prev.BringToFront();
            btn_next.BringToFront();
        }
    }
}
