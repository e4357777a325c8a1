/*
 * Keeps notice counts current in two ways. A background thread periodically calls
 * WebApi.GetNoticeNum, and a handler on the SocketManage singleton parses pushed JSON and raises
 * GetNoticeNum with the counts. The thread waits about 15 seconds before its first request and
 * about a minute between requests, skipping a round while NetWork.IsNetWork is false.
 */
using System;
using System.ComponentModel;
using System.Linq;
using EVLAVAN.HR.Main.Common;
using System.Threading;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 通知线程
    /// </summary>
    public class MessageNotifi
    {
        public Thread threadMsg; //线程
        public bool IsStop; //是否停止
        /// <summary>
        /// Shortens only the first wait after the initial pause. It is cleared once and never set
        /// again, so a later Start on the same instance waits 10 plus 60 seconds.
        /// </summary>
        private bool isFirstReq;

        /// <summary>
        /// 用于更新新通知
        /// </summary>
        /// <param name="count"></param>
        public delegate void GetNoticeNumEventHandler(object sender, int count, int alternativeCount, string data);

        /// <summary>
        /// 同步完简历之后
        /// </summary>
        [Description("同步完简历之后")]
        public event GetNoticeNumEventHandler GetNoticeNum;


        /// <summary>
        /// 构造函数
        /// </summary>
        public MessageNotifi()
        {
            threadMsg = null;
            IsStop = true;
            isFirstReq = true;
            try
            {
                SocketManage socketManage = SocketManage.GetInstance();
                // Each instance adds its own handler to the singleton. If subscribing fails the
                // error is logged, and polling still works.
                socketManage.GetNoticeNum += new SocketManage.GetNoticeNumEventHandler(socketManage_GetNoticeNum);
            }
            catch (Exception ex)
            {
                WebApi.Log("MessageNotifi" + ex.ToString());
            }
        }

        /// <summary>
        /// 开启线程获取更新
        /// </summary>
        public void Start()
        {
            IsStop = false;
            // Each call creates a new background thread, which does not keep the process alive at
            // exit.
            threadMsg = new Thread(GetMessageCount);
            threadMsg.IsBackground = true;
            threadMsg.Name = "GetMessageCount";
            threadMsg.Start();
        }

        /// <summary>
        /// 刷新客户端被选人数
        /// </summary>
        public void UpdateBeiXuanNum()
        {
            // Requests the counts at once on the calling thread, outside the timed loop.
            WebApi.GetNoticeNum();
        }

        /// <summary>
        /// 停止线程获取新数
        /// </summary>
        public void Stop()
        {
            // Only sets the flag. The thread notices it after its current one-second sleep, or
            // once a WebApi request in progress returns.
            IsStop = true;
        }

        /// <summary>
        /// 获取通知数量
        /// </summary>
        private void GetMessageCount()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(1000);
                    if (IsStop)
                    {
                        return;
                    }
                }
                while (!IsStop)
                {
                    for (int i = 0; i < 60; i++)
                    {
                        Thread.Sleep(1000);
                        if (IsStop)
                        {
                            return;
                        }
                        // On the first round the loop breaks at i == 4, after five sleeps, so the
                        // first request comes about 15 seconds after Start.
                        if (isFirstReq)
                        {
                            if (i == 4)
                            {
                                isFirstReq = false;
                                break;
                            }
                        }
                    }
                    //判断是否有网络
                    if (!NetWork.IsNetWork)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    WebApi.GetNoticeNum();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("通知线程" + ex.ToString());
            }
        }

        /// <summary>
        /// 响应socket服务器推送下来的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        void socketManage_GetNoticeNum(object sender, string data)
        {
            try
            {
                // Pushed data is used only when it parses as JSON with a non-empty info and
                // success true. Anything else returns silently, and exceptions are logged with the
                // raw data.
                if (string.IsNullOrEmpty(data))
                {
                    return;
                }
                JObject jObjInfo = JObject.Parse(data);
                if (jObjInfo == null || jObjInfo["info"].Count() <= 0)
                {
                    return;
                }
                if (jObjInfo["success"] == null || !(bool)jObjInfo["success"])
                {
                    return;
                }
                JToken infoObj = jObjInfo["info"];
                if (infoObj == null)
                {
                    return;
                }
                //当团队可选择、被选择数发生改变后，SocketServer会推送新的数据给所有在该团队登录的客户端
                int count = 0;
                if (infoObj["hrNewItems"] != null)
                {
                    // A missing or unparsable field leaves its count at 0: info
                    // {"hrNewItems":3,"alternativeCount":"x"} raises GetNoticeNum with 3, 0 and
                    // empty content.
                    int.TryParse(infoObj["hrNewItems"].ToString(), out count);
                }
                int alternativeCount = 0;
                if (infoObj["alternativeCount"] != null)
                {
                    int.TryParse(infoObj["alternativeCount"].ToString(), out alternativeCount);
                }
                string content = infoObj["content"] != null ? infoObj["content"].ToString() : "";
                if (GetNoticeNum != null)
                {
                    // Handlers run synchronously on the thread that raised SocketManage's event.
                    GetNoticeNum(sender, count, alternativeCount, content);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("messageNotifi 获取socket服务推送过来的数据报错,错误信息：" + ex.ToString() + "\t\n 推送过来的数据：" + data);
            }
        }
    }
}
