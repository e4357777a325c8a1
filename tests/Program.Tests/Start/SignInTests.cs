using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests.Start
{
    /// <summary>
    /// Sign-in through the login form's own code against the server stand-in, started here on the
    /// ports that App.config's DomainNames/socketpoint name, with its own data folder.
    /// </summary>
    public class SignInTests
    {
        internal static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static Process StartServer(string data)
        {
            File.WriteAllText(Path.Combine(data, "accounts.json"), "{\"teams\":[{\"id\":7,\"name\":\"T7\",\"type\":1,\"uid\":501}]," +
                "\"accounts\":[{\"uid\":501,\"username\":\"ann\",\"password\":\"pw-501\",\"gid\":7,\"teams\":[7]}]}");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe");
            var server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -http 18720 -socket 18721 -data \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in opens its HTTP port after the push socket: wait for that one.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                try { using (new TcpClient("127.0.0.1", 18720)) { TakeStartData(); return server; } }
                catch (SocketException) { }
            }
            server.Kill();
            throw new TimeoutException("server stand-in did not start");
        }

        /// <summary>The global config (its push socket list among it) that the login form's Load takes from the start data
        /// before anyone signs in; signing in without the form shown needs it taken the same way.</summary>
        internal static void TakeStartData()
        {
            // The storage credentials the process keeps for an hour are an earlier stand-in's (its downloads would be refused): a new one's are taken.
            STS.Expiration_Upload = STS.Expiration_Download = null;
            if (!unloadWaits)
            {
                unloadWaits = true;
                AppDomain.CurrentDomain.DomainUnload += (s, e) => WaitForBackgroundWork();
            }
            var result = (JObject)typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR._2haoZP.Common.WebApi").GetMethod("GetStartData", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "" });
            if (result["success"].Value<bool>() && result["result"]["result"] != null)
                UserToken.globalConfig = result["result"]["result"].ToObject<GlobalConfig>();
        }

        private static bool unloadWaits;

        /// <summary>A request that the program's background work (folder, channel and crawler start-up after a sign-in or a
        /// binding) makes while the test domain unloads never ends under Mono (its HTTP scheduler waits on the thread pool
        /// that the unload stops), and the runner hangs: the domain unloads once the pool has been idle for a second (30 s at most).</summary>
        private static void WaitForBackgroundWork()
        {
            var limit = Stopwatch.StartNew();
            var idle = Stopwatch.StartNew();
            while (idle.ElapsedMilliseconds < 1000 && limit.ElapsedMilliseconds < 30000)
            {
                ThreadPool.GetMaxThreads(out int max, out _);
                ThreadPool.GetAvailableThreads(out int free, out _);
                if (free < max)
                    idle.Restart();
                Thread.Sleep(50);
            }
        }

        /// <summary>Types the account into the form and runs its login thread, as the login button does.</summary>
        internal static void SignIn(LoginForm_new form, string user, string password)
        {
            ((Control)Field(form, "txtUserName")).Text = user;
            ((Control)Field(form, "txtPwd")).Text = password;
            var login = new Thread(() => form.GetType().GetMethod("UserLogin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
            login.Start();
            // SetMsg invokes onto the form's thread: pump messages while the login runs.
            for (int i = 0; i < 600 && login.IsAlive; i++, Thread.Sleep(100)) Application.DoEvents();
            Assert.False(login.IsAlive, "login did not finish within 60 s");
        }

        /// <summary>Starts the stand-in with its own data folder.</summary>
        internal static Process Start(string data)
        {
            Directory.CreateDirectory(data);
            return StartServer(data);
        }

        internal static void Stop(Process server, string data)
        {
            server.Kill();
            server.WaitForExit(5000);
            Directory.Delete(data, true);
        }

        [Fact]
        public void AccountSignsInWithItsPasswordOnlyAndTheServersMessageShows()
        {
            string data = Path.Combine(Path.GetTempPath(), "signin-" + Guid.NewGuid().ToString("N"));
            Process server = Start(data);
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
                Stop(server, data);
            }
        }

        /// <summary>WebApi turns the server's codes into one prompt: 98 (signed in elsewhere) raises ReLogin with its
        /// fixed message, 102 (client too old) raises UpGrade; both answers fail.</summary>
        [Fact]
        public void ReplyCodesRaiseReLoginOrUpGradeOnce()
        {
            Type webApi = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR._2haoZP.Common.WebApi");
            const BindingFlags statics = BindingFlags.NonPublic | BindingFlags.Static;
            Func<string, object[], JObject> call = (name, args) => (JObject)webApi.GetMethod(name, statics).Invoke(null, args);
            FieldInfo isStop = webApi.GetField("isStop", statics);
            var prompts = new System.Collections.Generic.List<string>();
            Action<string, int, JObject> reLogin = (msg, type, extras) => prompts.Add(type + " " + msg);
            EventHandler upGrade = (sender, e) => prompts.Add("upgrade");
            EventInfo reLoginEvent = webApi.GetEvent("ReLogin", statics), upGradeEvent = webApi.GetEvent("UpGrade", statics);
            Delegate reLoginHandler = Delegate.CreateDelegate(reLoginEvent.EventHandlerType, reLogin.Target, reLogin.Method);
            reLoginEvent.GetAddMethod(true).Invoke(null, new object[] { reLoginHandler });
            upGradeEvent.GetAddMethod(true).Invoke(null, new object[] { upGrade });
            string data = Path.Combine(Path.GetTempPath(), "codes-" + Guid.NewGuid().ToString("N"));
            Process server = Start(data);
            try
            {
                using (var form = new LoginForm_new(new string[0]))
                {
                    _ = form.Handle;
                    SignIn(form, "ann", "pw-501");
                }
                string password = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(EVLAVAN.HR.Common.UtilityHelper.DESEncrypt("pw-501")));
                var elsewhere = call("AccountLogin", new object[] { "ann", password });
                isStop.SetValue(null, false);
                Assert.False(call("GetGroupList", new object[0])["success"].Value<bool>());
                Assert.False(call("GetGroupList", new object[0])["success"].Value<bool>());
                Assert.Equal(new[] { "98 账户在其他地方登录，请重新登录" }, prompts);

                UserToken.token = JObject.Parse(EVLAVAN.HR.Common.UtilityHelper.DESDecrypst(elsewhere["result"].Value<string>()))["token"].Value<string>();
                Assert.True(call("GetGroupList", new object[0])["status"].Value<bool>());
                File.WriteAllText(Path.Combine(data, "config.json"), "{\"min_version\": " + (int.Parse(EVLAVAN.HR.Common.Config.version) + 1) + "}");
                isStop.SetValue(null, false);
                Assert.False(call("GetGroupList", new object[0])["success"].Value<bool>());
                Assert.Equal("upgrade", prompts[prompts.Count - 1]);
            }
            finally
            {
                reLoginEvent.GetRemoveMethod(true).Invoke(null, new object[] { reLoginHandler });
                upGradeEvent.GetRemoveMethod(true).Invoke(null, new object[] { upGrade });
                isStop.SetValue(null, false);
                Stop(server, data);
            }
        }

        /// <summary>A re-login reply whose extras hold values but no nested extras still raises ReLogin, with no extras.</summary>
        [Fact]
        public void ReLoginReplyWithFlatExtrasStillPrompts()
        {
            Type webApi = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR._2haoZP.Common.WebApi");
            const BindingFlags statics = BindingFlags.NonPublic | BindingFlags.Static;
            var prompts = new System.Collections.Generic.List<string>();
            Action<string, int, JObject> reLogin = (msg, type, extras) => prompts.Add(type + " " + (extras == null));
            EventInfo reLoginEvent = webApi.GetEvent("ReLogin", statics);
            Delegate reLoginHandler = Delegate.CreateDelegate(reLoginEvent.EventHandlerType, reLogin.Target, reLogin.Method);
            reLoginEvent.GetAddMethod(true).Invoke(null, new object[] { reLoginHandler });
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18962/");
            listener.Start();
            new Thread(() =>
            {
                var ctx = listener.GetContext();
                byte[] reply = System.Text.Encoding.UTF8.GetBytes("{\"success\":false,\"code\":98,\"extras\":{\"uid\":501}}");
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }).Start();
            try
            {
                webApi.GetField("isStop", statics).SetValue(null, false);
                MethodInfo post = webApi.GetMethod("WebApiPost", statics, null, new[] { typeof(string), typeof(string), typeof(System.Collections.Generic.Dictionary<string, string>), typeof(int) }, null);
                var answer = (JObject)post.Invoke(null, new object[] { "http://127.0.0.1:18962/", "", null, 30000 });
                Assert.Equal(98, answer["code"].Value<int>());
                Assert.Equal(new[] { "98 True" }, prompts);
            }
            finally
            {
                reLoginEvent.GetRemoveMethod(true).Invoke(null, new object[] { reLoginHandler });
                webApi.GetField("isStop", statics).SetValue(null, false);
                listener.Close();
            }
        }
    }
}
