/*
 * Base form for the program's windows. The constructor builds a hidden floating-tips control and
 * registers the form as a message filter, which sends mouse-wheel messages to the window under the
 * cursor instead of the focused one. Dispose removes that filter and releases the popup, the
 * popup's host control and the tips control. The alert partial of this class adds the tips control
 * to the form on first use and creates the popup and host control on demand.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// Form基类，对于基本的窗口格式设置等等可以在此完成
    /// </summary>
    public partial class FrmBase : DSkin.Forms.DSkinForm, IMessageFilter
    {
        // Fields
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Popup shown by ShowPopup. Each ShowPopup call disposes and replaces it, and Dispose
        /// closes and releases the last one.
        /// </summary>
        private EVLAVAN.HR.Controls.Popup popup;
        /// <summary>
        /// Host control that wraps the content of the current popup. It is rebuilt on every
        /// ShowPopup call.
        /// </summary>
        private UserControl uc;
        /// <summary>
        /// Copied into each new popup's DropShadowEnabled, so a change only takes effect on the
        /// next ShowPopup call.
        /// </summary>
        protected bool DropShadowEnabled = true;
        /// <summary>
        /// 是否正在处理（如提交错误反馈）
        /// </summary>
        protected bool EnabledSource { get; set; }

        // Methods
        internal FrmBase()
        {       
            this.components = null;
            InitializeComponent();
            // The filter stays registered until Dispose removes it, so wheel redirection is active
            // for the whole lifetime of the form.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// 是否处于设计模式（构造阶段也能正确判断）
        /// </summary>
        protected new bool DesignMode
        {
            get
            {
                // base.DesignMode depends on the component's site, which is only assigned after
                // construction. LicenseManager.UsageMode also reports design time inside
                // constructors.
                if (base.DesignMode)
                {
                    return true;
                }
                else if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 将鼠标滚轮消息转发给鼠标所在的窗口
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x020A) // WM_MOUSEWHEEL
            {
                IntPtr hWnd = WindowsAPI.WindowFromPoint(Control.MousePosition);
                // The message is forwarded only when the window under the cursor is neither the
                // focused window nor the message's own target. Otherwise it is delivered normally.
                if (hWnd != IntPtr.Zero && WindowsAPI.GetFocus() != hWnd && hWnd != m.HWnd)
                {
                    WindowsAPI.SendMessage(hWnd, (uint)m.Msg, m.WParam, m.LParam);
                    // Returning true consumes the original message, so the focused control does
                    // not scroll as well.
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // This runs on both the Dispose and finalizer paths, so the filter stops being called
            // for this form either way.
            Application.RemoveMessageFilter(this);
            // The popup and the parts below are not touched from the finalizer (disposing false): they may be finalized already.
            if (disposing && this.popup != null)
            {
                if (this.popup.IsOpen)
                {
                    this.popup.Close();
                }
                this.popup.Dispose();
                this.popup = null;
            }
            if (disposing && this.uc != null)
            {
                this.uc.Dispose();
                this.uc = null;
            }
            if (disposing && this.ucTopFloatingTips_Msg != null)
            {
                this.ucTopFloatingTips_Msg.Dispose();
                this.ucTopFloatingTips_Msg = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tips control hidden and at a 100x50 default size. It is not added to
        /// Controls here; ShowTopFloatingTips adds it the first time a message is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseForm));
            this.ucTopFloatingTips_Msg = new EVLAVAN.HR.Main.usContrl.ucTopFloatingTips();
            this.SuspendLayout();
            // 
            // ucTopFloatingTips_Msg
            // 
            this.ucTopFloatingTips_Msg.BackColor = System.Drawing.Color.Transparent;
            this.ucTopFloatingTips_Msg.BitmapCache = false;
            this.ucTopFloatingTips_Msg.DrawDisabled = true;
            this.ucTopFloatingTips_Msg.Location = new System.Drawing.Point(182, 2);
            this.ucTopFloatingTips_Msg.Name = "ucTopFloatingTips_Msg";
            this.ucTopFloatingTips_Msg.Size = new System.Drawing.Size(100, 50);
            this.ucTopFloatingTips_Msg.TabIndex = 3;
            this.ucTopFloatingTips_Msg.Visible = false;
            this.ResumeLayout(false);
        }

    }


}
