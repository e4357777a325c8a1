// Stand-in for the recruiting client's cloud service (see README, "Stand-ins"): a console program on
// 127.0.0.1 that answers the HTTP API calls of the start path and of the main window's first load,
// the push socket (HP-Socket framing, DES text), the file storage that STS credentials open, the
// version server with its packages, and sign-in for the accounts in its own accounts file. What the
// client sends is kept in the data folder (state.json, files/, client.log) and listed back.
// Usage: Server.exe [-http 8710] [-socket 8711] [-data <folder>]
// Console commands: "notice <subject>" pushes a system notice, "push <json>" pushes raw JSON, "quit".
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace Server
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Settings are read before any HttpListener exists: under Mono AppSettings came back null after one was created.
            int httpPort = int.Parse(Arg(args, "http") ?? ConfigurationManager.AppSettings["httpPort"] ?? "8710");
            int socketPort = int.Parse(Arg(args, "socket") ?? ConfigurationManager.AppSettings["socketPort"] ?? "8711");
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Arg(args, "data") ?? ConfigurationManager.AppSettings["dataFolder"] ?? "data");

            var store = new Store(Path.GetFullPath(data));
            var api = new Api(store, socketPort);
            var push = new PushServer(api, socketPort);
            api.Push = push;
            api.HttpPort = httpPort;
            push.Start();
            new HttpServer(api, httpPort).Start();
            Console.WriteLine("Server: http://127.0.0.1:{0}/  socket 127.0.0.1:{1}  data {2}", httpPort, socketPort, store.Folder);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "quit")
                {
                    return 0;
                }
                if (line.StartsWith("notice "))
                {
                    Console.WriteLine("notice pushed to {0} client(s)", api.Notice(line.Substring(7).Trim(), ""));
                }
                else if (api.Command(line))
                {
                }
                else if (line.StartsWith("push "))
                {
                    Console.WriteLine("pushed to {0} client(s)", push.Broadcast(Newtonsoft.Json.Linq.JObject.Parse(line.Substring(5)), c => true));
                }
            }
            // No console (started in the background): serve until killed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static string Arg(string[] args, string name)
        {
            int i = Array.IndexOf(args, "-" + name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }
    }
}
