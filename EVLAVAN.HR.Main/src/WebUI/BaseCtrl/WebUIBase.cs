/*
 * Lets page script in a hosted Blink browser trigger a relogin, with the work queued onto the UI
 * thread through BeginInvoke.
 */
using System.Web;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.WebUI.BaseCtrl
{
    public class WebUIBase : MiniBlinkJsFunction
    {
        private IDSkinBlinkBrowser _Browser;
        public IDSkinBlinkBrowser Browser { get => _Browser; set => _Browser = value; }
        [JSFunctin((int)ClientUrlEnum.rcClient_ui_mng_ReLogin)]
        public void rcClient_ui_mng_ReLogin()
        { //重新登录
            this.BeginInvoke(new MethodInvoker(() =>
            {
                UrlManage.IsLogin = false;
                if (Browser != null)
                {
                    // The login URL is built from the browser's current address; with no browser
                    // attached, only the IsLogin flag is toggled.
                    Browser.Url = UrlManage.LoginGotoUrl(Browser.Url);

                }
                UrlManage.IsLogin = true;
            }));
        }
    }
}
