using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.WebUI.User;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Account
{
    /// <summary>Job 89 from the personal centre page: its bound call opens the SMS package form, which orders the package,
    /// shows the payment and stays unpaid; only the test's own call (admin/pay) pays the order, and the page is told so.</summary>
    public class PurchaseTests : IClassFixture<PageFixture>
    {
        private readonly PageFixture fixture;

        public PurchaseTests(PageFixture fixture)
        {
            this.fixture = fixture;
            PageFixture.OnTestThread();
        }

        [Fact]
        public void SmsPackageOrderStaysUnpaidUntilTheTestPaysIt()
        {
            File.WriteAllText(Path.Combine(fixture.Data, "config.json"), "{\"products\":{\"sms\":[{\"id\":11,\"name\":\"100条\",\"favprice\":9,\"type\":1,\"merchantid\":1,\"cate\":3}]}}");
            using (var host = new Form())
            {
                var page = new ucHtmlPersonalCenter { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                string order = null, payLink = null;
                bool paidBeforeTheTestsCall = true;
                string reply = PageScript.Call(PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser"), "rcClient_ui_mng_SmsRecharge", "{\"smsTotal\":5}", form =>
                {
                    Assert.True(PageScript.Pump(() => PageScript.Field<object>(form, "selectSmsModel") != null));
                    PageScript.Run(form, "btn_sure_Click");
                    Assert.True(PageScript.Pump(() => PageScript.Field<string>(form, "WIDout_trade_no") != ""));
                    order = PageScript.Field<string>(form, "WIDout_trade_no");
                    payLink = PageScript.Field<string>(form, "wx_native");
                    PageScript.Run(form, "btn_wechat_pay_Click");
                    PageScript.Run(form, "timer1_Tick");
                    for (int i = 0; i < 50; i++, Thread.Sleep(20)) Application.DoEvents();
                    paidBeforeTheTestsCall = PageScript.Field<bool>(form, "isPaySuccess");
                    AccountServer.Post("admin/pay", new Dictionary<string, string> { ["WIDout_trade_no"] = order });
                    PageScript.Run(form, "timer1_Tick");
                    Assert.True(PageScript.Pump(() => PageScript.Field<bool>(form, "isPaySuccess")));
                    form.Close();
                });
                Assert.False(paidBeforeTheTestsCall);
                Assert.Equal("weixin://wxpay/bizpayurl?pr=" + order, payLink);
                Assert.True(JObject.Parse(reply)["result"].Value<bool>());
            }
        }
    }
}
