using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.FlyTcpFramework;
using Xunit;

namespace Program.Tests.Foundation
{
    public class PushSocketTests
    {
        private static byte[] Frame(string body, uint isEncod)
        {
            byte[] data = Encoding.UTF8.GetBytes(body);
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(262063548);
            w.Write((uint)data.Length);
            w.Write(isEncod);
            w.Write(data);
            return ms.ToArray();
        }

        [Fact]
        public void ClientSendsLinesAndDecryptsFramedPushes()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var client = new HP_TcpClient(new Coder(Coder.EncodingMothord.utf8));
            try
            {
                var received = new System.Collections.Concurrent.BlockingCollection<string>();
                client.ReceivedDatagram += (s, e) => received.Add(e.Datagram);
                Assert.True(client.Connect("127.0.0.1", port));
                using (var server = listener.AcceptTcpClient())
                {
                    var stream = server.GetStream();
                    Assert.True(client.SendText(UtilityHelper.DESEncrypt("{\"action\":\"login\"}") + "\r\n"));
                    string line = new StreamReader(stream, Encoding.UTF8).ReadLine();
                    Assert.Equal("{\"action\":\"login\"}", UtilityHelper.DESDecrypst(line));

                    byte[] push = Frame(UtilityHelper.DESEncrypt("{\"action\":\"login\",\"isok\":true,\"message\":\"3\"}"), 1);
                    byte[] plain = Frame("plain text", 0);
                    stream.Write(push, 0, 20);
                    stream.Flush();
                    Thread.Sleep(100);
                    stream.Write(push, 20, push.Length - 20);
                    stream.Write(plain, 0, plain.Length);

                    string first, second;
                    Assert.True(received.TryTake(out first, 5000));
                    Assert.True(received.TryTake(out second, 5000));
                    Assert.Equal("{\"action\":\"login\",\"isok\":true,\"message\":\"3\"}", first);
                    Assert.Equal("plain text", second);
                }
            }
            finally
            {
                client.Close();
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectToAClosedPortFails()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var client = new HP_TcpClient(new Coder(Coder.EncodingMothord.utf8));
            Assert.False(client.Connect("127.0.0.1", port));
            Assert.False(client.IsConnected);
            client.Close();
        }
    }
}
