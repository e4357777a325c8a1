using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main;
using Xunit;

namespace Program.Tests.Account
{
    /// <summary>The personal centre's and the community tab's pages, loaded from the stand-in through its login redirect as the main window sets them.</summary>
    public class PageTests : IClassFixture<Browser.BrowserFixture>
    {
        public PageTests()
        {
            mbPInvoke.mainThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MiniBlinkInit.GetInstance().GetSynchronizationContext();
        }

        private static readonly Type UrlManage = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.UrlManage");

        private static string Url(string name) => (string)UrlManage.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);

        private static string LoginGotoUrl(string url)
        {
            UrlManage.GetField("IsLogin", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            return (string)UrlManage.GetMethod("LoginGotoUrl", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { url });
        }

        /// <summary>Shows the page control, sets its address as the program does, and gives the address its browser ended at.</summary>
        private static string Load(string control, string property, string url)
        {
            using (var server = new AccountServer())
            using (var form = new Form())
            {
                server.SignIn("ann", "pw-501");
                var page = (Control)Activator.CreateInstance(typeof(LoginForm_new).Assembly.GetType(control));
                page.Dock = DockStyle.Fill;
                form.Controls.Add(page);
                form.Show();
                page.GetType().GetProperty(property).SetValue(page, LoginGotoUrl(url));
                var browser = (DSkinBlinkBrowserClient)page.GetType().GetField("mb_browser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                var watch = Stopwatch.StartNew();
                while (!(browser.IsLoadingCompleted && browser.Url.Contains("?v=")) && watch.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(browser.IsLoadingSucceeded, browser.Url + " " + browser.IsLoadingCompleted);
                return browser.Url;
            }
        }

        /// <summary>Job 85: 账户设置 sets the personal centre to the trading-record page.</summary>
        [Fact]
        public void PersonalCenterLoadsItsPageFromTheStandIn()
        {
            string url = Load("EVLAVAN.HR.Main.WebUI.User.ucHtmlPersonalCenter", "GotoUrl", Url("PersonalCenterOfTradingRecordUrl"));
            Assert.StartsWith("http://127.0.0.1:18720/web/personal/center?v=", url);
        }

        /// <summary>Job 92: the community tab loads ForumUrl.</summary>
        [Fact]
        public void ForumTabLoadsForumUrlFromTheStandIn()
        {
            string url = Load("EVLAVAN.HR.Main.WebUI.Forum.ucHtmlForum", "Url", Url("ForumUrl"));
            Assert.StartsWith("http://127.0.0.1:18720/web/forum?v=", url);
        }
    }
}
