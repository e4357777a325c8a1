using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 控件线程调用扩展
    /// </summary>
    public static class ControlInvokeExtension
    {
        /// <summary>
        /// 在控件的界面线程上执行 action（已在界面线程时直接执行）
        /// </summary>
        public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
