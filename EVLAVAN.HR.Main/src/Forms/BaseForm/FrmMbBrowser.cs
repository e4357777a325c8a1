using System.Drawing;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 内置浏览器窗口
    /// </summary>
    public class FrmMbBrowser : FrmBaseWebPage
    {
        public FrmMbBrowser()
        {
            this.Size = new Size(1000, 700);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 打开地址（窗口只有一个页面：新地址替换当前页面）
        /// </summary>
        public void AddNewBrowserTab(string url, string title, bool isSelect)
        {
            this.Text = string.IsNullOrEmpty(title) ? url : title;
            this.Url = url;
        }
    }
}
