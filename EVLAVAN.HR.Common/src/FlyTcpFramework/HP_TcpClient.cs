using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;


namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    /// <summary>
    /// 支持短连接和长连接协议通信的客户端类。
    /// 调用send发送数据前都需要调用Connect。
    /// </summary>
    public class HP_TcpClient
    {
        #region 常量
        /// <summary>
        /// 默认缓存大小，单位为字节，值为8388608，即8MB
        /// </summary>
        public const int DefaultBufferSize = 8388608;
        #endregion

        #region 成员变量
        private bool _isConnected;

        private Coder _coder;//编码解码对象

        private static Object lockObj_IsConnectSuccess = new object();

        public event HP_NetEvent ConnectedServer;// 连接到服务器 //连接成功事件
        public event HP_NetEvent ReceivedDatagram;// 收到数据报
        public event HP_NetEvent DisConnectedServer; // 与服务器断开连接
        public event HP_NetEvent ReConnectedServer; //主从（信任服务器（主）,连接断开后，重新连接受信任的服务器（从））模式 与服务器重新连接


        #endregion


        #region 属性
        /// <summary>
        /// 当前使用的与服务器连接的SOCKET对象
        /// </summary>
        public HPSocketCS.TcpClient ClientSession
        {
            get { return client; }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="coder">编码解码对象</param>
        public HP_TcpClient(Coder coder)
        {
            client = new HPSocketCS.TcpClient();
            mersha = new MarshalEndian();

            _coder = coder;
            client.OnPrepareConnect += OnPrepareConnect;
            client.OnConnect += OnConnect;
            client.OnSend += OnSend;
            client.OnReceive += OnReceive;
            client.OnClose += OnClose;
            client.KeepAliveTime = 0;
            client.KeepAliveInterval = 0;

            threadKeepAlive = new Thread(KeepAlive);
            threadKeepAlive.IsBackground = true;
            threadKeepAlive.Name = "FlyPan.Hslocdl.vns";
            threadKeepAlive.Priority = ThreadPriority.Lowest;
            threadKeepAlive.Start();
        }

        /// <summary>
        /// 心跳线程，连接时定时向服务器发送数据
        /// </summary>
        private void KeepAlive()
        {
            while (!_isStop)
            {
                for (int i = 0; i < 100; ++i)
                {
                    if (_isStop)
                    {
                        return;
                    }
                    Thread.Sleep(200);
                }
                if (_isConnected)
                {
                    SendText("Foooooooooooooooo!");//向服务器发送数据
                }
            }
        }

        /// <summary>
        /// 连接服务端
        /// </summary>
        /// <param name="ip">服务端ip</param>
        /// <param name="port">服务端端口</param>
        public virtual bool Connect(string ip, int port)
        {
            try
            {
                if (_isStop)
                {
                    return false;
                }
                if (client.Connect(ip, (ushort)port, false))
                {
                    Config.Log(string.Format("连接HPall服务端{0}:{1}成功!", ip, port));
                    return true;
                }
                else
                {
                    _isConnected = false;
                    Config.Log(string.Format("连接服务端失败! {0}(错误代码：{1})", client.ErrorMessage, client.ErrorCode));
                }
                return false;
            }
            catch (Exception)
            {
                _isConnected = false;
                return false;
            }
        }

        /// <summary>
        /// 连接预处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="socket"></param>
        /// <returns></returns>
        private HPSocketCS.HandleResult OnPrepareConnect(HPSocketCS.IClient sender, IntPtr socket)
        {
            return HPSocketCS.HandleResult.Ok;
        }

        /// <summary>
        /// 连接成功时触发
        /// </summary>
        /// <param name="sender"></param>
        private HPSocketCS.HandleResult OnConnect(HPSocketCS.IClient sender)
        {
            _isConnected = true;
            ConnectedServer?.Invoke(this, new HP_NetEventArgs((HPSocketCS.TcpClient)sender));
            return HPSocketCS.HandleResult.Ok;
        }

        /// <summary>
        /// 发送数据时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="bytes"></param>
        private HPSocketCS.HandleResult OnSend(HPSocketCS.IClient sender, byte[] bytes)
        {
            return HPSocketCS.HandleResult.Ok;
        }

        /// <summary>
        /// 接收数据时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private HPSocketCS.HandleResult OnReceive(HPSocketCS.IClient sender, byte[] bytes)
        {
            List<TSocketMessage> msgs = mersha.GetDcAppMess(bytes, bytes.Length);

            HP_NetEventArgs e ;
            foreach (var msg in msgs)
            {
                e = new HP_NetEventArgs((HPSocketCS.TcpClient)sender);

                string datagram = string.Empty;
                if (msg.isEncod == 1)
                {
                    datagram = _coder.GetEncodingString(msg.MsgBuffer, 0, msg.MsgBuffer.Length);
                    e.Datagram = UtilityHelper.DESDecrypst(datagram);
                }
                else
                {
                    datagram = _coder.GetEncodingString(msg.MsgBuffer, 0, msg.MsgBuffer.Length);
                    e.Datagram = datagram;
                }

                ReceivedDatagram?.Invoke(this, e);
            }
            
            return HPSocketCS.HandleResult.Ok;
        }
        /// <summary>
        /// 连接断开时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="enOperation"></param>
        /// <param name="errorCode"></param>
        private HPSocketCS.HandleResult OnClose(HPSocketCS.IClient sender, HPSocketCS.SocketOperation enOperation, int errorCode)
        {
            HP_TcpClient cli = this;
            cli._isConnected = false;
            DisConnectedServer?.Invoke(this, new HP_NetEventArgs((HPSocketCS.TcpClient)sender));
            return HPSocketCS.HandleResult.Ok;
        }

        /// <summary>
        /// 关闭客户端
        /// </summary>
        public void Close()
        {
            _isStop = true;
            client.Destroy();
        }

        /// <summary>
        /// 发送文本
        /// </summary>
        /// <param name="datagram">数据文本</param>
        /// <returns></returns>
        public bool SendText(string datagram)
        {
            if (datagram.Length == 0)
                return false;

            if (!_isConnected)
            {
                ReConnectedServer?.Invoke(this, null);
            }

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(datagram);
            return client.Send(bytes, bytes.Length);
        }

        private bool _isStop = false;
        private HPSocketCS.TcpClient client;
        private System.Threading.Thread threadKeepAlive;
        private MarshalEndian mersha;//套接字消息拆解类
    }

    /// <summary>
    /// 网络触发事件参数类
    /// </summary>
    public class HP_NetEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="client">客户端连接对象</param>
        public HP_NetEventArgs(HPSocketCS.TcpClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException();
            }
            _client = client;
        }

        private HPSocketCS.TcpClient _client;
        /// <summary>
        /// 客户端连接对象
        /// </summary>
        public HPSocketCS.TcpClient Client { get { return _client; } }

        private string _datagram;
        /// <summary>
        /// 数据报文
        /// </summary>
        public string Datagram
        {
            get { return _datagram; }
            set { _datagram = value; }
        }
    }
}
