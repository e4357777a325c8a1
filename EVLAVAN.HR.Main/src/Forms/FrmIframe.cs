using System.Drawing;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms
{
    /// <summary>
    /// 以内嵌网页显示一个地址（如功能权限说明页）
    /// </summary>
    public class FrmIframe : FrmBaseWebPage
    {
        public FrmIframe(string url)
        {
            this.Size = new Size(800, 600);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Url = url;
        }
    }
}
