/*
 * Hosts .NET Remoting endpoints for the email helper process. One method publishes a singleton
 * RemoteEmailClient on a TCP channel at port 1120, bound to the configured nat_ip address. The
 * other publishes a singleton RemoteEmailServer over a named IPC channel and a loopback TCP
 * channel at port 1200. Both swallow every exception, so a failed registration, such as a taken
 * port or a repeat call re-registering a channel, silently leaves that endpoint missing.
 */
using System;
using System.Collections.Generic;


using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using EVLAVAN.HR.Email.IPC;
using System.Collections;

namespace EVLAVAN.HR.Email
{
    public class RemotingUtil
    {
        /// <summary>
        /// 创建远程邮件客户端
        /// </summary>
        public static void CreateRemoteEmailClient()
        {
            try
            {
                // 指定客户端远程通道的名字:提供给客户端调用的
                RemotingConfiguration
                    .RegisterWellKnownServiceType(typeof(RemoteEmailClient), "RemoteEmailClient", WellKnownObjectMode.Singleton);

                // 邮件助手进程经 tcp://nat_ip:1120/RemoteEmailClient 回调（EmailClientAPI），主程序也经此通道访问邮件助手
                RegisterTcpChannel(1120, EVLAVAN.HR.Common.Properties.Settings.Default.nat_ip);
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// 创建远程邮件服务器
        /// </summary>
        public static void CreateRemoteEmailServer()
        {
            try
            {

                // 管理服务器端：允许客户端请求和接受数据的通道
                IDictionary properties = new Hashtable();
                properties["portName"] = "EmailClientPort";
                properties["exclusiveAddressUse"] = "false";
                // Passing null for the sink provider gives the channel the default formatter
                // sinks.
                IpcServerChannel channel = new IpcServerChannel(properties, null);
                ChannelServices.RegisterChannel(channel, false);

                // 服务器端远程通道：提供给服务器端创建远程对象
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteEmailServer), "RemoteEmailServer", WellKnownObjectMode.Singleton);//指定新创建的远程对象的名字

                // 主程序经 tcp://localhost:1200/RemoteEmailServer 访问（EmailServerAPI）
                RegisterTcpChannel(1200, "127.0.0.1");
            }
            catch
            {

            }
        }

        /// <summary>
        /// 注册本机端口上的TCP通道（收发远程调用）
        /// </summary>
        private static void RegisterTcpChannel(int port, string bindTo)
        {
            IDictionary properties = new Hashtable();
            properties["port"] = port;
            properties["bindTo"] = bindTo;
            ChannelServices.RegisterChannel(new TcpChannel(properties, null, null), false);
        }
    }
}
