// Stand-in for the client's launcher EVLAVAN.HR.Start.exe, which is not in the repo. The client starts it
// to restart itself: MainForm.ChangeTeam with "<team id> <token>" (ProcessConfig.HrManage, beside the exe),
// FrmSystemRepair with no arguments (from the install root, one level above). It ends the running client
// and starts EVLAVAN.HR.Main.exe again; a team and token go where LoginForm_new reads them (arguments 3
// and 4), so that the new copy signs in to that team with that session.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Start
{
    internal static class Program
    {
        private const string Client = "EVLAVAN.HR.Main.exe";

        private static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string exe = File.Exists(Path.Combine(dir, Client)) ? Path.Combine(dir, Client)
                : Directory.GetFiles(dir, Client, SearchOption.AllDirectories).FirstOrDefault();
            if (exe == null)
            {
                Console.Error.WriteLine("not found: " + Client);
                return 1;
            }
            foreach (Process client in Clients())
            {
                try
                {
                    client.Kill();
                    client.WaitForExit(10000);
                }
                catch (InvalidOperationException)
                {
                    // already ended
                }
            }
            string arguments = args.Length >= 2 ? string.Format("\"\" \"\" \"{0}\" \"{1}\"", args[0], args[1]) : "";
            Process.Start(new ProcessStartInfo(exe, arguments) { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(exe) });
            return 0;
        }

        /// <summary>Running copies of the client: Mono names their process "mono", so they are found by the program in the command line.</summary>
        private static Process[] Clients()
        {
            return Process.GetProcesses().Where(p => CommandLine(p.Id).Any(a => Path.GetFileName(a) == Client)).ToArray();
        }

        private static string[] CommandLine(int pid)
        {
            try
            {
                return File.ReadAllText("/proc/" + pid + "/cmdline").Split('\0');
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return new string[0];
            }
        }
    }
}
