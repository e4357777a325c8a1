using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using BelriRio;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.WebUI.Resume;
using Newtonsoft.Json.Linq;
using Program.Tests.Account;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// My channels (FrmMyChannel's page): a channel the page adds on the stand-in is handed to rcClient_ui_AddChannelSuccess and
    /// joins the folder tree's channel node; the page's delete (rcClient_ui_DeleteCSuccess) removes it from the stand-in and the node.
    /// </summary>
    public class MyChannelTests : IClassFixture<PageFixture>
    {
        static readonly FieldInfo Instance = typeof(FolderManage).GetField("uniqueInstance", BindingFlags.NonPublic | BindingFlags.Static);
        readonly PageFixture server;

        public MyChannelTests(PageFixture server)
        {
            this.server = server;
            PageFixture.OnTestThread();
        }

        [Fact]
        public void ChannelAddedOnThePageJoinsTheTreeAndIsDeleted()
        {
            Instance.SetValue(null, null);
            using (var host = new FrmBaseForm { Width = 940, Height = 620 })
            {
                var page = new ucHtmlMyChannel { Dock = System.Windows.Forms.DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                var channels = FolderManage.GetInstance().FindSystemMenu("-9912");
                Assert.True(PageScript.Pump(() => channels.UserChannels != null));

                var added = AccountServer.Post("hr_api/v4/source/add", new Dictionary<string, string> { ["name"] = "内推", ["url"] = "" });
                Assert.False((bool)AccountServer.Post("hr_api/v4/source/add", new Dictionary<string, string> { ["name"] = "内推" })["success"]);
                var browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
                PageScript.Call(browser, "rcClient_ui_AddChannelSuccess", added["result"].ToString());
                int id = (int)added["result"]["id"];
                Assert.Contains(channels.UserChannels, c => c.id == id && c.name == "内推");

                PageScript.Call(browser, "rcClient_ui_DeleteCSuccess", "{\"id\":" + id + "}");
                Assert.True(PageScript.Pump(() => channels.UserChannels.All(c => c.id != id)));
                Assert.DoesNotContain(server.State["channels"], c => (int)c["id"] == id);
            }
            Instance.SetValue(null, null);
        }
    }
}
