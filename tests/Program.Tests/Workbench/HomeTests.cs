using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.usContrl.Home;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Workbench
{
    /// <summary>
    /// The workbench (工作台): its side tabs switch the page.
    /// </summary>
    public class HomeTests : IDisposable
    {
        readonly FrmBase host = new FrmBaseForm { Width = 1000, Height = 700 };
        readonly ucWorkbench workbench = new ucWorkbench { Dock = DockStyle.Fill };

        public HomeTests()
        {
            PageFixture.JoinBrowserHost();
            PageFixture.OnTestThread();
            host.Controls.Add(workbench);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            // The mail page's manager starts the mail helper.
            Program.Tests.Email.Pop3ReceiveTests.StopHelper();
        }

        [Fact]
        public void SideTabsShowTheirPages()
        {
            var tabs = PageScript.Field<DSkinTabBar>(workbench, "tabBar_home");
            var pages = PageScript.Field<DSkinTabControl>(workbench, "tabCtrl_main");
            foreach (var (item, page) in new[] { ("tabItem_mail", "tabPage_mail"), ("tabItem_report", "tabPage_report"), ("tabItem_schedule", "tabPage_schedule"), ("tabItem_apply", "tabPage_apply"), ("tabItem_home", "tabPage_home") })
            {
                tabs.SetSelect(PageScript.Field<DSkinTabItem>(workbench, item));
                Assert.Same(PageScript.Field<DSkinTabPage>(workbench, page), pages.SelectedTab);
            }
        }
    }
}
