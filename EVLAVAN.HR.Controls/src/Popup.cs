using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// 下拉弹出层：把一个控件放在ToolStripDropDown中，在某个控件下方（或居中）弹出
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly System.Windows.Forms.Control _content;

        /// <summary>
        /// 窗口消息处理前
        /// </summary>
        public event EventHandler<WndProcEventArgs> WndProcSended;

        public Popup(System.Windows.Forms.Control content)
        {
            _content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            Size = content.Size;
            host.Size = content.Size;
            Items.Add(host);
        }

        /// <summary>
        /// 打开时是否获取焦点
        /// </summary>
        public bool FocusOnOpen { get; set; } = true;

        /// <summary>
        /// 是否已打开
        /// </summary>
        public bool IsOpen { get { return Visible; } }

        /// <summary>
        /// 鼠标是否在弹出层上
        /// </summary>
        public bool IsMouseEnter
        {
            get { return Visible && Bounds.Contains(MousePosition); }
        }

        /// <summary>
        /// 在控件下方弹出，center为true时水平居中
        /// </summary>
        public void Show(System.Windows.Forms.Control control, bool center)
        {
            Show(control, GetLocation(control, center));
            if (FocusOnOpen) _content.Focus();
        }

        /// <summary>
        /// 在控件的区域 area（控件坐标）下方弹出，center为true时在区域内水平居中
        /// </summary>
        public void Show(System.Windows.Forms.Control control, Rectangle area, bool center)
        {
            Show(control, new Point(center ? area.X + (area.Width - Width) / 2 : area.X, area.Bottom));
            if (FocusOnOpen) _content.Focus();
        }

        /// <summary>
        /// 控件移动或改变大小后重新定位
        /// </summary>
        public void ReSetLocation(System.Windows.Forms.Control control, bool center)
        {
            if (IsOpen) Location = control.PointToScreen(GetLocation(control, center));
        }

        private Point GetLocation(System.Windows.Forms.Control control, bool center)
        {
            return new Point(center ? (control.Width - Width) / 2 : 0, control.Height);
        }

        /// <summary>
        /// Mono gives the keyboard to a drop-down once its item is selected and keeps it there after the drop-down is hidden:
        /// keys then go to the hidden popup, and once it is disposed the next key ends the program. A hidden popup gives it back.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible) typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(this, false);
            base.OnVisibleChanged(e);
        }

        protected override void WndProc(ref Message m)
        {
            if (WndProcSended != null)
            {
                var e = new WndProcEventArgs(m);
                WndProcSended(this, e);
                if (e.IsCancel) return;
                m = e.Msg;
            }
            base.WndProc(ref m);
        }
    }
}
