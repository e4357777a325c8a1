using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 窗体控件的显示辅助
    /// </summary>
    public static class WinFormsHelper
    {
        /// <summary>
        /// 窗体 form 中的容器 container 没有内容（无文字、无子控件）时隐藏它
        /// </summary>
        public static void HideControlForEmptyContainer(Form form, Control container)
        {
            if (form == null || container == null)
                return;
            if (string.IsNullOrEmpty(container.Text) && container.Controls.Count == 0)
                container.Visible = false;
        }
    }
}
