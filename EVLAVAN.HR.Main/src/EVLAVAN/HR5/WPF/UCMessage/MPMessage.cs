using System.Windows.Forms;
using EVLAVAN.HR.Main;

namespace EVLAVAN.HR5.WPF.UCMessage
{
    /// <summary>
    /// 消息输出
    /// </summary>
    public class MPMessage
    {
        /// <summary>
        /// 窗口外的消息输出
        /// </summary>
        public static readonly MPMessage Outer = new MPMessage();

        /// <summary>
        /// 以消息框显示一条消息
        /// </summary>
        public void OutputMessage(string message)
        {
            using (FrmMessageBox box = new FrmMessageBox(message, MessageBoxIcon.Warning))
            {
                box.ShowDialog();
            }
        }
    }
}
