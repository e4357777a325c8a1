// Stand-in for the crawler engine program EVLAVAN.HR.ParseEngine.exe, which the client's IpcApi
// starts from its exe folder: the engine that signs in to the job sites and collects their resumes
// is not rebuilt. This program serves RemoteObjectServer on the channel IpcApi connects to
// (ipc://EVLAVAN.HR.Crawler/RemoteObjectServer) and ends with the client that started it.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace EVLAVAN.HR.Main.Common
{
    static class Program
    {
        static void Main()
        {
            try
            {
                ChannelServices.RegisterChannel(new IpcChannel("EVLAVAN.HR.Crawler"), false);
            }
            catch (Exception)
            {
                // Another engine already serves the channel.
                return;
            }
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteObjectServer), "RemoteObjectServer", WellKnownObjectMode.Singleton);
            StarterWatch.WaitForStarter();
        }
    }
}
