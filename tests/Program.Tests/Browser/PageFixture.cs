using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using Newtonsoft.Json.Linq;

namespace Program.Tests.Browser
{
    /// <summary>
    /// What a page of the program needs before its bound methods are called: the server stand-in (own data
    /// folder, on the ports App.config names), the shipped account hr signed in to its team, and the browser
    /// host joined as at login. Test classes call <see cref="OnTestThread"/> in their constructor.
    /// </summary>
    public class PageFixture : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "page-" + Guid.NewGuid().ToString("N"));
        readonly Process server;

        public PageFixture()
        {
            Directory.CreateDirectory(Data);
            // An earlier test's stand-in may still be ending on the same ports.
            for (int i = 0; i < 300 && Listening(); i++)
                Thread.Sleep(100);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -http 18720 -socket 18721 -data \"" + Data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            for (int i = 0; i < 300 && !Listening(); i++)
                Thread.Sleep(100);
            try
            {
                Start.SignInTests.TakeStartData();
                string password = Convert.ToBase64String(Encoding.UTF8.GetBytes(UtilityHelper.DESEncrypt("hr123456")));
                var login = (JObject)WebApi("AccountLogin", "hr", password);
                if (login["result"] == null)
                    throw new InvalidOperationException("sign-in refused: " + login);
                UserToken.token = (string)JObject.Parse(UtilityHelper.DESDecrypst(login["result"].Value<string>()))["token"];
                var team = (JObject)WebApi("ChangeGroup", "1");
                if (team["data"] == null)
                    throw new InvalidOperationException("team refused: " + team);
                var user = JObject.Parse(UtilityHelper.DESDecrypst(team["data"].Value<string>()));
                UserToken.UserId = (int)user["uid"];
                UserToken.UserName = (string)user["username"];
                UserToken.TeamId = (int)user["group_info"]["id"];
                // The rights of this account (the program loads them once per sign-in).
                Type authority = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.AuthorityManage");
                object rights = authority.GetMethod("GetInstance", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // The list is kept for the process: another test's account's rights go first, so the wait below is for hr's.
                authority.GetField("_list_permission", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new System.Collections.Generic.List<int>());
                authority.GetMethod("UpdatePermission", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rights, null);
                MethodInfo has = authority.GetMethod("IsPermission", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < 100 && !(bool)has.Invoke(rights, new[] { Enum.ToObject(has.GetParameters()[0].ParameterType, 112) }); i++)
                    Thread.Sleep(100);
            }
            catch
            {
                Dispose();
                throw;
            }
            JoinBrowserHost();
        }

        /// <summary>
        /// Joins the browser the way the program does at login (IPC channel galtaDex.Client, RemoteMbClient); the
        /// client starts the browser host itself. Under Mono an IPC channel is a socket file in the temp folder,
        /// left behind when its process is killed: a stale one is removed first, and a channel whose file an
        /// earlier fixture removed is opened again.
        /// </summary>
        public static void JoinBrowserHost()
        {
            IChannel channel = ChannelServices.RegisteredChannels.OfType<IpcChannel>().FirstOrDefault();
            string socket = Path.Combine(Path.GetTempPath(), "galtaDex.Client");
            if (channel != null && File.Exists(socket))
                return;
            if (channel != null)
                ChannelServices.UnregisterChannel(channel);
            var host = (Process)typeof(BelriRio.IPC.MbServerAPI).GetField("pro", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (host == null || host.HasExited)
                File.Delete(Path.Combine(Path.GetTempPath(), "MbServerProcess"));
            File.Delete(socket);
            ChannelServices.RegisterChannel(new IpcChannel("galtaDex.Client"), false);
            MiniBlinkInit.GetInstance().CreateRemoteMbClient();
            MiniBlinkInit.GetInstance().ClientPortName = "galtaDex.Client";
        }

        static bool Listening()
        {
            // The stand-in opens its HTTP port after the push socket: wait for that one.
            try { using (new TcpClient("127.0.0.1", 18720)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>A static method of the program's WebApi (internal), as its callers use it.</summary>
        public static object WebApi(string name, params object[] args) =>
            typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR._2haoZP.Common.WebApi").GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        /// <summary>The stand-in's stored state (state.json of the data folder).</summary>
        public JObject State => JObject.Parse(File.ReadAllText(Path.Combine(Data, "state.json")));

        /// <summary>The test's thread is the program's UI thread.</summary>
        public static void OnTestThread()
        {
            mbPInvoke.mainThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MiniBlinkInit.GetInstance().GetSynchronizationContext();
        }

        public void Dispose()
        {
            // The browser host the pages' controls started ends with the test too.
            var host = (Process)typeof(BelriRio.IPC.MbServerAPI).GetField("pro", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (host != null && !host.HasExited)
                host.Kill();
            server.Kill();
            server.WaitForExit(5000);
            try { Directory.Delete(Data, true); }
            catch (IOException) { }
        }
    }
}
