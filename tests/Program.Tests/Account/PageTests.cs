using System;
using System.Net;
using System.Reflection;
using EVLAVAN.HR.Main;
using Xunit;

namespace Program.Tests.Account
{
    /// <summary>The personal centre's and the community tab's pages: the address the program gives the page control
    /// (through its login redirect) is served by the stand-in. The browser host is not started here: Browser/BrowserTests
    /// checks that the browser stand-in loads what it is given.</summary>
    public class PageTests
    {
        private static readonly Type UrlManage = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.UrlManage");

        private static string Url(string name) => (string)UrlManage.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);

        /// <summary>Sets the page control's address as the program does (first load: through the login page), and follows it.</summary>
        private static Uri Load(string control, string property, string url)
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                UrlManage.GetField("IsLogin", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                var page = Activator.CreateInstance(typeof(LoginForm_new).Assembly.GetType(control));
                var address = page.GetType().GetProperty(property);
                address.SetValue(page, UrlManage.GetMethod("LoginGotoUrl", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { url }));
                var request = WebRequest.Create((string)address.GetValue(page));
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                    return response.ResponseUri;
                }
            }
        }

        /// <summary>Job 85: 账户设置 sets the personal centre to the trading-record page.</summary>
        [Fact]
        public void PersonalCenterLoadsItsPageFromTheStandIn()
        {
            Assert.StartsWith("http://127.0.0.1:18720/web/personal/center?v=", Load("EVLAVAN.HR.Main.WebUI.User.ucHtmlPersonalCenter", "GotoUrl", Url("PersonalCenterOfTradingRecordUrl")).ToString());
        }

        /// <summary>Job 92: the community tab loads ForumUrl.</summary>
        [Fact]
        public void ForumTabLoadsForumUrlFromTheStandIn()
        {
            Assert.StartsWith("http://127.0.0.1:18720/web/forum?v=", Load("EVLAVAN.HR.Main.WebUI.Forum.ucHtmlForum", "Url", Url("ForumUrl")).ToString());
        }
    }
}
