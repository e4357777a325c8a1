using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// 邮件助手进程 EASHelper.exe（主程序经 EmailServerAPI 启动它）：
    /// 提供 RemoteEmailServer（tcp://localhost:1200/RemoteEmailServer）并运行邮件接收线程
    /// </summary>
    static class Program
    {
        static void Main()
        {
            RemotingUtil.CreateRemoteEmailServer();
            // 端口已被另一个邮件助手占用时退出（Mono 下 EmailServerAPI 按进程名找不到已运行的助手）
            if (!ChannelServices.RegisteredChannels.OfType<TcpChannel>().Any())
            {
                return;
            }
            EmailReceive.GetInstance();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
