using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using Newtonsoft.Json.Linq;

namespace Program.Tests.Account
{
    /// <summary>
    /// The server stand-in on the ports of the tests' App.config, with its own data folder (two accounts, ann the creator
    /// of team 7, bob in no team; a product of each kind), and calls of the program's WebApi as the forms make them.
    /// </summary>
    internal sealed class AccountServer : IDisposable
    {
        internal static readonly Type WebApi = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR._2haoZP.Common.WebApi");
        internal readonly string Data = Path.Combine(Path.GetTempPath(), "account-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        internal AccountServer(string state = null)
        {
            Directory.CreateDirectory(Data);
            if (state != null)
                File.WriteAllText(Path.Combine(Data, "state.json"), state);
            File.WriteAllText(Path.Combine(Data, "accounts.json"), "{\"teams\":[{\"id\":7,\"name\":\"T7\",\"type\":1,\"uid\":501,\"member_limit\":3,\"code\":\"777001\"}],\"accounts\":[" +
                "{\"uid\":501,\"username\":\"ann\",\"password\":\"pw-501\",\"nickname\":\"Ann\",\"mobile\":\"13900000501\",\"gid\":7,\"teams\":[7],\"per_list\":[110,222,223,224,225,226]}," +
                "{\"uid\":502,\"username\":\"bob\",\"password\":\"pw-502\",\"nickname\":\"Bob\",\"teams\":[]}]}");
            File.WriteAllText(Path.Combine(Data, "config.json"), "{\"products\":{\"sms\":[{\"id\":11,\"name\":\"100条\",\"favprice\":9,\"type\":1,\"merchantid\":1,\"cate\":3}]," +
                "\"call\":[{\"id\":21,\"name\":\"100分钟\",\"favprice\":18,\"type\":2,\"merchantid\":1,\"cate\":4}],\"quota\":[{\"id\":31,\"name\":\"1人\",\"favprice\":99,\"type\":3,\"merchantid\":1,\"cate\":5}]}," +
                "\"industries\":[{\"code\":\"it\",\"name\":\"互联网\"}]}");
            // An earlier test's stand-in may still hold the port for a moment.
            for (int i = 0; i < 100 && Listening(); i++) Thread.Sleep(100);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -http 18720 -socket 18721 -data \"" + Data + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            // The stand-in opens its HTTP port after the push socket: wait for that one, served by this process.
            for (int i = 0; i < 100 && !server.HasExited; i++, Thread.Sleep(100))
            {
                if (Listening())
                {
                    Thread.Sleep(200);
                    if (!server.HasExited)
                    {
                        Start.SignInTests.TakeStartData();
                        return;
                    }
                }
            }
            throw new TimeoutException("server stand-in did not start on 18720");
        }

        private static bool Listening()
        {
            try { using (new TcpClient("127.0.0.1", 18720)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>Signs in as LoginForm_new does (man_login with the DES password) and keeps the token and ids it gives.</summary>
        internal void SignIn(string user, string password)
        {
            WebApi.GetField("isStop", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            var reply = Call("AccountLogin", user, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UtilityHelper.DESEncrypt(password))));
            var me = JObject.Parse(UtilityHelper.DESDecrypst(reply["result"].Value<string>()));
            UserToken.token = me["token"].Value<string>();
            UserToken.UserId = me["uid"].Value<int>();
        }

        /// <summary>A WebApi method by name, with the arguments a form passes.</summary>
        internal JObject Call(string name, params object[] args)
        {
            var method = WebApi.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            return (JObject)method.Invoke(null, args);
        }

        /// <summary>A call the program has no method for (a test's own call, such as admin/pay), signed as WebApi signs.</summary>
        internal static JObject Post(string path, Dictionary<string, string> form) =>
            (JObject)WebApi.GetMethod("WebApiPost", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string), typeof(Dictionary<string, string>), typeof(int) }, null)
                .Invoke(null, new object[] { path, form, 30000 });

        /// <summary>A line typed at the stand-in's console.</summary>
        internal void Console(string line)
        {
            server.StandardInput.WriteLine(line);
            server.StandardInput.Flush();
            Thread.Sleep(500);
        }

        internal JObject State() => JObject.Parse(File.ReadAllText(Path.Combine(Data, "state.json")));

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit(5000);
            Directory.Delete(Data, true);
        }
    }
}
