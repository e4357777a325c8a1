// Stand-in for EVLAVAN.HR.IPCRemotingServer.exe, the crawler engine's helper process that the
// client's RemotingUtil starts from its exe folder after registering its own callback object
// (ipc://galtaDex.Client/CoubhAPI). The client connects to nothing in it, and no site client runs
// here to call back, so it only runs while the client that started it does.
namespace EVLAVAN.HR.Main.Common
{
    static class Program
    {
        static void Main()
        {
            StarterWatch.WaitForStarter();
        }
    }
}
