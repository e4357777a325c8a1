/*
 * Base user control that sends status messages to the hosting FrmBase, shows other controls in a
 * Popup anchored to either a WinForms control or a DSkin DirectUI control, and swallows
 * cross-thread calls made once the control is disposed. Every ShowPopup overload ends in one of
 * two four-argument versions, which wrap the shown control in a fresh UserControl host and replace
 * any earlier popup, so at most one popup and one host exist per instance. Dispose releases that
 * pair before the base control. The message methods rely on the hiding Invoke/BeginInvoke and
 * FindForm defined here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using System.Reflection;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
 
 
 


namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Holds per-instance state: the current popup and its host, the shadow flag, an instance id, a
    /// cancellation source and a download status.
    /// </summary>
    public class BaseUserContrl : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// The popup currently shown, or null; each ShowPopup disposes it before creating the next
        /// one, while ClosePopup only closes it.
        /// </summary>
        private Popup popup;
        /// <summary>
        /// Host UserControl that wraps the shown control for the popup; it is replaced on every
        /// ShowPopup and disposed in Dispose.
        /// </summary>
        System.Windows.Forms.UserControl uc;
        #region 隐藏4个方法，不再生效，同时保留Invoke和BeginInvoke方法。
        /// <summary>
        /// Declared with new, so these hide the Control methods only for calls made inside this
        /// class or through a BaseUserContrl-typed reference; a call through a plain Control
        /// reference still reaches the base method and can throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected new object Invoke(Delegate method)
        {
            try
            {
                // Returns null instead of letting the base throw on a disposed or disposing
                // control, for example when a worker thread reports back after the window has
                // closed.
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                return base.Invoke(method);
            }
            catch (Exception ex)
            {
                // Any other failure, such as having no window handle yet, is written to the
                // console and also yields null, so callers cannot tell it apart from a delegate
                // that returned null.
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same guard as above; args are passed through unchanged to the delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected new object Invoke(Delegate method, params object[] args)
        {
            try
            {
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                return base.Invoke(method, args);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Asynchronous variant: a null result means nothing was posted, so callers must not hand
        /// it to EndInvoke.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected new IAsyncResult BeginInvoke(Delegate method)
        {
            try
            {
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                return base.BeginInvoke(method);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same guard for the asynchronous call with arguments; a null result again means nothing
        /// was queued.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected new IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            try
            {
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                return base.BeginInvoke(method, args);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Posts the message to the owning form's ShowWarn with false as its second argument;
        /// ShowSuccess, ShowTips and ShowError below follow the same pattern and differ only in the
        /// form method they call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowWarn(string msg)
        {
            // Without a handle there is no message loop to post to, so the message is dropped
            // without any notice.
            if (IsHandleCreated)
            {
                // Runs later on the UI thread, so this method can be called from any thread;
                // FindForm here is the version below that falls back to the first open form.
                MethodInvoker invoker = delegate
                {
                    var frm = FindForm();
                    if(frm != null)
                    {
                        var baseFrm = frm as FrmBase;
                        baseFrm.ShowWarn(msg, false);
                    }
                };
                // Resolves to the guarded BeginInvoke above, so if the control is disposed in the
                // meantime the message is simply skipped.
                BeginInvoke(invoker);
            }
        }

        /// <summary>
        /// Same posting pattern as ShowWarn, ending in the form's ShowSuccess.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowSuccess(string msg)
        {
            if (IsHandleCreated)
            {
                MethodInvoker invoker = delegate
                {
                    var frm = FindForm();
                    if (frm != null)
                    {
                        var baseFrm = frm as FrmBase;
                        baseFrm.ShowSuccess(msg, false);
                    }
                };
                BeginInvoke(invoker);
            }
        }

        /// <summary>
        /// Same posting pattern as ShowWarn, ending in the form's ShowTips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowTips(string msg)
        {
            if (IsHandleCreated)
            {
                MethodInvoker invoker = delegate
                {
                    var frm = FindForm();
                    if (frm != null)
                    {
                        var baseFrm = frm as FrmBase;
                        baseFrm.ShowTips(msg, false);
                    }
                };
                BeginInvoke(invoker);
            }
        }

        /// <summary>
        /// Same posting pattern as ShowWarn, ending in the form's ShowError.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowError(string msg)
        {
            if (IsHandleCreated)
            {
                MethodInvoker invoker = delegate
                {
                    var frm = FindForm();
                    if (frm != null)
                    {
                        var baseFrm = frm as FrmBase;
                        baseFrm.ShowError(msg, false);
                    }
                };
                BeginInvoke(invoker);
            }
        }
        /// <summary>
        /// 显示弹出层
        /// </summary>
        /// <param name="showControl">弹出的控件</param>
        /// <param name="control">被显示弹层的所在的容器控件</param>
        /// <param name="area">弹出层在显示控件中的位置</param>
        /// <param name="center">是否居中</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, Control control, Rectangle area, bool center)
        {
            // Clearing the old host's children before disposing it keeps the previously shown
            // control from being disposed along with its parent, so a caller may show the same
            // control again later.
            if (this.uc != null)
            {
                this.uc.Controls.Clear();
                this.uc.Dispose();
                this.uc = null;
            }

            // The host takes the shown control's size; adding showControl here also removes it
            // from any parent it had before.
            this.uc = new UserControl();
            this.uc.Size = showControl.Size;
            this.uc.Controls.Add(showControl);

            // Only one popup is kept; the old one is disposed even if it is still open.
            if (popup != null)
            {
                popup.Dispose();
                popup = null;
            }

            popup = new Popup(this.uc);
            // The shadow flag is read at creation time, so changing DropShadowEnabled affects only
            // the next popup.
            popup.DropShadowEnabled = this.DropShadowEnabled;
            // The anchor control, area and center flag are handed to Popup.Show as given.
            popup.Show(control, area, center);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, Control control)
        {
            // Uses the whole client area of the anchor, with center false.
            ShowPopup(showControl, control, control.ClientRectangle);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, Control control, Point position)
        {
            // A zero-size rectangle anchors the popup to one point, never centered; position (30,
            // 50) gives area {X=30, Y=50, Width=0, Height=0}.
            var area = new Rectangle(position, new Size(0, 0));
            ShowPopup(showControl, control, area, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, Control control, Rectangle area)
        {
            // Same as the four-argument overload with center fixed to false.
            ShowPopup(showControl, control, area, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, Control control, bool center)
        {
            // Uses the anchor's full client area and passes the caller's center flag through.
            ShowPopup(showControl, control, control.ClientRectangle, center);
        }

        /// <summary>
        /// Same replace-host-then-replace-popup sequence as the Control overload, but anchored to a
        /// DirectUI element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, DSkin.DirectUI.DuiBaseControl control, Rectangle area, bool center)
        {
            if (this.uc != null)
            {
                this.uc.Controls.Clear();
                this.uc.Dispose();
                this.uc = null;
            }

            this.uc = new UserControl();
            this.uc.Size = showControl.Size;
            this.uc.Controls.Add(showControl);

            if (popup != null)
            {
                popup.Dispose();
                popup = null;
            }

            popup = new Popup(this.uc);
            popup.DropShadowEnabled = this.DropShadowEnabled;
            popup.Show(control, area, center);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, DSkin.DirectUI.DuiBaseControl control)
        {
            // Keeps the element's size but replaces its position with LocationToControl; size
            // 80x24 with LocationToControl (120, 40) gives area (120, 40, 80, 24). It then
            // delegates with center false.
            Rectangle area = new Rectangle(control.Location, control.Size);
            var p = control.LocationToControl;
            area.X = p.X;
            area.Y = p.Y;
            ShowPopup(showControl, control, area);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, DSkin.DirectUI.DuiBaseControl control, Point position)
        {
            // Point anchor on a DirectUI element, built the same zero-size way as the Control
            // version.
            var area = new Rectangle(position, new Size(0, 0));
            ShowPopup(showControl, control, area, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, DSkin.DirectUI.DuiBaseControl control, Rectangle area)
        {
            ShowPopup(showControl, control, area, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopup(Control showControl, DSkin.DirectUI.DuiBaseControl control, bool center)
        {
            // Same area as the overload above, but the caller's center flag is passed through.
            Rectangle area = new Rectangle(control.Location, control.Size);
            var p = control.LocationToControl;
            area.X = p.X;
            area.Y = p.Y;
            ShowPopup(showControl, control, area, center);
        }
         
        /// <summary>
        /// 隐藏气泡提示
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ClosePopup()
        {
            // Only closes the popup; it and its host stay allocated until the next ShowPopup or
            // Dispose. Does nothing if no popup was ever shown.
            if (popup != null)
                popup.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopupTip(Control control, string msg)
        {
            // Anchors the tip to the control's full client area, not centered.
            var tip = CreatePopupTip(msg);
            ShowPopup(tip, control, control.ClientRectangle, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        DSkin.Controls.DSkinBaseControl CreatePopupTip(string msg)
        {
            // A plain DSkin control with a bordered white background that holds one DirectUI HTML
            // label.
            var tip = new DSkin.Controls.DSkinBaseControl();
            var tipLb = new DSkin.DirectUI.DuiHtmlLabel();//改为DuiHtmlLabel，因为提示信息需要支持换行
            tipLb.AutoSize = true;
            // The label sits 10 px in from the top-left and its margin adds 10 px on every side,
            // so the tip is 20 px wider and taller than the label; a 120x20 label gives a 140x40
            // tip.
            tipLb.Location = new Point(10, 10);
            tipLb.Margin = new Padding(10);
            tipLb.BackColor = Color.Transparent;
            // Each line is rendered with a 20 px line height; msg is placed inside the span as is.
            tipLb.Text = string.Format("<span style='line-height=20px'>{0}</span>", msg);
            

            tip.BackColor = Color.White;
            tip.Location = new Point(0, 0);
            // Computed after Text is set, relying on AutoSize to have sized the label to the
            // message by then.
            tip.Size = new Size(tipLb.Width + tipLb.Margin.Left + tipLb.Margin.Right, tipLb.Height + tipLb.Margin.Top + tipLb.Margin.Bottom);
            tip.DUIControls.Add(tipLb);

            tip.DuiBackgroundRender.BorderWidth = 1;
            tip.DuiBackgroundRender.RenderBorders = true;
            tip.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            return tip;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void ShowPopupTip(DSkin.DirectUI.DuiBaseControl control, string msg)
        {
            var tip = CreatePopupTip(msg);
            // Goes through the DirectUI overload that derives the area from the element's bounds,
            // not centered.
            ShowPopup(tip, control, false);
        }

        /// <summary>
        /// Not an override, so it hides Control.FindForm: only calls made inside this class or
        /// through a BaseUserContrl reference get this fallback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Windows.Forms.Form FindForm()
        {
            var form = base.FindForm();
            if (form == null)
            {
                // When the control has no containing form, the first entry of
                // Application.OpenForms is used instead; the result is null only when no form is
                // open at all.
                if (System.Windows.Forms.Application.OpenForms.Count > 0)
                {
                    form = System.Windows.Forms.Application.OpenForms[0];
                }
            }
            return form;
        }
         

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // An open popup is closed before it is disposed, and then the host is released, before the
            // base releases the control; not from the finalizer (disposing false), as they may be finalized already.
            if (disposing && popup != null)
            {
                if (popup.IsOpen)
                {
                    popup.Close();
                }

                popup.Dispose();
                popup = null;
            }

            // The host is disposed without clearing its children, so the last shown control is
            // disposed along with it.
            if (disposing && this.uc != null)
            {
                this.uc.Dispose();
                this.uc = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides Component.DesignMode; base.DesignMode is false inside constructors and for nested
        /// controls even in the designer, so LicenseManager.UsageMode is checked as well.
        /// </summary>
        protected bool DesignMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (base.DesignMode)
                {
                    return true;
                }

                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Copied onto each new popup in ShowPopup; defaults to true.
        /// </summary>
        protected bool DropShadowEnabled = true;
         
        #region Methods
        /// <summary>
        /// 构造函数。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BaseUserContrl()
        {

        }

        #endregion

        #region 截图/下载任务
        /// <summary>实例编号，用作 ResumeMange.Idicb_Object 的键</summary>
        public string InsId { get; } = System.Guid.NewGuid().ToString();
        /// <summary>取消正在进行的绘制</summary>
        public System.Threading.CancellationTokenSource DrawA { get; } = new System.Threading.CancellationTokenSource();
        /// <summary>下载任务状态</summary>
        public BasePromptCtrl.downStatus DownloadTaskStatus { get; set; }
        #endregion

        #region 简历修改后
        /// <summary>
        /// 简历删除、还原等操作完成后调用（msg 为操作结果），由 OnResumeEdited 刷新显示
        /// </summary>
        internal void CallShowResumeEdit(string msg)
        {
            // Internal entry point so other classes in the assembly can trigger the protected
            // virtual hook; the base hook does nothing, so only derived controls that override
            // OnResumeEdited react.
            OnResumeEdited(msg);
        }

        /// <summary>
        /// 简历被修改后刷新显示（派生控件重写）
        /// </summary>
        protected virtual void OnResumeEdited(string msg)
        {
        }
        #endregion
    }
}
