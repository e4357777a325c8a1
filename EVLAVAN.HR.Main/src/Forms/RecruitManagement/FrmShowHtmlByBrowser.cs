using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 以网页预览模板效果
    /// </summary>
    public class FrmShowHtmlByBrowser : FrmBaseWebPage
    {
        /// <summary>
        /// 预览的数据
        /// </summary>
        public ShowHtmlModel Model { get; private set; }

        public FrmShowHtmlByBrowser(string url, ShowHtmlModel model, Form owner)
        {
            this.Model = model;
            this.Text = "预览";
            this.Size = new Size(800, 600);
            this.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            this.Url = url;
        }
    }
}
