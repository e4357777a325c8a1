using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BelriRio;
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Forms.OpenPlatform;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Shell
{
    /// <summary>The system menu's forms of the main window, each through its own code against the server stand-in.</summary>
    public class ShellTests : IClassFixture<PageFixture>
    {
        public ShellTests()
        {
            PageFixture.OnTestThread();
        }

        /// <summary>开放平台 → 免费入驻: the binding page calls back with the company; the platform then shows it as bound
        /// (firststatus 1), and 取消绑定 removes it once.</summary>
        [Fact]
        public void OpenPlatformBindsTheCompanyFromThePageAndUnbindsIt()
        {
            var info = (JObject)PageFixture.WebApi("Get2hrCompanyInfo");
            Assert.Equal(0, (int)info["items"]["firststatus"]);
            using (var form = new FrmAccess2Hao { GotoUrl = (string)info["items"]["gotourl"] })
            {
                form.Show();
                var browser = PageScript.Field<DSkinBlinkBrowserClient>(form, "mb_browser");
                PageScript.Call(browser, "rcClient_ui_bind_company_callback", "{\"companyNo\":\"9133\",\"companyName\":\"示例科技\"}");
                Assert.True(PageScript.Pump(() => form.DialogResult == DialogResult.OK));
            }
            info = (JObject)PageFixture.WebApi("Get2hrCompanyInfo");
            Assert.Equal(1, (int)info["items"]["firststatus"]);
            Assert.Equal("示例科技", (string)info["items"]["Company_name"]);

            Assert.True((bool)((JObject)PageFixture.WebApi("Unbind2hrCompany"))["Success"]);
            var again = (JObject)PageFixture.WebApi("Unbind2hrCompany");
            Assert.False((bool)again["Success"]);
            Assert.Equal("团队未绑定企业", (string)again["Msg"]);
            Assert.Equal(0, (int)((JObject)PageFixture.WebApi("Get2hrCompanyInfo"))["items"]["firststatus"]);
        }

        /// <summary>设置 → 开机自动启动: 确定 writes the Run entry in (Mono's) registry and takes it out again when unchecked.</summary>
        [Fact]
        public void StartWithTheSystemWritesAndRemovesTheRunEntry()
        {
            string name = Application.StartupPath.Substring(Application.StartupPath.LastIndexOf("\\") + 1);
            Func<object> entry = () => Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run")?.GetValue(name);
            foreach (bool on in new[] { true, false })
            {
                using (var form = new AutoPowerForm())
                {
                    form.Show();
                    PageScript.Field<DSkinCheckBox>(form, "cbk_automatic").Checked = on;
                    PageScript.Run(form, "dSkinbtnSure_Click");
                }
                if (on)
                    Assert.Equal(Application.StartupPath + "\\EVLAVAN.HR.Main.exe", entry());
                else
                    Assert.Null(entry());
            }
        }

        /// <summary>显示悬浮窗 hiding the float window: its setting (robot_type_2 2), saved as the menu saves it (SaveSetting type 2),
        /// comes back in the user's initial data that the next sign-in reads.</summary>
        [Fact]
        public void HiddenFloatWindowIsKeptForTheNextSignIn()
        {
            var window = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(window);
            var robot = EVLAVAN.HR.Main.Common.SettingUtil.Val.robot_type;
            int had = robot.robot_type_2;
            // The menu sets the in-memory value before it saves.
            robot.robot_type_2 = 2;
            try
            {
                typeof(MainForm).GetMethod("SaveSetting", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { 2, 2 });
                Assert.True(PageScript.Pump(() => (int?)((JObject)PageFixture.WebApi("GetCommData", ""))["data"]["robot_type"]["robot_type_2"] == 2));
            }
            finally
            {
                robot.robot_type_2 = had;
            }
        }

        /// <summary>A notice the stand-in pushes (its console's "notice") reaches the bell's thread (MessageNotifi) over the
        /// push socket the login joins; the bell's list shows it, and reading one lowers the unread count.</summary>
        [Fact]
        public void NoticeReachesTheBellAndReadingItLowersTheCount()
        {
            using (var login = new LoginForm_new(new string[0]))
            {
                _ = login.Handle;
                Assert.True((bool)typeof(LoginForm_new).GetMethod("SocketConectAndLogin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { UserToken.token }));
            }
            // The push socket ends with the class's stand-in (the client sees it close, as when the server goes away):
            // SocketManage.Close would stop its client for the whole process, so no later sign-in could join the socket.
            var pushed = new BlockingCollection<Tuple<int, string>>();
            var notifi = new MessageNotifi();
            notifi.GetNoticeNum += (sender, count, alternative, data) => pushed.Add(Tuple.Create(count, data));
            using (var web = new WebClient())
                web.UploadValues("http://127.0.0.1:18720/admin/notice", new NameValueCollection { { "subject", "系统维护通知" }, { "url", "" } });
            Assert.True(pushed.TryTake(out var notice, 10000));
            var notices = Config.JSONStringToList<NoticesMsg>(notice.Item2);
            Assert.Equal(notice.Item1, notices.Count);
            Assert.True(notices.Last().msg_id > 0);

            using (var form = new Form())
            {
                var list = new ucMessageList { MsgCount = notice.Item1.ToString() };
                int left = -1;
                list.MsgNumClick += n => left = n;
                form.Controls.Add(list);
                form.Show();
                list.BindData(notices);
                var rows = Controls.Ui.All(list).OfType<DSkinLabel>().Where(l => l.Tag is NoticesMsg).ToList();
                Assert.Equal(notices.Count, rows.Count);
                Assert.Equal("系统维护通知", rows.Last().Text);
                Controls.Ui.Click(rows[0]);
                Assert.Equal(notices.Count - 1, left);
            }
        }
    }
}
