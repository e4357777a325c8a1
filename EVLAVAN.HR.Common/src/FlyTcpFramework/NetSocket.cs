using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using System.Xml;
using System.IO;

namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    public class NetSocket
    {
        static string ip = "tcp-server.example";
        static int port = 4236;
        static Socket socket;

        /// <summary>
        /// 连接socket
        /// </summary>
        public static void ConnectSocket()
        {
            try
            {
                //创建Socket实例
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                //使用Connect函数进行与主机的连接
                socket.Connect(ip, port);
            }
            catch (SocketException soex)
            {
                throw new SocketException(soex.ErrorCode);
            }
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="info">需要发送的xml</param>
        /// <returns></returns>
        public static byte[] SendAndReceive(string info)
        {
            //将info解析成byte[]，利用Send方法发送信息
            byte[] msg = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(info);
            int returnBytes = socket.Send(msg, msg.Length, SocketFlags.None);

            //利用Receive方法以byte[]形式接收大小为1024个字节的数据
            byte[] bytes = new byte[1024];
            string receiveXml = "";
            int intReceiveLength = 0;
            intReceiveLength = socket.Receive(bytes, bytes.Length, SocketFlags.None);
            receiveXml += System.Text.Encoding.GetEncoding("UTF-8").GetString(bytes, 0, intReceiveLength);
            receiveXml = receiveXml.Replace("\x0", "");
            byte[] by_receiveXml = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(receiveXml);

            return by_receiveXml;
        }

        /// <summary>
        /// 获取应用市场加密消息
        /// </summary>
        /// <param name="xmlInfo"></param>
        /// <returns></returns>
        public static NameValueCollection getApplyPolicy(string xmlInfo)
        {
            byte[] by_receiveXml = SendAndReceive(xmlInfo);
            string[] ipAndPortOption = new string[] { "picture_servers/picture_server", "update_servers/update_server" };

            return Resolves(by_receiveXml, ipAndPortOption);
        }

        /// <summary>
        /// 解析xml
        /// </summary>
        /// <param name="by_receiveXml"></param>
        /// <param name="xPaths"></param>
        /// <returns></returns>
        public static NameValueCollection Resolves(byte[] by_receiveXml, params string[] xPaths)
        {
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(System.Text.Encoding.Default.GetString(by_receiveXml));
            NameValueCollection collect = new NameValueCollection();

            foreach (string xPath in xPaths)
            {
                var selectNodes = xml.SelectSingleNode(xPath).ChildNodes;
                foreach (XmlNode chileNode in selectNodes)
                {
                    if (chileNode.ChildNodes.Count > 1)
                    {
                        var childrenChildNodes = chileNode.ChildNodes;
                        string innerTextAndCombine = "";
                        foreach (XmlNode childrenChildNode in childrenChildNodes)
                        {
                            innerTextAndCombine = innerTextAndCombine + "=" + childrenChildNode.InnerText;
                        }
                        if (innerTextAndCombine.Trim() != "") innerTextAndCombine = innerTextAndCombine.Remove(0, 1);
                        collect.Add(chileNode.Name, innerTextAndCombine);
                    }
                    else
                    {
                        collect.Add(chileNode.Name, chileNode.InnerText);
                    }
                }
            }

            return collect;
        }
    }
}
