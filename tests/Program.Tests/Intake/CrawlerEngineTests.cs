using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using EVLAVAN.HR.Main.Common;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// The crawler engine the client starts: IpcApi launches EVLAVAN.HR.ParseEngine.exe from the exe
    /// folder once folders are synchronised, and its commands reach the engine over IPC.
    /// </summary>
    public class CrawlerEngineTests
    {
        [Fact]
        public void CommandsStartTheEngineAndItsAnswersReachTheClient()
        {
            // The program registers its IPC channel at sign-in (LoginForm_new); the client side is enough here.
            if (!ChannelServices.RegisteredChannels.Any(c => c is IpcChannel || c is IpcClientChannel))
                ChannelServices.RegisterChannel(new IpcClientChannel(), false);
            // The local stores are opened before BaseDirectory changes (their folder is computed from it once).
            var instance = typeof(FolderManage).GetField("uniqueInstance", BindingFlags.NonPublic | BindingFlags.Static);
            bool existed = instance.GetValue(null) != null;
            var folders = FolderManage.GetInstance();
            // IpcApi starts BaseDirectory + the exe's name: the program's BaseDirectory ends with '/', xunit's
            // under Mono does not.
            var setup = (System.AppDomainSetup)typeof(System.AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(System.AppDomain.CurrentDomain);
            string appBase = setup.ApplicationBase;
            setup.ApplicationBase = appBase.TrimEnd('/') + "/";
            var synchronised = typeof(FolderManage).GetField("_isSynchronDataAll", BindingFlags.NonPublic | BindingFlags.Instance);
            object wasSynchronised = synchronised.GetValue(folders);
            synchronised.SetValue(folders, true);

            try
            {
                // An unreachable engine reads as "not stopped" (false); the engine's own flag says stopped.
                // The engine serves its object a moment after its start (the client waits 2 s, a busy machine longer).
                var watch = System.Diagnostics.Stopwatch.StartNew();
                bool stopped;
                while (!(stopped = IpcApi.GetIsStop_Z()) && watch.ElapsedMilliseconds < 15000)
                    System.Threading.Thread.Sleep(200);
                Assert.True(stopped);
                IpcApi.StopZ("test");
                Assert.True(IpcApi.GetIsStop_51());
                Assert.True(EVLAVAN.HR.Common.ProcessHelper.RunningInstance("EVLAVAN.HR.ParseEngine.exe"));
                // A command the engine does not carry out gives the caller's failure value.
                Assert.Equal(2, IpcApi.SingleLogin_Z(new EVLAVAN.HR.Model.UserInfo { UserName = "z@test" }));
            }
            finally
            {
                setup.ApplicationBase = appBase;
                synchronised.SetValue(folders, wasSynchronised);
                // The folder manager is made for the signed-in user: a later test's sign-in makes its own.
                if (!existed) instance.SetValue(null, null);
            }
        }
    }
}
