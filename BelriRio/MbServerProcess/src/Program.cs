using System;
using System.Collections;
using System.IO;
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
            // The host kills this process from its ApplicationExit handler, which Mono does not reach before
            // the host's exit kills itself: under Mono (/proc) this process ends when the host that started it has,
            // that is when it is handed to another parent (an ended host that nobody reaps keeps its /proc entry,
            // and a host left running keeps the channel's name, so the next program's host could not listen).
            if (File.Exists("/proc/self/stat"))
            {
                Func<string> host = () => File.ReadAllText("/proc/self/stat").Split(')')[1].Split(' ')[2];
                string started = host();
                new Thread(() => { while (host() == started) Thread.Sleep(1000); Environment.Exit(0); }) { IsBackground = true }.Start();
            }
            Application.Run();
        }
    }
}
