// Part of the server stand-in (see Program.cs): the push socket. The client (007 HP_TcpClient, 011
// SocketManage) sends DES-encrypted JSON lines ending "\r\n" and a plain keep-alive text; the server
// answers in the frames 007 MarshalEndian.GetDcAppMess reads: int32 262063548, uint32 body size,
// uint32 isEncod (1 = body is DES text), body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EVLAVAN.HR.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal class PushServer
    {
        private const string KeepAlive = "Foooooooooooooooo!";

        internal class Client
        {
            internal NetworkStream Stream;
            internal JObject Session;
        }

        private readonly Api api;
        private readonly TcpListener listener;
        private readonly List<Client> clients = new List<Client>();

        internal PushServer(Api api, int port)
        {
            this.api = api;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        internal void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var tcp = listener.AcceptTcpClient();
                    var client = new Client { Stream = tcp.GetStream() };
                    lock (clients) clients.Add(client);
                    new Thread(() => Read(tcp, client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Read(TcpClient tcp, Client client)
        {
            var text = new StringBuilder();
            var buffer = new byte[65536];
            try
            {
                int n;
                while ((n = client.Stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Base64 lines and the keep-alive are ASCII, so bytes can be decoded piecewise.
                    text.Append(Encoding.ASCII.GetString(buffer, 0, n)).Replace(KeepAlive, "");
                    string all = text.ToString();
                    int end;
                    while ((end = all.IndexOf("\r\n", StringComparison.Ordinal)) >= 0)
                    {
                        Handle(client, all.Substring(0, end));
                        all = all.Substring(end + 2);
                    }
                    text.Clear().Append(all);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
            }
            lock (clients) clients.Remove(client);
            tcp.Close();
        }

        private void Handle(Client client, string line)
        {
            string json = UtilityHelper.DESDecrypst(line);
            if (json.Length == 0)
            {
                return;
            }
            try
            {
                var msg = JObject.Parse(json);
                string action = (string)msg["action"];
                if (action == "login")
                {
                    client.Session = api.SocketLogin((string)msg["token"]);
                    Send(client, new JObject { ["action"] = "login", ["isok"] = client.Session != null, ["message"] = client.Session != null ? "3" : "1" });
                }
                else if (client.Session != null)
                {
                    // "Api" carries a WebApi.SendSocket call; WebApi.Log sends action "Api/error/log".
                    var reply = api.Socket(action == "Api" ? (string)msg["name"] : action, (string)msg["param"], client.Session);
                    if (reply != null)
                    {
                        Send(client, reply);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("socket: {0} ({1})", ex.Message, json);
            }
        }

        internal bool Send(Client client, JObject message)
        {
            byte[] body = Encoding.UTF8.GetBytes(UtilityHelper.DESEncrypt(message.ToString(Formatting.None)));
            var frame = new MemoryStream();
            using (var writer = new BinaryWriter(frame))
            {
                writer.Write(262063548);
                writer.Write((uint)body.Length);
                writer.Write((uint)1);
                writer.Write(body);
            }
            byte[] bytes = frame.ToArray();
            try
            {
                lock (client) client.Stream.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                return false;
            }
        }

        /// <summary>Sends to every signed-in client that matches; returns how many got it.</summary>
        internal int Broadcast(JObject message, Func<JObject, bool> match)
        {
            List<Client> targets;
            lock (clients) targets = clients.Where(c => c.Session != null && match(c.Session)).ToList();
            return targets.Count(c => Send(c, message));
        }
    }
}
