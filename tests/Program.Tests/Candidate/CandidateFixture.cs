using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using Newtonsoft.Json.Linq;
using Program.Tests.Email;
using Program.Tests.Store;
using Xunit;

namespace Program.Tests.Candidate
{
    /// <summary>
    /// The server stand-in on the ports of App.config, its data folder seeded with team 7, its member "ann" (with the shipped hr's rights) and three
    /// resumes (1 and 2 with a mailbox of the test mail server, 3 without phone), signed in through the login form;
    /// the program's local store starts empty; the test mail server starts when a test asks for it.
    /// </summary>
    public sealed class CandidateFixture : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "candidate-" + Guid.NewGuid().ToString("N"));
        private readonly Lazy<MailServer> mail = new Lazy<MailServer>(() => new MailServer());
        private readonly StoreFixture store = new StoreFixture();
        private readonly Process server;

        public CandidateFixture()
        {
            Directory.CreateDirectory(Data);
            File.WriteAllText(Path.Combine(Data, "accounts.json"), "{\"teams\":[{\"id\":7,\"name\":\"T7\",\"type\":1,\"uid\":501,\"call_minutes\":30}]," +
                "\"accounts\":[{\"uid\":501,\"username\":\"ann\",\"password\":\"pw-501\",\"nickname\":\"Ann\",\"mobile\":\"13900000000\",\"email\":\"u1@test.local\",\"gid\":7,\"teams\":[7],\"per_list\":[101,102,103,104,105,106,107,110,111,112,113,201,202,203,204,205,206,207,208,209,210,211,212,213,214,215,216,217,218,219,220,222,223,224,225,226,227,228,229,230,232,233]}]}");
            File.WriteAllText(Path.Combine(Data, "state.json"), "{\"ids\":{\"resumes\":3,\"jobtitles\":1,\"departments\":1}," +
                "\"departments\":[{\"id\":1,\"gid\":7,\"uid\":501,\"name\":\"研发部\"}],\"sources\":[{\"id\":1,\"gid\":7,\"uid\":501,\"name\":\"智联招聘\",\"sort\":1}],\"jobtitles\":[{\"id\":1,\"gid\":7,\"uid\":501,\"name\":\"测试工程师\",\"department\":1,\"dateline\":1700000000}]," +
                "\"resumes\":[{\"id\":1,\"gid\":7,\"uid\":501,\"name\":\"张三\",\"mobile\":\"13800000001\",\"email\":\"u2@test.local\",\"education\":\"本科\",\"status\":1,\"job_title_id\":1}," +
                "{\"id\":2,\"gid\":7,\"uid\":501,\"name\":\"李四\",\"mobile\":\"13800000002\",\"email\":\"u3@test.local\",\"status\":1,\"job_title_id\":1}," +
                "{\"id\":3,\"gid\":7,\"uid\":501,\"name\":\"王五\",\"mobile\":\"\",\"email\":\"\",\"status\":1}]}");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -http 18720 -socket 18721 -data \"" + Data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            try
            {
                MailServer.WaitFor(() => { try { using (new TcpClient("127.0.0.1", 18720)) return true; } catch (SocketException) { return false; } });
                Start.SignInTests.TakeStartData();
                using (var form = new LoginForm_new(new string[0]))
                {
                    _ = form.Handle;
                    Field(form, "txtUserName").Text = "ann";
                    Field(form, "txtPwd").Text = "pw-501";
                    var login = new Thread(() => form.GetType().GetMethod("UserLogin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                    login.Start();
                    Pump(() => !login.IsAlive, 60);
                }
                Assert.Equal(7, UserToken.TeamId);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The sending mailbox the mail tests bound (its id, 0 before).</summary>
        public int Outbox;

        /// <summary>The test mail server, started on first use.</summary>
        public MailServer Mail => mail.Value;

        private static Control Field(object o, string name) => (Control)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>A call of the program's WebApi (internal to 011), as its forms make it.</summary>
        public static JObject Api(string name, params object[] args) => (JObject)WebApi(name, args);

        public static object WebApi(string name, params object[] args) =>
            typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR._2haoZP.Common.WebApi").GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(null, args);

        /// <summary>The stand-in's store as it stands.</summary>
        public JObject State() => JObject.Parse(File.ReadAllText(Path.Combine(Data, "state.json")));

        /// <summary>A stored item of a list of the stand-in.</summary>
        public JObject Stored(string list, int id) => (JObject)((JArray)State()[list])?.FirstOrDefault(i => (int)i["id"] == id);

        /// <summary>Pumps the test thread's messages (the forms Invoke onto it) until done.</summary>
        public static void Pump(Func<bool> done, int seconds = 30)
        {
            for (int i = 0; i < seconds * 10 && !done(); i++, Thread.Sleep(100)) Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit(5000);
            Directory.Delete(Data, true);
            if (mail.IsValueCreated)
            {
                // The program keeps bound mailboxes for the process: the one the mail tests bound goes with its server.
                EVLAVAN.HR.BLL.BUserEmail.GetInstance().Delete(Outbox);
                mail.Value.Dispose();
            }
            store.Dispose();
        }
    }

    [CollectionDefinition("candidate")]
    public class CandidateCollection : ICollectionFixture<CandidateFixture>
    {
    }
}
