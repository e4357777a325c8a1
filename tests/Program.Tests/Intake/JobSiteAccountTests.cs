using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Account;
using Program.Tests.Controls;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// A job-site account saved and deleted over the push socket as the site forms and RelieveForm do; the site's own
    /// sign-in (in the embedded browser) can't be had, so the test starts at the form's Save_account.
    /// </summary>
    [Collection("Store")]
    public class JobSiteAccountTests
    {
        /// <summary>Signs in through the login form's own code (HTTP and the push socket).</summary>
        internal static void SignIn(string user, string password)
        {
            using (var form = new LoginForm_new(new string[0]))
            {
                _ = form.Handle;
                Ui.Field<Control>(form, "txtUserName").Text = user;
                Ui.Field<Control>(form, "txtPwd").Text = password;
                var login = new Thread(() => form.GetType().GetMethod("UserLogin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                login.Start();
                for (int i = 0; i < 600 && login.IsAlive; i++, Thread.Sleep(100)) Application.DoEvents();
            }
        }

        private static string Reply(Action<SocketManage.SaveAccountDataEventHandler> attach, Action send)
        {
            string data = null;
            var got = new ManualResetEvent(false);
            attach((s, d) => { data = d; got.Set(); });
            send();
            Assert.True(got.WaitOne(60000), "no reply over the socket");
            return data;
        }

        [Fact]
        public void SavedAccountGetsItsTwoFoldersAndIsKeptLocallyThenDeleted()
        {
            var instance = typeof(FolderManage).GetField("uniqueInstance", BindingFlags.NonPublic | BindingFlags.Static);
            bool existed = instance.GetValue(null) != null;
            // Folder ids of its own: another test's local folder with the same server id would be kept as it is.
            using (var server = new AccountServer("{\"ids\":{\"folders\":9100}}"))
            {
                SignIn("ann", "pw-501");
                Assert.Equal(7, UserToken.TeamId);
                var socket = SocketManage.GetInstance();
                string saved = Reply(h => socket.SaveAccountData += h,
                    () => AccountServer.WebApi.GetMethod("Save_account", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { EnumAccountType.zhilian, "hr@site", "Ctname", "secret", "0", "" }));
                var job = JObject.Parse(saved);
                Assert.Equal(new[] { 1, 2 }, new[] { (int)job["result"]["tp"][0]["account_type"], (int)job["result"]["tp"][1]["account_type"] });

                var user = new UserInfo { account = "hr@site", UserName = "hr@site", uid = UserToken.UserId, gid = UserToken.TeamId };
                var manage = typeof(BindAccountManage).GetMethod("GetInstance", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null) as BindAccountManage;
                Assert.True(manage.BindAccountResponse(job["result"]["tp"], job["result"]["map_ctid"], user, EnumAccountType.zhilian, null, null));
                Assert.True(new Zp_accountBLL().IsExist(UserToken.UserId, (int)EnumAccountType.zhilian, UserToken.TeamId));
                Assert.Equal(2, BLocalFolder.GetInstance().Query().FindAll(f => f.account_type > 0).Count);

                string deleted = Reply(h => socket.DeleteAccount += new SocketManage.DeleteAccountEventHandler(h),
                    () => AccountServer.WebApi.GetMethod("Delete_account", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { (int)EnumAccountType.zhilian }));
                Assert.True((bool)JObject.Parse(deleted)["flag"]);
                Assert.Empty(server.State()["accounts"]);
                manage.UnbindAccount((int)EnumAccountType.zhilian);
                Assert.False(new Zp_accountBLL().IsExist(UserToken.UserId, (int)EnumAccountType.zhilian, UserToken.TeamId));
            }
            // BindAccountResponse made the folder manager for ann and her two local folders: later tests start without them.
            if (!existed) instance.SetValue(null, null);
            BLocalFolder.GetInstance().RemoveFolder(new System.Collections.Generic.List<int> { 9101, 9102 });
        }

        /// <summary>A refused sign-in that the push socket reports to the login form ({"success":false,"error":…}) shows its error
        /// over the form, which closes with it.</summary>
        [Fact]
        public void RefusedAccountLoginShowsItsErrorAndClosesTheLoginForm()
        {
            var socket = SocketManage.GetInstance();
            var form = new QcwyLoginForm(null) { SelectFolder = new FolderTreeNode_new() };
            form.BindClick += (type, state) => { };
            // The socket's receive thread hands the message of a 1.0.0.34 reply to SaveAccountData.
            form.Shown += (s, e) => new Thread(() => ((SocketManage.SaveAccountDataEventHandler)typeof(SocketManage).GetField("SaveAccountData", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(socket))(socket, "{\"success\":false,\"error\":\"账号或密码错误\"}")) { IsBackground = true }.Start();
            string shown = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                    if (box != null)
                    {
                        shown = Ui.Field<DSkin.DirectUI.DuiHtmlLabel>(box, "lb_msghtml").Text;
                        box.Close();
                    }
                };
                timer.Start();
                form.Show();
                Program.Tests.Browser.PageScript.Pump(() => shown != null && form.IsDisposed);
            }
            Assert.Contains("账号或密码错误", shown);
            Assert.True(form.IsDisposed);
        }
    }
}
