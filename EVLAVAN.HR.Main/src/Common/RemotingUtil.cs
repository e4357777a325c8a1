/*
 * Sets up the client side of an inter-process remoting link and answers the requests that arrive
 * through it. Start runs StartIpc on a background thread, which registers RemoteObjectClient as a
 * singleton under the CoubhAPI URI and hooks one private handler onto each static ClientAPI event.
 * It then launches the server executable from the base directory when no running instance is
 * found. Each handler forwards its arguments to WebApi or JsCache and passes the result back to
 * whoever raised the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Model;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using Newtonsoft.Json;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.Common
{
    public class RemotingUtil
    {
        /// <summary>
        /// 创建通道
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateChannel()
        {
            try {
                // Singleton mode means all requests to CoubhAPI are served by one shared
                // RemoteObjectClient instance; a registration failure is logged with code 577 and
                // not rethrown.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteObjectClient), "CoubhAPI", WellKnownObjectMode.Singleton);
            }catch(Exception ex){
                WebApi.Log("577："+"IPC通道创建出现异常，错误原因："+ex.ToString());
            }
        }

        /// <summary>
        /// 启动Ipc通道的线程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start()
        {
            System.Threading.Thread start = new System.Threading.Thread(new System.Threading.ThreadStart(StartIpc));
            // As a background thread it does not keep the process alive at exit, and the
            // one-second wait later blocks only this thread, not the caller of Start.
            start.IsBackground = true;
            start.Name = "启动ipc";
            start.Start();
        }

        /// <summary>
        /// 启动ipc,用来调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartIpc(){
            try
            {
                CreateChannel();
                // These events are static, so each run of StartIpc adds one more copy of every
                // handler; calling Start twice would make each event run its handler twice.
                ClientAPI.WriteLogEvent += new ClientAPI.WriteLogEventHandler(ClientAPI_WriteLogEvent);
                ClientAPI.WriteAccountLogEvent += new ClientAPI.WriteAccountLogEventHandler(ClientAPI_WriteAccountLogEvent);
                ClientAPI.GetSTSEvent += new ClientAPI.GetSTSEventHandler(ClientAPI_GetSTSEvent);
                ClientAPI.SendDingEvent += new ClientAPI.SendDingEventHandler(ClientAPI_SendDingEvent);
                ClientAPI.AddFileEvent += new ClientAPI.AddFileEventHandler(ClientAPI_AddFileEvent);
                ClientAPI.GetJsEvent += new ClientAPI.GetJsEventHandler(ClientAPI_GetJsEvent);
                ClientAPI.GetAllJsEvent += new ClientAPI.GetAllJsEventHandler(ClientAPI_GetAllJsEvent);
                ClientAPI.AddThdJobEvent += new ClientAPI.AddThdJobEventHandler(ClientAPI_AddThdJobEvent);

                ClientAPI.SetCompanyEvent += new ClientAPI.SetCompanyEventHandler(ClientAPI_SetCompanyEvent);
                ClientAPI.StartSyncJobEvent += new ClientAPI.StartSyncJobEventHandler(ClientAPI_StartSyncJobEvent);
                //启动ipc服务端
                List<Process> processArray = Process.GetProcessesByName("EVLAVAN.HR.IPCRemotingServer").ToList();
                // The server is launched only when both checks find no instance: by process name
                // and through ProcessHelper.RunningInstance.
                if (processArray.Count == 0 && !ProcessHelper.RunningInstance("EVLAVAN.HR.IPCRemotingServer"))
                {
                    Process p = new Process();
                    string path = System.AppDomain.CurrentDomain.BaseDirectory;
                    // Plain concatenation relies on BaseDirectory ending in a path separator.
                    string exepath = path + @"EVLAVAN.HR.IPCRemotingServer.exe";
                    p.StartInfo.FileName = exepath;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();

                    // Pauses this thread for one second after the launch; the handlers were
                    // already hooked before it.
                    System.Threading.Thread.Sleep(1000);
                }
            }catch(Exception ex){
                WebApi.Log("597：Ipc客户端线程启动异常，错误原因："+ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ClientAPI_StartSyncJobEvent(string account, EAccountType t)
        {
            // Requests job data for the account with the enum's integer value and the fixed
            // arguments 0 and 50, and returns true whatever that call does.
            WebApi.GetThdJob(account, (int)t, 0, 50);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClientAPI_SetCompanyEvent(string company, string account, EAccountType t)
        {
            // The account is Base64-encoded before sending, and the type goes as its integer value
            // in text, e.g. a member with value 3 is sent as "3".
            account = Base64.EncodeBase64(account);
            WebApi.UpdateAccountName(company, account, ((int)t).ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ClientAPI_GetJsEvent(string url, string action, string param = "")
        {
            // Script lookups go through JsCache rather than straight to WebApi; param defaults to
            // an empty string.
            return JsCache.GetFromCache(url, action, param);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ClientAPI_GetAllJsEvent(string url)
        {
            Newtonsoft.Json.Linq.JObject j = WebApi.GetJs(url);
            // The JObject from WebApi.GetJs is returned as its JSON text, since this event hands
            // back a string.
            return j.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClientAPI_WriteAccountLogEvent(CrawlerLog cl)
        {
            // Unpacks the CrawlerLog fields into the separate arguments of WebApi.AccountLog.
            WebApi.AccountLog(cl.account, cl.info, cl.remark, cl.type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClientAPI_WriteLogEvent(string msg)
        {
            WebApi.Log(msg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ClientAPI_GetSTSEvent(int type)
        {
            // Returns the GetSTS result unchanged, so the raiser learns whether fetching
            // credentials for that type succeeded.
            return WebApi.GetSTS(type);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ClientAPI_SendDingEvent(int count,string source)
        {
            return WebApi.SendDing(count,source);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ClientAPI_AddFileEvent(string data)
        {
            return WebApi.Add_file(data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ClientAPI_AddThdJobEvent(string data)
        {
            return WebApi.AddThdJob(data);
        }
    }
}
