/*
 * Gives the form its user-facing feedback: banner messages in the floating-tips control, popups
 * anchored to a WinForms or DirectUI control, and small text tips built from a string. The Show*
 * message methods all go through ShowTopFloatingTips, which can pass the message to the owner form
 * and then marshals the display onto the UI thread. The Invoke and BeginInvoke overloads hide the
 * base versions so that calls on a disposing or disposed form return null instead of throwing.
 * Every ShowPopup overload ends in one of two core methods, which keep only one popup and host
 * control alive at a time.
 */
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// Alert窗体操作
    /// </summary>
    public partial class FrmBase : DSkin.Forms.DSkinForm, IMessageFilter
    {
        //窗体提示条
        private usContrl.ucTopFloatingTips ucTopFloatingTips_Msg;
        /// <summary>
        /// Records whether the tips control is already in Controls, so it is added only once
        /// however many messages are shown.
        /// </summary>
        private bool isAddedTopFloatingTips = false;

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="inOwnerShow">是否在窗口的Owner窗口上显示 主要是在有模态窗口情况下,用户体验上需要在主窗口上方显示</param>
        internal void ShowWarn(string msg, bool inOwnerShow = false)
        {
            ShowTopFloatingTips(msg, MessageBoxIcon.Warning, inOwnerShow);
        }
        /// <summary>
        /// 显示报错信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="inOwnerShow">是否在窗口的Owner窗口上显示 主要是在有模态窗口情况下,用户体验上需要在主窗口上方显示</param>
        internal void ShowError(string msg, bool inOwnerShow = false)
        {
            ShowTopFloatingTips(msg, MessageBoxIcon.Error, inOwnerShow);
        }

        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="inOwnerShow">是否在窗口的Owner窗口上显示 主要是在有模态窗口情况下,用户体验上需要在主窗口上方显示</param>
        internal void ShowTips(string msg, bool inOwnerShow = false)
        {
            ShowTopFloatingTips(msg, MessageBoxIcon.Information, inOwnerShow);
        }

        /// <summary>
        /// 显示操作成功消息
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="inOwnerShow">是否在窗口的Owner窗口上显示 主要是在有模态窗口情况下,用户体验上需要在主窗口上方显示</param>
        internal void ShowSuccess(string msg, bool inOwnerShow = false)
        {
            // Success messages pass MessageBoxIcon.None. The tips control receives that value as
            // the marker for the success style.
            ShowTopFloatingTips(msg, MessageBoxIcon.None, inOwnerShow);
        }

        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="msgIcon"></param>
        /// <param name="inOwnerShow">是否在窗口的Owner窗口上显示 主要是在有模态窗口情况下,用户体验上需要在主窗口上方显示</param>
        private void ShowTopFloatingTips(string msg, MessageBoxIcon msgIcon, bool inOwnerShow = false)
        {
            // When inOwnerShow is set, the message goes to the owner form with inOwnerShow false,
            // so it climbs at most one level. With no Owner, nothing is shown.
            if (inOwnerShow)
            {
                if (Owner != null)
                    (Owner as FrmBase).ShowTopFloatingTips(msg, msgIcon, false);
            }
            else
            {
                // Without a window handle BeginInvoke cannot queue work, so messages on a form
                // that is not yet shown or already torn down are dropped.
                if (IsHandleCreated && !Disposing && !IsDisposed)
                {

                    // This resolves to this class's BeginInvoke(Delegate), so the lambda runs
                    // later on the UI thread. That makes the Show* methods callable from worker
                    // threads.
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        // The tips control is added to Controls lazily, on the first message, not
                        // when the form is built.
                        if (!isAddedTopFloatingTips)
                        {
                            Controls.Add(this.ucTopFloatingTips_Msg);
                            isAddedTopFloatingTips = true;
                        }
                        // BringToFront on every call keeps the banner above any controls added
                        // after it.
                        this.ucTopFloatingTips_Msg.BringToFront();
                        this.ucTopFloatingTips_Msg.ShowMsg(msg, msgIcon);
                    }));
                }
            }
        }

        /// <summary>
        /// 设置顶部提示框位置
        /// </summary>
        /// <param name="location"></param>
        protected void SetMessageLocation(System.Drawing.Point location)
        {
            // The tips control is created in FrmBase's InitializeComponent, so this works right
            // after construction, even before any message has been shown.
            this.ucTopFloatingTips_Msg.Location = location;
        }

       /// <summary>
       /// 包装窗口此时不在释放状态的Invoke调用
       /// </summary>
       /// <param name="method"></param>
       /// <returns></returns>
        protected new object Invoke(Delegate method)
        {
            try
            {
                // Calls on a form that is closing return null rather than reaching a handle that
                // may be gone. Because these hide rather than override, they only apply when the
                // call is made through a FrmBase-typed reference.
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                else
                {
                    return base.Invoke(method);
                }
            }
            catch (Exception ex)
            {
                // Every exception, including one thrown by the delegate itself, is written to the
                // console and turned into a null result. A caller cannot tell failure apart from a
                // null return value.
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        protected new object Invoke(Delegate method, params object[] args)
        {
            try
            {
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                else
                {
                    return base.Invoke(method, args);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Behaves like the Invoke wrappers, but returns a null IAsyncResult instead. Callers that
        /// pass the result to EndInvoke must check for null first.
        /// </summary>
        protected new IAsyncResult BeginInvoke(Delegate method)
        {
            try
            {
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                else
                {
                    return base.BeginInvoke(method);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        protected new IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            try
            {
                if (IsDisposed || Disposing)
                {
                    return null;
                }
                else
                {
                    return base.BeginInvoke(method, args);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 显示弹窗
        /// </summary>
        /// <param name="showControl">显示控件</param>
        /// <param name="control">目标控件</param>
        /// <param name="area">显示区域</param>
        /// <param name="center">是否居中显示</param>
        protected void ShowPopup(Control showControl, Control control, Rectangle area, bool center)
        {
            // Only one popup exists at a time. The previous host control and popup are released
            // before the new ones are built.
            if (this.uc != null)
            {
                // Clearing the children first keeps the previous showControl from being disposed
                // together with its host, so the caller can show it again later.
                this.uc.Controls.Clear();
                this.uc.Dispose();
                this.uc = null;
            }
            this.uc = new UserControl();
            this.uc.Size = showControl.Size;
            this.uc.Controls.Add(showControl);
            if (this.popup != null)
            {
                this.popup.Dispose();
                this.popup = null;
            }
            // The popup is sized from the host control, which copies showControl's size. Set the
            // content's size before calling.
            this.popup = new EVLAVAN.HR.Controls.Popup(this.uc);
            this.popup.DropShadowEnabled = this.DropShadowEnabled;
            this.popup.Show(control, area, center);
        }
        protected void ShowPopup(Control showControl, Control control)
        {
            // Anchors the popup to the target's whole client area, without centering.
            this.ShowPopup(showControl, control, control.ClientRectangle);
        }
        protected void ShowPopup(Control showControl, Control control, System.Drawing.Point position)
        {
            // A point becomes a zero-size rectangle. For example, position (30, 12) gives area
            // (30, 12, 0, 0), so the popup is placed relative to that point, not to an area.
            Rectangle area = new Rectangle(position, new System.Drawing.Size(0, 0));
            this.ShowPopup(showControl, control, area, false);
        }
        protected void ShowPopup(Control showControl, Control control, Rectangle area)
        {
            this.ShowPopup(showControl, control, area, false);
        }
        protected void ShowPopup(Control showControl, Control control, bool center)
        {
            this.ShowPopup(showControl, control, control.ClientRectangle, center);
        }
        /// <summary>
        /// 显示弹窗
        /// </summary>
        /// <param name="showControl">显示控件</param>
        /// <param name="control">目标控件</param>
        /// <param name="area">显示区域</param>
        /// <param name="center">是否居中显示</param>
        protected void ShowPopup(Control showControl, DuiBaseControl control, Rectangle area, bool center)
        {
            // This is the DirectUI twin of the WinForms core above, with the same single-popup
            // replacement. Only the anchor passed to Popup.Show differs.
            if (this.uc != null)
            {
                this.uc.Controls.Clear();
                this.uc.Dispose();
                this.uc = null;
            }
            this.uc = new UserControl();
            this.uc.Size = showControl.Size;
            this.uc.Controls.Add(showControl);
            if (this.popup != null)
            {
                this.popup.Dispose();
                this.popup = null;
            }
            this.popup = new EVLAVAN.HR.Controls.Popup(this.uc);
            this.popup.DropShadowEnabled = this.DropShadowEnabled;
            this.popup.Show(control, area, center);
        }
        protected void ShowPopup(Control showControl, DuiBaseControl control)
        {
            Rectangle area = new Rectangle(control.Location, control.Size);
            // The area keeps the DirectUI control's Size but takes its X and Y from
            // LocationToControl, replacing Location.
            System.Drawing.Point p = control.LocationToControl;
            area.X = p.X;
            area.Y = p.Y;
            this.ShowPopup(showControl, control, area);
        }
        protected void ShowPopup(Control showControl, DuiBaseControl control, System.Drawing.Point position)
        {
            Rectangle area = new Rectangle(position, new System.Drawing.Size(0, 0));
            this.ShowPopup(showControl, control, area, false);
        }
        protected void ShowPopup(Control showControl, DuiBaseControl control, Rectangle area)
        {
            this.ShowPopup(showControl, control, area, false);
        }
        protected void ShowPopup(Control showControl, DuiBaseControl control, bool center)
        {
            Rectangle area = new Rectangle(control.Location, control.Size);
            System.Drawing.Point p = control.LocationToControl;
            area.X = p.X;
            area.Y = p.Y;
            this.ShowPopup(showControl, control, area, center);
        }

        /// <summary>
        /// 关闭弹窗
        /// </summary>
        protected void ClosePopup()
        {
            // Only closes the popup. The object is kept until the next ShowPopup call or Dispose
            // releases it.
            if (this.popup != null)
                this.popup.Close();
        }

        /// <summary>
        /// 显示 PopupTip 样式的提示文本
        /// </summary>
        /// <param name="control"></param>
        /// <param name="msg"></param>
        protected void ShowPopupTip(Control control, string msg)
        {
            // The tip is shown through the WinForms ShowPopup core, anchored to the control's
            // client area and not centered.
            var container = this.CreatePopupTip(msg);
            this.ShowPopup(container, control, control.ClientRectangle, false);
        }

        private DSkin.Controls.DSkinBaseControl CreatePopupTip(string msg)
        {
            DSkin.Controls.DSkinBaseControl container = new DSkin.Controls.DSkinBaseControl();
            // AutoSize lets the label measure its text, and the container size below is computed
            // from that measurement.
            var label = new DuiHtmlLabel();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(10, 10);
            label.Margin = new Padding(10);
            label.BackColor = System.Drawing.Color.Transparent;
            // The message is inserted into the label's color markup as given, so any markup inside
            // msg is interpreted too.
            label.Text = $"<color=#8b8b8b>{msg}</color>";
            container.BackColor = System.Drawing.Color.White;
            container.Location = new System.Drawing.Point(0, 0);
            // The container adds the 10-pixel margin on every side. For example, an 80x17 label
            // gives a 100x37 container, with the label at (10, 10).
            container.Size = new System.Drawing.Size(label.Width + label.Margin.Left + label.Margin.Right, label.Height + label.Margin.Top + label.Margin.Bottom);
            container.DUIControls.Add(label);
            container.DuiBackgroundRender.BorderWidth = 1;
            container.DuiBackgroundRender.RenderBorders = true;
            container.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(0xe8, 0xe8, 0xe8);
            return container;
        }
        /// <summary>
        /// 显示 PopupTip 样式的提示文本
        /// </summary>
        /// <param name="control"></param>
        /// <param name="msg"></param>
        protected void ShowPopupTip(DuiBaseControl control, string msg)
        {
            // This goes through ShowPopup(Control, DuiBaseControl, bool), so the anchor comes from
            // the control's Size and LocationToControl.
            var container = this.CreatePopupTip(msg);
            this.ShowPopup(container, control, false);
        }

    }
}
