using System.Linq;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 刷新左侧文件夹的人才数
    /// </summary>
    public static class RefreshCountHd
    {
        /// <summary>
        /// 重新取各个文件夹的人才数并显示在主窗体左侧菜单
        /// </summary>
        public static void UpdateCountFolder(bool isAll)
        {
            MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
            if (main != null)
            {
                main.SetBackstageCount();
            }
        }
    }
}
