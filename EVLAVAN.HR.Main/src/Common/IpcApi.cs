/*
 * Drives a separate parse-engine process from the main application over .NET Remoting. Each
 * outbound call wraps a method name and a parameter string in a JsonData envelope, serializes it,
 * signs the text with Config.GetSn and the app key, and passes both to the shared
 * RemoteObjectServer proxy's SendTask; the JSON reply is read as an IpcResult. Most public entry
 * points first call StartApplication, which launches the engine when no instance is running and
 * replays identity and per-account start commands, and then call Connect, which rebuilds the proxy
 * only if it is null. The calls fall into parallel families for the login, start, upload,
 * stop-query and stop operations, told apart by a W, Z, T or P suffix. Public methods wrap their
 * work in try/catch and fall back to false, 2 or a zero-filled array instead of throwing.
 */
#pragma warning disable 1591

namespace EVLAVAN.HR.Main.Common
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.Remoting;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Common.Modl;
    using EVLAVAN.HR.Main.Threads;
    using EVLAVAN.HR.Model;

    
    /// <summary>
    /// Static facade: the public constructor keeps no state, and all work goes through static
    /// members that share one proxy.
    /// </summary>
    public class IpcApi
    {
        
        private static Socket ClientSocket;
        
        /// <summary>
        /// Proxy to the engine's remoted object at the StaticInfo.ipcApi URL, created when the type
        /// initializes. In .NET Remoting, Activator.GetObject only builds a proxy and does not
        /// contact the server, so an engine that is not running shows up as an exception on the
        /// first remote call, not here.
        /// </summary>
        private static RemoteObjectServer obj = (RemoteObjectServer)Activator.GetObject(typeof(RemoteObjectServer), StaticInfo.ipcApi);

        
        public IpcApi()
        {
        }

        /// <summary>
        /// Recreates the proxy only when the field is null. A non-null proxy pointing at a stopped
        /// engine is kept, so later calls depend on StartApplication having an engine listening at
        /// the same URL.
        /// </summary>
        private static void Connect()
        {
            if (obj == null)
            {
                obj = (RemoteObjectServer)Activator.GetObject(typeof(RemoteObjectServer), StaticInfo.ipcApi);
            }
        }
                
        /// <summary>
        /// Shared send path: serialize the envelope, compute the signature over that exact text,
        /// call SendTask and return the reply's result flag. The signature and the sent message
        /// must be the same string, so msg must not be rebuilt between the two steps. Any
        /// exception, including one caused by a null or unparsable reply, yields false.
        /// </summary>
        private static bool SendMessage(JsonData jsonData)
        {
            try
            {               
                string msg = JsonHelper.SerializeObject(jsonData);
                
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (ipcResult.result)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Ensures the engine is running. Only when it had to launch the engine does it re-seed the
        /// engine with state. Because most public methods call it first, the usual path just runs
        /// the process checks and returns.
        /// </summary>
        public static void StartApplication()
        {
            try
            {
                var p1 = Process.GetProcessesByName("EVLAVAN.HR.ParseEngine").ToList();
                var p2 = Process.GetProcessesByName("EVLAVAN.HR.ParseEngine.vshost").ToList();
                // Launches only if no process exists under the engine's name or its .vshost
                // debugging host name and ProcessHelper reports no running instance. If any of the
                // three checks finds a running engine, nothing more happens.
                if (p1.Count == 0 && p2.Count == 0 && !ProcessHelper.RunningInstance("EVLAVAN.HR.ParseEngine"))
                {
                    // Until FolderManage reports that all data is synchronized, the engine is not
                    // launched. The caller then goes on to talk to a possibly absent engine, and
                    // the resulting failure is caught in that caller.
                    if (!FolderManage.GetInstance().IsSynchronDataAll)
                    {
                        return;
                    }
                    Process p = new Process();
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    string filepath = path + "EVLAVAN.HR.ParseEngine.exe";
                    p.StartInfo.FileName = filepath;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();
                    // A fixed two-second pause gives the new process time to register its remoting
                    // endpoint before the first SendTask. There is no readiness check, so if the
                    // engine starts more slowly, the following sends fail and are logged.
                    System.Threading.Thread.Sleep(2000);
                    // The identity is sent first, and WebApi.Init_data runs before
                    // StaticData.list_Account is read by the loop below.
                    SendUid();
                    WebApi.Init_data();

                    var InitList = StaticData.list_Account;
                    foreach (var item in InitList)
                    {
                        int folder = item.folder_id;

                        int foldersend = 0;
                        int folderdown = 0;
                        // Child folders of the account's folder. The first child with account_type
                        // 1 serves as the send folder and the first with account_type 2 as the
                        // download folder; their serverID values are passed to the engine.
                        var list = BLocalFolder.GetInstance().GetChirlFolderList(folder);
                        if (list != null && list.Count > 0)
                        {
                            var Foldersend = list.Find(f => f.account_type == 1);
                            var Folderdown = list.Find(f => f.account_type == 2);
                            foldersend = Foldersend != null ? Foldersend.serverID : 0;
                            folderdown = Folderdown != null ? Folderdown.serverID : 0;
                            // An account needs both folders. If either is missing, the account is
                            // logged and skipped; for example, a folder with only a type-1 child
                            // logs the F line ending in False, True and sends no start command.
                            if (Foldersend == null || Folderdown == null)
                            {
                                // Logging has its own try/catch so that a failing Query or Log
                                // cannot escape to the outer catch and end the loop before the
                                // remaining accounts are processed.
                                try
                                {
                                    int c = BLocalFolder.GetInstance().Query().Count;
                                    WebApi.Log(string.Format("启动错误F、找不到文件夹{0}，{1}，{2}，{3}，{4}，{5}", folder, item.type, item.account, c, Foldersend == null, Folderdown == null));
                                }
                                catch { }
                                continue;
                            }
                        }
                        else
                        {
                            // Same rule when the child list is null or empty: the A variant is
                            // logged and the account is skipped.
                            try
                            {
                                int c = BLocalFolder.GetInstance().Query().Count;
                                WebApi.Log(string.Format("启动错误A、找不到文件夹{0}，{1}，{2}，{3}", folder, item.type, item.account, c));
                            }
                            catch { }
                            continue;
                        }
                     
                        var userInfo = new UserInfo()
                        {
                            uid = item.uid,
                            gid = item.gid,
                            Ctname = item.member,
                            UserName = item.account,
                            Psw = item.password,
                            name = item.name,
                            FolderSend = foldersend,
                            FolderDownload = folderdown
                        };
                        // Dispatches by source type. Passing false keeps each Start_False_* from
                        // calling StartApplication again from inside this method. A type that
                        // matches none of the four branches gets no start command.
                        if (item.type == (int)EnumSource.前程无忧)
                        {
                            Start_False_51(userInfo, false);
                        }
                        else if (item.type == (int)EnumSource.智联招聘)
                        {
                            Start_False_Z(userInfo, false);
                        }
                        else if (item.type == (int)EnumSource.猎聘网)
                        {
                            Start_False_P(userInfo, false);
                        }
                        else if (item.type == (int)EnumSource.赶集招聘)
                        {
                            Start_False_T(userInfo, false);
                        }
                    }
                   

                }

            }
            catch (Exception ex)
            {
                WebApi.Log("StartApplication异常:" + ex.ToString());
            }

        }

        /// <summary>
        /// 准备发送用户标识的 IPC 代理（回调通道在登录时已由 RemotingUtil 启动）
        /// </summary>
        public static void InitUid()
        {
            // Only prepares the proxy and sends nothing. Unlike the other public methods it has no
            // try/catch, so an exception from Connect reaches the caller.
            Connect();
        }

        /// <summary>
        /// Sends the user id, team id and time difference as one pipe-delimited string; for example
        /// UserId 15, TeamId 3 and time_diff 0 give 15|3|0. It does not call StartApplication,
        /// because StartApplication calls it right after launching the engine. The reply is not
        /// inspected.
        /// </summary>
        public static void SendUid()
        {
            try
            {
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "UidData",
                    param = UserToken.UserId.ToString() + "|" + UserToken.TeamId.ToString()+"|"+ UserToken.time_diff.ToString()
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
            }
            catch (Exception ex)
            {
                WebApi.Log("SendUid:" + ex.ToString());
            }
        }

        /// <summary>
        /// Forwards the strategy payload unchanged as the parameter. Like SendUid it skips
        /// StartApplication, so it only reaches an engine that is already running. The reply is
        /// ignored and exceptions are logged.
        /// </summary>
        public static void StrategyInit(string strategyData)
        {
            try
            {
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StrategyInit",
                    param = strategyData
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
            }
            catch (Exception ex)
            {
                WebApi.Log("StrategyInit:" + ex.ToString());
            }
        }

        /// <summary>
        /// Goes through SendMessage and discards its boolean result. The flag is sent as the text
        /// True or False, which is what bool.ToString produces.
        /// </summary>
        public static void SetIfSyncResumeFinish(bool isFinished)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "SetIfSyncResumeFinish",
                    param = isFinished.ToString(),
                };
                SendMessage(obj2);
            }
            catch (Exception ex)
            {
                WebApi.Log("SetIfSyncResumeFinish:" + ex.ToString());
            }
        }
        
        /// <summary>
        /// source.ToString() gives the enum member's name, not its number. So a send folder 12 and
        /// a download folder 34 are sent as Name|12|34.
        /// </summary>
        public static void SetFolderId(EnumSource source, int folderSend, int folderDownload)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "SetFolderId",
                    param = string.Format("{0}|{1}|{2}", source.ToString(), folderSend, folderDownload)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
            }
            catch (Exception ex)
            {
                WebApi.Log("SetFolderId:" + ex.ToString());
            }
        }

        /// <summary>
        /// When the reply reports success, returns the engine's numeric login status parsed from
        /// IpcResult.data. Every other outcome maps to 2: a false result, a null reply, non-numeric
        /// data (int.Parse throws and is caught) or a failed remote call. Callers therefore see the
        /// same 2 for a reported status 2 and for a transport failure.
        /// </summary>
        public static int SingleLogin_51(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Single_Login_W",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (ipcResult.result)
                {
                    return int.Parse(ipcResult.data);
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("SingleLogin_51:" + ex.ToString());
                return 2;
            }
        }

        /// <summary>
        /// Sends only a method name. The reply is deserialized but its result is not examined,
        /// unlike the Z, T and P upload methods, which log ipcResult.msg when result is false.
        /// </summary>
        public static void StartUploadResumes51()
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StartUploadResumesW",
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
            }
            catch (Exception ex)
            {
                WebApi.Log("StartUploadResumes51:" + ex.ToString());
            }
        }
        
        /// <summary>
        /// Sends the account as JSON under Start_False_W. StartApplication passes false here so it
        /// does not re-enter itself; other callers keep the default true, which launches the engine
        /// first if needed. The reply is not read.
        /// </summary>
        public static void Start_False_51(UserInfo ui, bool isStar = true)
        {
            try
            {
                //判断是不是需要启动触发程序
                if (isStar)
                {
                    StartApplication();
                }
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_False_W",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_False_51:" + ex.ToString());
            }
        }

        /// <summary>
        /// The parameter is pipe-joined in this order: the account JSON, the session cookie from
        /// ParamModelW and the shared user agent from ParamModel, giving json|cookie|agent. The
        /// reply is not read.
        /// </summary>
        public static void Start_True_51(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_True_W",
                    param = string.Format("{0}|{1}|{2}", JsonHelper.SerializeObject(ui), ParamModelW.Cookie, ParamModel.UserAgent)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_True_51:" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads IsStopW as a remote property instead of going through SendTask, so no envelope or
        /// signature is involved. Any failure returns false, which the caller cannot tell apart
        /// from the engine reporting that it has not stopped.
        /// </summary>
        public static bool GetIsStop_51()
        {
            try
            {
                StartApplication();
                Connect();
                return obj.IsStopW;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetIsStop_51出错" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The message is itself JSON-serialized before it is embedded, so the parameter is a
        /// quoted JSON string (done becomes "done", quotes included). The whole envelope is then
        /// serialized again around it.
        /// </summary>
        public static void Stop51(string msg)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StopW",
                    param = JsonHelper.SerializeObject(msg),
                };
                string msg2 = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg2, Config.AppKey);
                string result = obj.SendTask(sn, msg2);
            }
            catch (Exception ex)
            {
                WebApi.Log("Stop51出错" + ex.ToString());
            }
        }


        /// <summary>
        /// Same contract as SingleLogin_51 under Single_Login_Z: the parsed status on success, 2
        /// for every other outcome.
        /// </summary>
        public static int SingleLogin_Z(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Single_Login_Z",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (ipcResult.result)
                {
                    return int.Parse(ipcResult.data);
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("SingleLogin_Z出错:" + ex.ToString());
                return 2;
            }
        }

        /// <summary>
        /// When the reply's result is false, logs the engine's msg. Exceptions, including the one a
        /// null reply causes, are logged by the catch.
        /// </summary>
        public static void StartUploadResumesZ()
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StartUploadResumesZ",
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("StartUploadResumesZ:"+ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("StartUploadResumesZ:" + ex.ToString());               
            }
        }

        /// <summary>
        /// Same flow as Start_False_51 under Start_False_Z, except that the reply is checked and
        /// its msg logged on failure. StartApplication calls this with isStart false.
        /// </summary>
        public static void Start_False_Z(UserInfo ui,bool isStart=true)
        {
            try
            {          
                // 是不是需要启动触发程序
                if (isStart)
                {
                   StartApplication();
                }               
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_False_Z",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("Start_False_Z出错:"+ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_False_Z出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds a six-field pipe-joined parameter in this order: account JSON, ParamModelZ
        /// cookie, user agent, the AccountInfoZ account type as text, the current department id and
        /// the access token.
        /// </summary>
        public static void Start_True_Z(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                string type = AccountInfoZ.AccountType.ToString();
                JsonData obj2 = new JsonData
                {
                    method = "Start_True_Z",
                    param = string.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                    JsonHelper.SerializeObject(ui),
                    ParamModelZ.Cookie,
                    ParamModel.UserAgent,
                    type,
                    AccountInfoZ.CurrentDepId,
                    ParamModelZ.access_token)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("Start_True_Z出错:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_True_Z出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads IsStopZ straight from the proxy; any exception is logged and returns false.
        /// </summary>
        public static bool GetIsStop_Z()
        {
            try
            {
                StartApplication();
                Connect();
                return obj.IsStopZ;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetIsStop_Z出错" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same double serialization as Stop51, under StopZ. The reply is ignored.
        /// </summary>
        public static void StopZ(string msg)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StopZ",
                    param = JsonHelper.SerializeObject(msg),
                };
                string msg2 = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg2, Config.AppKey);
                string result = obj.SendTask(sn, msg2);
            }
            catch (Exception ex)
            {
                WebApi.Log("StopZ出错" + ex.ToString());
            }
        }
        

        /// <summary>
        /// Single_Login_T follows the same mapping as the other single-login methods: the parsed
        /// status, or 2 on failure.
        /// </summary>
        public static int SingleLogin_T(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Single_Login_T",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (ipcResult.result)
                {
                    return int.Parse(ipcResult.data);
                }
                else
                {
                    return 2;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("SingleLogin_T:" + ex.ToString());
                return 2;
            }
        }

        /// <summary>
        /// Like StartUploadResumesZ: sends only a method name and logs the engine's msg when result
        /// is false.
        /// </summary>
        public static void StartUploadResumesT()
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StartUploadResumesT",
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("StartUploadResumesT:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("StartUploadResumesT:" + ex.ToString());               
            }
        }
                
        /// <summary>
        /// Sends the account JSON under Start_False_T and logs the reply's msg on failure.
        /// StartApplication calls it with isStar false to avoid re-entry.
        /// </summary>
        public static void Start_False_T(UserInfo ui, bool isStar = true)
        {
            try
            {
                //判断是不是需要启动触发程序
                if (isStar)
                {
                    StartApplication();
                }
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_False_T",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("Start_False_T:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_False_T:" + ex.ToString());
            }
        }

        /// <summary>
        /// Three pipe-joined fields: the account JSON, the ParamModelT cookie and the shared user
        /// agent. Failures reported in the reply are logged.
        /// </summary>
        public static void Start_True_T(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_True_T",
                    param = string.Format("{0}|{1}|{2}", JsonHelper.SerializeObject(ui), ParamModelT.Cookie, ParamModel.UserAgent)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("Start_True_T:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_True_T:" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads IsStopT as a remote property; false on any error.
        /// </summary>
        public static bool GetIsStop_T()
        {
            try
            {
                StartApplication();
                Connect();
                return obj.IsStopT;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetIsStop_T出错" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The stop message is JSON-serialized inside the JSON envelope, as in Stop51. The reply is
        /// ignored.
        /// </summary>
        public static void StopT(string msg)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StopT",
                    param = JsonHelper.SerializeObject(msg),
                };
                string msg2 = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg2, Config.AppKey);
                string result = obj.SendTask(sn, msg2);
            }
            catch (Exception ex)
            {
                WebApi.Log("StopT出错" + ex.ToString());
            }
        }
      
        /// <summary>
        /// Sends only a method name and logs the engine's msg when the reply's result is false.
        /// </summary>
        public static void StartUploadResumesP()
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StartUploadResumesP",
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("StartUploadResumesP:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("StartUploadResumesP:" + ex.ToString());
            }
        }
                
        /// <summary>
        /// Sends the account JSON under Start_False_P. StartApplication calls it with isStar false;
        /// the reply's msg is logged on failure.
        /// </summary>
        public static void Start_False_P(UserInfo ui,bool isStar=true)
        {
            try
            {
                //判断是不是需要启动触发程序
                if (isStar)
                {
                    StartApplication();
                }
                
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_False_P",
                    param = JsonHelper.SerializeObject(ui)
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("Start_False_P:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_False_P:" + ex.ToString());
            }
        }

        /// <summary>
        /// Four pipe-joined fields, in this order: account JSON, ParamModelP cookie, user agent,
        /// and the AccountInfoP account type converted to text.
        /// </summary>
        public static void Start_True_P(UserInfo ui)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "Start_True_P",
                    param = string.Format("{0}|{1}|{2}|{3}", JsonHelper.SerializeObject(ui), ParamModelP.Cookie, 
                                                              ParamModel.UserAgent, 
                                                              AccountInfoP.AccountType.ToString())
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (!ipcResult.result)
                {
                    WebApi.Log("Start_True_P:" + ipcResult.msg);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Start_True_P:" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads IsStopP as a remote property; false on any error.
        /// </summary>
        public static bool GetIsStop_P()
        {
            try
            {
                StartApplication();
                Connect();
                return obj.IsStopP;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetIsStop_P出错" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Double-serialized stop message under StopP, as in Stop51. The reply is ignored.
        /// </summary>
        public static void StopP(string msg)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StopP",
                    param = JsonHelper.SerializeObject(msg),
                };
                string msg2 = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg2, Config.AppKey);
                string result = obj.SendTask(sn, msg2);
            }
            catch (Exception ex)
            {
                WebApi.Log("StopP出错" + ex.ToString());
            }
        }

        /// <summary>
        /// The result starts as a ten-element array of zeros and is returned unchanged if the reply
        /// reports failure or anything throws. On success the array is whatever the reply's data
        /// deserializes to, so its length need not be ten. The four ints travel as one JSON array,
        /// e.g. [7,2,1,3]. This method skips StartApplication, so if no engine is running the call
        /// fails and the zeros come back.
        /// </summary>
        public static int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source)
        {
            int[] res = new int[10];
            try
            {
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "GetExtranetResumeCountByUID",
                    param = JsonHelper.SerializeObject(new int[] { Uid, gid, Type, Source })
                };
                string msg = JsonHelper.SerializeObject(obj2);
                string sn = Config.GetSn(msg, Config.AppKey);
                string result = obj.SendTask(sn, msg);
                var ipcResult = JsonHelper.DeserializeJsonToObject<IpcResult>(result);
                if (ipcResult.result)
                {
                    res = JsonHelper.DeserializeJsonToObject<int[]>(ipcResult.data);
                }
                return res;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetExtranetResumeCountByUID出错" + ex.ToString());
                return res;
            }
        }


        /// <summary>
        /// The job data is passed through unchanged. SendMessage catches its own errors and its
        /// result is dropped here, so this catch only sees failures from the steps before it.
        /// </summary>
        public static void SyncJobW(string jobData)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "SyncJobW",
                    param = jobData
                };
                SendMessage(obj2);
            }
            catch (Exception ex)
            {
                WebApi.Log("SyncJobW出错" + ex.ToString());
            }
        }

        /// <summary>
        /// No parameter is set, so the envelope carries only the method name. The result is
        /// dropped, as in SyncJobW.
        /// </summary>
        public static void StartJobCrawlerW()
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StartJobCrawlerW",
                };
                SendMessage(obj2);
            }
            catch (Exception ex)
            {
                WebApi.Log("StartJobCrawlerW出错" + ex.ToString());
            }
        }

        /// <summary>
        /// Same as SyncJobW under SyncJobZ: raw job data goes out through SendMessage, and the
        /// returned flag is discarded.
        /// </summary>
        public static void SyncJobZ(string jobData)
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "SyncJobZ",
                    param = jobData
                };
                SendMessage(obj2);
            }
            catch (Exception ex)
            {
                WebApi.Log("SyncJobZ出错" + ex.ToString());
            }
        }

        /// <summary>
        /// Sends only the method name StartJobCrawlerZ through SendMessage and ignores the returned
        /// flag.
        /// </summary>
        public static void StartJobCrawlerZ()
        {
            try
            {
                StartApplication();
                Connect();
                JsonData obj2 = new JsonData
                {
                    method = "StartJobCrawlerZ",
                };
                SendMessage(obj2);
            }
            catch (Exception ex)
            {
                WebApi.Log("StartJobCrawlerZ出错" + ex.ToString());
            }
        }


    }

}
#pragma warning restore 1591
