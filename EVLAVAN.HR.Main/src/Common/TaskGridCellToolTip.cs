using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 表格单元格上的悬停说明
    /// </summary>
    public class TaskGridCellToolTip
    {
        private readonly ToolTip toolTip = new ToolTip();

        /// <summary>
        /// 在鼠标处显示说明
        /// </summary>
        public void Show(string msg, Control owner)
        {
            toolTip.Show(msg, owner, owner.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// 隐藏说明
        /// </summary>
        public void Hide(Control owner)
        {
            toolTip.Hide(owner);
        }
    }
}
