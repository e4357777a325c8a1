using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 客户端浏览器窗口的支持方法
    /// </summary>
    public static class JS支持
    {
        /// <summary>
        /// 隐藏（true）或显示（false）已打开的浏览器窗口
        /// </summary>
        public static void HideMiniBlinkForm(bool hide)
        {
            foreach (FrmMbBrowser frm in Application.OpenForms.OfType<FrmMbBrowser>().ToList())
            {
                frm.Visible = !hide;
            }
        }
    }
}
