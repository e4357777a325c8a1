// Part of the crawler engine stand-in (see RemoteObjectServer.cs): its programs end with the client
// that started them.
using System.IO;
using System.Threading;

namespace EVLAVAN.HR.Main.Common
{
    public static class StarterWatch
    {
        /// <summary>Returns once the process that started this one has ended (read from /proc; without it, never).</summary>
        public static void WaitForStarter()
        {
            if (!File.Exists("/proc/self/stat"))
            {
                Thread.Sleep(Timeout.Infinite);
            }
            string starter = "/proc/" + File.ReadAllText("/proc/self/stat").Split(')')[1].Split(' ')[2];
            while (Directory.Exists(starter))
            {
                Thread.Sleep(1000);
            }
        }
    }
}
