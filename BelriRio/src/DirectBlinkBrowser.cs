using System.Windows.Forms;
using DSkin.DirectUI;

namespace BelriRio
{
    /// <summary>
    /// DirectUI形式的浏览器，内部是一个DSkinBlinkBrowserClient
    /// </summary>
    public class DirectBlinkBrowser : DuiBaseControl
    {
        private readonly DSkinBlinkBrowserClient browser;

        public DirectBlinkBrowser()
        {
            browser = new DSkinBlinkBrowserClient();
            browser.Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this).Controls.Add(browser);
        }

        public string Url
        {
            get { return browser.Url; }
            set { browser.Url = value; }
        }

        public bool IsCanZoom
        {
            get { return browser.IsCanZoom; }
            set { browser.IsCanZoom = value; }
        }

        public float ZoomFactor
        {
            get { return browser.ZoomFactor; }
            set { browser.ZoomFactor = value; }
        }

        public object GlobalObjectJs
        {
            get { return browser.GlobalObjectJs; }
            set { browser.GlobalObjectJs = value; }
        }

        public void CreateCore()
        {
            browser.CreateCore();
        }
    }
}
