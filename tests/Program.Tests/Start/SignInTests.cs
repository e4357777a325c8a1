using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using Xunit;

namespace Program.Tests.Start
{
    /// <summary>
    /// Sign-in through the login form's own code against the server stand-in, started here on the
    /// ports that App.config's DomainNames/socketpoint name, with its own data folder.
    /// </summary>
    public class SignInTests
    {
        private static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static Process StartServer(string data)
        {
            File.WriteAllText(Path.Combine(data, "accounts.json"), "{\"teams\":[{\"id\":7,\"name\":\"T7\",\"type\":1,\"uid\":501}]," +
                "\"accounts\":[{\"uid\":501,\"username\":\"ann\",\"password\":\"pw-501\",\"gid\":7,\"teams\":[7]}]}");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe");
            var server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -http 18720 -socket 18721 -data \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                try { using (new TcpClient("127.0.0.1", 18721)) return server; }
                catch (SocketException) { }
            }
            server.Kill();
            throw new TimeoutException("server stand-in did not start");
        }

        /// <summary>Types the account into the form and runs its login thread, as the login button does.</summary>
        private static void SignIn(LoginForm_new form, string user, string password)
        {
            ((Control)Field(form, "txtUserName")).Text = user;
            ((Control)Field(form, "txtPwd")).Text = password;
            var login = new Thread(() => form.GetType().GetMethod("UserLogin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
            login.Start();
            // SetMsg invokes onto the form's thread: pump messages while the login runs.
            for (int i = 0; i < 600 && login.IsAlive; i++, Thread.Sleep(100)) Application.DoEvents();
            Assert.False(login.IsAlive, "login did not finish within 60 s");
        }

        [Fact]
        public void AccountSignsInWithItsPasswordOnlyAndTheServersMessageShows()
        {
            string data = Path.Combine(Path.GetTempPath(), "signin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            // Under Mono, System.Web's first use in xunit's AppDomain swaps in an empty appSettings: the
            // settings of the test's App.config are put back into it.
            System.Web.HttpUtility.UrlEncode("a b");
            foreach (var add in XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("appSettings").Elements("add"))
                ConfigurationManager.AppSettings[(string)add.Attribute("key")] = (string)add.Attribute("value");
            Process server = StartServer(data);
            try
            {
                using (var form = new LoginForm_new(new string[0]))
                {
                    _ = form.Handle;
                    UserToken.token = null;
                    SignIn(form, "ann", "wrong");
                    Assert.Null(UserToken.token);
                    Assert.Equal("用户名或密码错误", ((Control)Field(form, "dui_msg")).Text);

                    SignIn(form, "ann", "pw-501");
                    Assert.False(string.IsNullOrEmpty(UserToken.token));
                    Assert.Equal(501, UserToken.UserId);
                    Assert.Equal(7, UserToken.TeamId);
                    Assert.Equal("T7", UserToken.teamInfor.name);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                server.Kill();
                server.WaitForExit(5000);
                Directory.Delete(data, true);
            }
        }
    }
}
