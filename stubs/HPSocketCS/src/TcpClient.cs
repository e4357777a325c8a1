// Stand-in for the HP-Socket TCP client library (HPSocketCS), which is not served: only the members
// that 007 HP_TcpClient and 011 SocketManage call, doing the real connect/send/receive over
// System.Net.Sockets. A background thread reads the socket and raises OnReceive; OnClose is raised
// once when the connection ends.
using System;
using System.Net.Sockets;
using System.Threading;

namespace HPSocketCS
{
    public enum HandleResult { Ok = 0, Ignore = 1, Error = 2 }

    public enum SocketOperation { Unknown = 0, Accept = 1, Connect = 2, Send = 3, Receive = 4, Close = 5 }

    public enum SocketError { Ok = 0, IllegalState = 1, InvalidParam = 2, SocketCreate = 3, SocketBind = 4, SocketPrepare = 5, SocketListen = 6, CPCreate = 7, WorkerThreadCreate = 8, DetectThreadCreate = 9, SocketAttachToCP = 10, ConnectServer = 11, Network = 12, DataProc = 13, DataSend = 14 }

    public interface IClient
    {
        bool Connect(string address, ushort port, bool async);
        bool Send(byte[] bytes, int size);
        SocketError ErrorCode { get; }
        string ErrorMessage { get; }
    }

    public class TcpClient : IClient
    {
        public delegate HandleResult OnPrepareConnectEventHandler(IClient sender, IntPtr socket);
        public delegate HandleResult OnConnectEventHandler(IClient sender);
        public delegate HandleResult OnSendEventHandler(IClient sender, byte[] bytes);
        public delegate HandleResult OnReceiveEventHandler(IClient sender, byte[] bytes);
        public delegate HandleResult OnCloseEventHandler(IClient sender, SocketOperation enOperation, int errorCode);

        public event OnPrepareConnectEventHandler OnPrepareConnect;
        public event OnConnectEventHandler OnConnect;
        public event OnSendEventHandler OnSend;
        public event OnReceiveEventHandler OnReceive;
        public event OnCloseEventHandler OnClose;

        public uint KeepAliveTime { get; set; }
        public uint KeepAliveInterval { get; set; }
        public SocketError ErrorCode { get; private set; }
        public string ErrorMessage { get; private set; } = string.Empty;

        private System.Net.Sockets.TcpClient tcp;
        private NetworkStream stream;
        private readonly object sendLock = new object();

        public bool Connect(string address, ushort port, bool async)
        {
            try
            {
                Stop();
                tcp = new System.Net.Sockets.TcpClient();
                OnPrepareConnect?.Invoke(this, IntPtr.Zero);
                tcp.Connect(address, port);
                stream = tcp.GetStream();
                ErrorCode = SocketError.Ok;
                ErrorMessage = string.Empty;
                OnConnect?.Invoke(this);
                var connection = tcp;
                new Thread(() => ReceiveLoop(connection)) { IsBackground = true }.Start();
                return true;
            }
            catch (Exception ex)
            {
                ErrorCode = SocketError.ConnectServer;
                ErrorMessage = ex.Message;
                return false;
            }
        }

        private void ReceiveLoop(System.Net.Sockets.TcpClient connection)
        {
            var buffer = new byte[65536];
            SocketOperation operation = SocketOperation.Close;
            int code = 0;
            try
            {
                var s = connection.GetStream();
                int n;
                while ((n = s.Read(buffer, 0, buffer.Length)) > 0)
                {
                    var data = new byte[n];
                    Array.Copy(buffer, data, n);
                    OnReceive?.Invoke(this, data);
                }
            }
            catch (Exception ex)
            {
                operation = SocketOperation.Receive;
                code = (ex.InnerException as System.Net.Sockets.SocketException)?.ErrorCode ?? 0;
                ErrorCode = SocketError.Network;
                ErrorMessage = ex.Message;
            }
            if (connection == tcp)
            {
                OnClose?.Invoke(this, operation, code);
            }
        }

        public bool Send(byte[] bytes, int size)
        {
            try
            {
                lock (sendLock)
                {
                    if (stream == null) return false;
                    stream.Write(bytes, 0, size);
                }
                OnSend?.Invoke(this, bytes);
                return true;
            }
            catch (Exception ex)
            {
                ErrorCode = SocketError.DataSend;
                ErrorMessage = ex.Message;
                return false;
            }
        }

        public void Destroy()
        {
            Stop();
        }

        private void Stop()
        {
            var old = tcp;
            tcp = null;
            stream = null;
            old?.Close();
        }
    }
}
