/*
 * Shows a page for binding a DingTalk account and reports the result of the QR scan. On load, a
 * background task polls the page control for up to about 10 seconds. It then switches to the UI
 * thread to show either the page or an error message. Scan messages arrive as JSON through the
 * control's QRCodeCallbacks event. A successful scan stores the nickname and sets DialogResult to
 * OK. The event handler is detached when the form closes.
 */
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.WebUI.User;

namespace EVLAVAN.HR.Main.Forms.User
{
    public partial class FrmBindingDD : FrmBaseForm
    {
        public FrmBindingDD()
        {
            InitializeComponent();
        }
        private void FrmBindingDD_Load(object sender, EventArgs e)
        {
            ucHtmlBindingDD_my.GotoUrl = UrlManage.LoginGotoUrl(UrlManage.BindDing);
            // This subscription is removed again in FrmBindingDD_FormClosed.
            ucHtmlBindingDD_my.QRCodeCallbacks += ucWxQRCode1_QRCodeCallbacks;

            pnl_main.Visible = false;
            pnl_loading.Visible = true;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    int i = 0;
                    // The check comes after each 500 ms sleep, so the first check happens at 0.5
                    // s. After 20 failed checks, about 10 s have passed and the error branch is
                    // shown.
                    while (i < 20)
                    {
                        System.Threading.Thread.Sleep(500);
                        if (ucHtmlBindingDD_my.IsLoadingSucceeded)
                        {
                            break;
                        }
                        i++;
                    }
                    // The polling runs off the UI thread, so the panel and label changes are
                    // queued onto the form's thread.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        if (ucHtmlBindingDD_my.IsLoadingSucceeded)
                        {
                            pnl_main.Visible = true;
                            pnl_loading.Visible = false;
                        }
                        else
                        {
                            lb_loading.Text = "页面加载异常!\n请关闭页面,稍后重试!";
                            lb_loading.Visible = true;
                            pic_loading.Visible = false;
                        }
                    }));
                }
                catch (Exception)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        lb_loading.Text = "页面加载异常!\n请关闭页面,稍后重试!";
                        pic_loading.Visible = false;
                        lb_loading.Visible = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Set only when a scan succeeds with result 1. Otherwise it stays null, so callers read
        /// NickName only after DialogResult is OK.
        /// </summary>
        private string _nickName;

        public string NickName => _nickName;

        private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    JObject json = JObject.Parse(e.Data);

                    // A missing "Success" or inner key makes the lookup throw, and the catch logs
                    // the message. Messages whose status is not SCANSWEB are ignored.
                    if (json["Success"].Value<bool>() && json["Data"] != null)
                    {
                        if (json["Data"]["status"].Value<string>() == "SCANSWEB")
                        {
                            if (json["Data"]["result"].Value<int>() == 1)
                            {
                                _nickName = json["Data"]["nickname"].Value<string>();

                                ShowSuccess("授权成功", true);
                                // When the form is shown with ShowDialog, setting OK closes it.
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                            {
                                ShowError(json["Data"]["msg"].Value<string>(), false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    WebApi.Log("【商家钉钉授权事件】:" + ex.ToString());
                }
            });
        }

        private void FrmBindingDD_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching here stops later scan messages from reaching a closed form.
            ucHtmlBindingDD_my.QRCodeCallbacks -= ucWxQRCode1_QRCodeCallbacks;
        }
    }
}
