using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 转发简历邮件预览
    /// </summary>
    public class WriteResume_New : FrmBaseForm
    {
        /// <summary>
        /// 显示邮件正文
        /// </summary>
        public HtmlView WebBrowser { get; private set; }

        public WriteResume_New()
        {
            this.Text = "邮件预览";
            this.Size = new Size(700, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            WebBrowser = new HtmlView();
            WebBrowser.Dock = DockStyle.Fill;
            this.Controls.Add(WebBrowser);
        }

        /// <summary>
        /// 以 HTML 标签显示文档
        /// </summary>
        public class HtmlView : DSkinHtmlLabel
        {
            public string DocumentText
            {
                get { return this.Text; }
                set
                {
                    // 预览窗口在自己的线程上显示，文档可从别的线程写入
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(() => this.Text = value));
                    }
                    else
                    {
                        this.Text = value;
                    }
                }
            }
        }
    }
}
