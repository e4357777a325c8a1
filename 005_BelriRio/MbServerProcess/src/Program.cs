using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Windows.Forms;

namespace BelriRio.IPC
{
    /// <summary>
    /// 浏览器服务进程（MbServerProcess.exe）：由MbServerAPI启动，参数为群组名；
    /// 提供RemoteMbServer，浏览器（IPCMbBrowser）运行在本进程的UI线程上，事件经RemoteMbClient回调客户端
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            mbPInvoke.mainThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MiniBlinkInit.GetInstance().GetSynchronizationContext();
            // 回调客户端（ipc://<客户端端口>/RemoteMbClient）
            ChannelServices.RegisterChannel(new IpcClientChannel(new Hashtable { { "name", "MbClientChannel" } }, new BinaryClientFormatterSinkProvider()), false);
            MiniBlinkInit.GetInstance().CreateRemoteMbServer(args.Length > 0 ? args[0] : string.Empty);
            Application.Run();
        }
    }
}
