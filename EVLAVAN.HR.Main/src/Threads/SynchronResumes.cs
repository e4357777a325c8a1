/*
 * Keeps local data for the logged-in user in step with the server: one shared instance owns six
 * background threads, and Start starts each of them. Five of them make a single pass each,
 * covering tags, third-party accounts, shared resumes, mail outbox accounts and the city, industry
 * and job tables, while the file-queue thread loops until IsStop, paging resumes by a (vernum,
 * rid) cursor. Account, share, resume-page and job-list data are handled in SocketManage event
 * handlers attached in the constructor. The paging loop blocks on TimeoutObject and then polls
 * IsContinueFileQeueAndResumes until a handler or UpdateData releases it. Results leave through
 * this class's events and StaticData lists, and IsStop, the cursor, the Stopwatch and the counters
 * are shared by the loop thread, socket callbacks and each per-page UpdateData thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using System.Configuration;
using EVLAVAN.HR.Common.Modl;
using Newtonsoft.Json.Linq;
using System.Diagnostics;

namespace EVLAVAN.HR.Main.Threads
{
    //这里使用单例模式
    internal class SynchronResumes
    {
        #region 区域

        /// <summary>
        /// The single instance, created lazily by GetInstance under locker.
        /// </summary>
        private static SynchronResumes uniqueInstance;
        /// <summary>
        /// Guards only the creation of uniqueInstance.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// 同步备注，职位，行业,用户设置数据
        /// </summary>
        public Thread threadSynchronTag = null;
        /// <summary>
        /// 同步队列数据
        /// </summary>
        public Thread threadSynchronAccountQeue = null;
        /// <summary>
        /// 同步分享简历
        /// </summary>
        public Thread threadShare = null;
        /// <summary>
        /// 同步上传队列和所有简历
        /// </summary>
        public Thread threadFileQeueAndResumes = null;
        /// <summary>
        /// 获取邮箱发件里的数据
        /// </summary>
        public Thread threadUserEmail = null;
        /// <summary>
        /// 数据库
        /// </summary>
        public Thread threadDatabase = null;

        /// <summary>
        /// Starts true and is cleared by Start; the file-queue loop ends once Stop, an upgrade
        /// reply or a re-login reply sets it again, and UpGrade and ReLogin are raised only while
        /// it is false, so the first of them blocks any further one.
        /// </summary>
        private bool IsStop = true;//是否标记上传线程结束
        private bool IsSuspendSynchron=false;//是否暂停同步备注，职位，行业,用户设置数据
        private bool IsSuspendFileQeue=false;//是否暂停取上传的文件队列
        private bool IsContinueSynchron=false;//同步备注，职位，行业,用户设置数据
        private bool IsContinueFileQeue = false;//是否继续取上传的文件队列
        /// <summary>
        /// Of the suspend flags this is the one the file-queue loop reads; while true the loop
        /// sleeps a second per pass and sends no requests.
        /// </summary>
        private bool IsSuspendFileQeueAndResumes = false;//是否暂停取上传的文件队列
        /// <summary>
        /// Set by UpdateData after a nonempty page or by ContinueSynchronResumes; the reply wait in
        /// SynchronFileQeueAndResumes breaks on it and asks for the next page at once instead of
        /// waiting out its timeout.
        /// </summary>
        private bool IsContinueFileQeueAndResumes = false;//是否继续取上传的文件队列
        /// <summary>
        /// Starts true; UpdateData sets it false after a run of nonempty pages and an empty page
        /// sets it back to true, each change raising IsSynchronFinishedChange.
        /// </summary>
        private bool IsSynchronFinished = true;//标记此用户是否已经同步完简历

        /// <summary>
        /// Non-signalled at start; GetFileQueueAndResumes resets it before each request and waits
        /// on it for at most 10 s, and the socket handler or UpdateData sets it once a reply has
        /// been dealt with.
        /// </summary>
        System.Threading.ManualResetEvent TimeoutObject = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// Read once from the debugMode app setting; when true the request-to-reply and SynchronAll
        /// timings are written to Config.Log.
        /// </summary>
        bool isDebug = false;

        [Description("获取到上传文件队列数据之后")]
        public event GetFileQeuedEventHandler GetFileQeued;
        [Description("同步完标签之后")]
        public event SynchronTagedEventHandler SynchronTaged;
        [Description("同步完简历之后")]
        public event SynchronResumesedEventHandler SynchronResumesed;
        [Description("同步第三方账号队列数据之后")]
        public event GetAccountQeuedEventHandler GetAccountQeued;
        [Description("同步完分享简历数据之后")]
        public event GetShareResumedEventHandler GetShareResumed;
        [Description("处理完简历上传异常信息后")]
        public event HandlingErroFileInfoedEventHandler HandlingErroFileInfoed;
        [Description("升级提醒")]
        public event EventHandler UpGrade;
        [Description("提示重新登录")]
        public event ReLoginEventHandler ReLogin;
        /// <summary>
        /// Raised with the new bool value boxed as sender and null args, so handlers read the state
        /// from sender.
        /// </summary>
        [Description("是否同步完简历改变时")]
        public event EventHandler IsSynchronFinishedChange;

        public delegate void GetFileQeuedEventHandler(object sender, List<RecvFileQeue> list);
        public delegate void SynchronTagedEventHandler(object sender, List<Tag> list);
        public delegate void SynchronResumesedEventHandler(object sender, List<RecvFileQeue> list);
        public delegate void GetAccountQeuedEventHandler(object sender, List<Zp_account> list);
        public delegate void GetShareResumedEventHandler(object sender, List<Zp_share_resume> list);
        public delegate void HandlingErroFileInfoedEventHandler(object sender);
        /// <summary>
        /// msg is the fixed text set in socketManage_GetFileQeueAndResumes, type the server
        /// errorCode (97, 98, 100 or 103), and data the reply's nested data object when it has
        /// values.
        /// </summary>
        public delegate void ReLoginEventHandler(string msg, int type, Newtonsoft.Json.Linq.JObject data = null);

        #endregion

        #region 构造函数

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private SynchronResumes()
        {
            // At design time nothing is subscribed or created, so the thread fields stay null.
            if (SysControl.IsDesigntime())
                return;
            try
            {
                isDebug = ConfigurationManager.AppSettings["debugMode"].ToBool();
                EVLAVAN.HR.Main.Common.SocketManage socketManage = EVLAVAN.HR.Main.Common.SocketManage.GetInstance();
                // GetInstance runs this constructor once, so each SocketManage callback is
                // attached to its handler below only once.
                socketManage.GetFileQeueAndResumes += new EVLAVAN.HR.Main.Common.SocketManage.GetFileQeueAndResumesEventHandler(socketManage_GetFileQeueAndResumes);
                socketManage.GetAccount += new EVLAVAN.HR.Main.Common.SocketManage.GetAccountEventHandler(socketManage_GetAccount);
                socketManage.GetShare += new EVLAVAN.HR.Main.Common.SocketManage.GetShareEventHandler(socketManage_GetShare);
                socketManage.GetUserOutbox += new Common.SocketManage.GetUserOutboxEventHandler(socketManage_GetUserOutbox);
                socketManage.GetThdJob += new Common.SocketManage.GetThdJobEventHandler(socketManage_GetThdJob);

                // The threads are only created here and run by Start; if an earlier line throws,
                // the catch logs it and the thread fields stay null, so Start then fails on the
                // first null one.
                threadSynchronTag = new Thread(new ThreadStart(SynchronTag));
                threadSynchronTag.IsBackground = true;
                threadSynchronTag.Name = "SynchronTag";
                threadSynchronAccountQeue = new Thread(new ThreadStart(SynchronAccountQeue));
                threadSynchronAccountQeue.IsBackground = true;
                threadSynchronAccountQeue.Name = "SynchronAccountQeue";
                threadShare = new Thread(new ThreadStart(SynchronShare));
                threadShare.IsBackground = true;
                threadShare.Name = "Share";
                threadFileQeueAndResumes = new Thread(new ThreadStart(SynchronFileQeueAndResumes));
                threadFileQeueAndResumes.IsBackground = true;
                threadFileQeueAndResumes.Name = "SynchronFileQeueAndResumes";
                threadUserEmail = new Thread(new ThreadStart(SynchronUserEmail));
                threadUserEmail.IsBackground = true;
                threadUserEmail.Name = "SynchronUserEmail";
                threadDatabase = new Thread(new ThreadStart(SynchronDatabase));
                threadDatabase.IsBackground = true;
                threadDatabase.Name = "SynchronDatabase";

            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-构造函数:" + e.ToString());
            }
        }

        #endregion

        #region 单例模式
        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both saw null from each constructing one.
        /// </summary>
        internal static SynchronResumes GetInstance()
        {
            if (uniqueInstance == null)
            {
                //双重锁定
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SynchronResumes();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion

        #region 启动

        /// <summary>
        /// IsStop is cleared before any thread runs so the file-queue loop enters its while; a
        /// Thread can be started only once, so a second call throws ThreadStateException.
        /// </summary>
        public void Start()
        {
            IsStop = false;
            threadSynchronAccountQeue.Start();
            threadSynchronTag.Start();
            threadFileQeueAndResumes.Start();
            threadShare.Start();
            threadUserEmail.Start();
            threadDatabase.Start();
        }

        #endregion 启动

        #region 暂停继续停止

        /// <summary>
        /// Only sets the flag: the file-queue loop leaves at its next check, including inside the
        /// reply wait, and the one-pass threads are not affected.
        /// </summary>
        public void Stop()
        {
            IsStop = true;
        }
        /// <summary>
        /// Sets three flags; in this class only IsSuspendFileQeueAndResumes is read, which pauses
        /// the file-queue loop before its next request.
        /// </summary>
        public void Suspend()
        {
            IsSuspendSynchron = true;
            IsSuspendFileQeue = true;
            IsSuspendFileQeueAndResumes = true;
        }
        public void Continue()
        {
            IsSuspendSynchron = false;
            IsSuspendFileQeue = false;
            IsSuspendFileQeueAndResumes = false;
        }

        #endregion 暂停继续停止

        #region 线程1-同步备注，职位，行业等

        /// <summary>
        /// Runs another SynchronTag pass on a Task, since the dedicated thread can run the method
        /// only once.
        /// </summary>
        public void ThreadSynchronTag()
        {
            Task ctTask = new Task(() => { this.SynchronTag(); });
            ctTask.Start();
        }
        /// <summary>
        /// One pass: the team's local tags are deleted as soon as the reply has flag true, then
        /// refilled with the reply's tags stamped with the current user and team ids; with flag
        /// true and an empty data array the team ends with no local tags and SynchronTaged is not
        /// raised.
        /// </summary>
        private void SynchronTag()
        {
            try
            {
                JObject job = WebApi.Get_tag(UserToken.UserId);
                if (job != null)
                {
                    if (job["flag"] != null && job["flag"].Value<bool>())
                    {
                        TagBLL tagBLL = new TagBLL();
                        tagBLL.DeleteAll(UserToken.TeamId);
                        List<Tag> list = Config.JSONStringToList<Tag>(job["data"].ToString());
                        if (list != null && list.Count > 0)
                        {
                            foreach (Tag t in list)
                            {
                                t.uid = UserToken.UserId;
                                t.gid = UserToken.TeamId;
                                tagBLL.Add(t);
                            }
                            Thread.Sleep(2000);
                            if (SynchronTaged != null)
                            {
                                // Subscribers receive the same Tag objects just stored, with uid
                                // and gid already filled in.
                                SynchronTaged(this, list);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-SynchronTag:" + e.ToString());
            }
        }

        #endregion

        #region 线程2-同步账号

        /// <summary>
        /// One request only; any return value is unused here, and account rows are written in
        /// socketManage_GetAccount.
        /// </summary>
        private void SynchronAccountQeue()
        {
            try
            {
                WebApi.Get_account();
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-SynchronAccountQeue:" + e.ToString());
            }
        }

        /// <summary> 同步简历-账号列表
        /// </summary>
        void socketManage_GetAccount(object sender, String data)   //一次性获得全部数据
        {
            // Whole-list replacement: the user's stored accounts are deleted before the reply is
            // parsed, so a reply with flag false or an empty data array leaves none stored and
            // GetAccountQeued gets null, while bad JSON or a null string throws and is only logged
            // without the event.
            try
            {
                if (data.Trim() == string.Empty)
                {
                    return;
                }
                Zp_accountBLL zp_accountBLL = new Zp_accountBLL();
                zp_accountBLL.Delete(UserToken.UserId, UserToken.TeamId);
                List<Zp_account> list = null;
                JObject job = JObject.Parse(data);
                if (job["flag"] != null && job["flag"].Value<bool>() && job["data"].Count() > 0)
                {
                    list = Config.JSONStringToList<Zp_account>(job["data"].ToString());
                    if (list != null && list.Count > 0)
                    {
                        // Entries with an empty account are dropped before storing, e.g. 5 entries
                        // of which 2 have no account give 3 rows and a 3-item list for
                        // GetAccountQeued.
                        list = list.Where(k => !string.IsNullOrEmpty(k.account)).ToList();
                        for (int d = 0; d < list.Count; d++)
                        {
                            // A new object is stored so that uid and gid come from UserToken and
                            // only the listed fields are copied from the reply.
                            Zp_account zp = new Zp_account()
                            {
                                account = list[d].account,
                                member = list[d].member,
                                name = list[d].name,
                                uid = UserToken.UserId,
                                type = list[d].type,
                                gid = UserToken.TeamId,
                                password = list[d].password,
                                folder_id = list[d].folder_id
                            };

                            zp_accountBLL.Add(zp);
                            //到此 已经完成了数据插入, 接下来不用再从数据库在读取更新, 只需插入内存中即可
                            StaticData.list_Account.Add(zp);
                            Thread.Sleep(10);
                        }
                    }
                }
                if (GetAccountQeued != null)
                {
                    GetAccountQeued(this, list);
                }
                Thread.Sleep(200);
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-socketManage_GetAccount:" + e.ToString());
            }
        }

        #endregion

        #region 线程3-获取分享得简历

        /// <summary>
        /// One request only; shared resumes are stored by socketManage_GetShare.
        /// </summary>
        private void SynchronShare()
        {
            try
            {
                WebApi.GetShare();
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-SynchronTag:" + e.ToString());
            }
        }

        /// <summary>
        /// StaticData.list_ShareResume is replaced only by a nonempty list from a reply with flag
        /// true; an empty or flag-false reply keeps the previous list, which the check below hands
        /// out again, and an unparsable reply throws and is logged with the raw JSON.
        /// </summary>
        void socketManage_GetShare(object sender, String json)
        {
            try
            {
                if (!string.IsNullOrEmpty(json))
                {
                    JObject job = JObject.Parse(json);
                    if (job["flag"] != null && job["flag"].Value<bool>())
                    {
                        List<Zp_share_resume> list = Config.JSONStringToList<Zp_share_resume>(job["data"].ToString());
                        if (list != null && list.Count > 0)
                        {
                            StaticData.list_ShareResume = list;
                        }
                    }
                }
                // Subscribers get the StaticData list object itself, and only when it holds items.
                if (StaticData.list_ShareResume.Count > 0 && GetShareResumed != null)
                {
                    GetShareResumed(sender, StaticData.list_ShareResume);//list用全局变量StaticData.list_ShareResume
                }
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-socketManage_GetShare:" + e.ToString() + "\r\n" + json);
            }
        }
        #endregion

        #region 检测简历是否成功上传
        /// <summary>
        /// The paging cursor, sent with each page request and moved forward by UpdateData after a
        /// successful SynchronAll.
        /// </summary>
        int vernum = 0;
        long rid = 0;
        /// <summary>
        /// Caps the SetIfSyncResumeFinish(true) notices at 10 for the life of the instance; it is
        /// never reset.
        /// </summary>
        int SetIfSyncResumeFinishCount = 0;
        /// <summary>
        /// Ends the current reply wait early, so the loop requests the next page right away.
        /// </summary>
        public void ContinueSynchronResumes()
        {
            IsContinueFileQeueAndResumes = true;
        }

        private void SynchronFileQeueAndResumes()
        {
            try
            {
                // The starting value (true) is reported before any paging, so listeners begin in
                // the finished state.
                if (IsSynchronFinishedChange != null)
                {
                    IsSynchronFinishedChange(this.IsSynchronFinished, null);
                }
                Thread.Sleep(1000);//保证发出去 最先id最小的
                ResumeBLL resumeBLL = new ResumeBLL();
                UploadFileInfoBLL uploadFileInfoBLL = new UploadFileInfoBLL();
                // The cursor starts from the newest stored upload record for the team; with none
                // stored it keeps its current values, 0 and 0 on a first run.
                UploadFileInfo fileInfo = uploadFileInfoBLL.GetFileMaxDateLineByUID(UserToken.TeamId);
                vernum = fileInfo == null ? vernum : fileInfo.vernum;
                rid = fileInfo == null ? rid : fileInfo.rid;
                IsContinueFileQeueAndResumes = false;
                int SleepSecond5 = 0;//循环睡眠1秒计数，当大于15秒时，当前线程还没能接收到数据时，重新获取
                while (!IsStop)
                {
                    // Offline or suspended passes sleep a second and recheck without sending
                    // anything.
                    if (!NetWork.IsNetWork)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    if (IsSuspendFileQeueAndResumes)
                    {
                        Thread.Sleep(1000);
                        continue; //暂停
                    }
                    try
                    {
                        Thread.Sleep(10);

                        SleepSecond5 = 0;
                        IsContinueFileQeueAndResumes = false;
                        // Returns when the reply is handled or after 10 s; the loop below then
                        // polls once a second.
                        GetFileQueueAndResumes(50);
                        // SleepSecond5 is checked before each increment, so the timeout fires when
                        // it reaches 16, about 16 s after the request returned; an empty page sets
                        // TimeoutObject but not IsContinueFileQeueAndResumes, so once caught up
                        // each cycle waits out this timeout, raises HandlingErroFileInfoed and
                        // asks again.
                        while (true)
                        {
                            if (IsContinueFileQeueAndResumes)
                            {
                                break;
                            }

                            //如果超过15秒都没接收到数据 则处理异常信息
                            if (SleepSecond5 > 15)
                            {
                                HandlingErroFileInfo();
                                break;
                            }

                            if (IsStop)
                            {
                                break;
                            }
                            SleepSecond5++;
                            Thread.Sleep(1000);
                        }
                    }
                    catch (Exception e)
                    {
                        WebApi.Log("SynchronResumes-SynchronFileQeueAndResumes-while:" + e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-SynchronFileQeueAndResumes:" + e.ToString());
            }
        }


        /// <summary>
        /// Sends one page request from the current cursor and blocks up to 10 s on TimeoutObject;
        /// both outcomes just return, so the caller cannot tell a handled reply from a timeout, and
        /// the Stopwatch started here is stopped in the socket handler.
        /// </summary>
        private void GetFileQueueAndResumes(int pagesize)
        {
            try
            {
                TimeoutObject.Reset();
                sw.Reset();
                sw.Start();
                WebApi.GetFileQueueAndResumes(pagesize, vernum, rid);
                if (TimeoutObject.WaitOne(10000, false))
                {
                    return;
                }
                else
                {
                    return;
                }
            }
            catch (Exception e)
            {
                WebApi.Log("GetFileQueueAndResumes:" + e.ToString());
            }
        }
        /// <summary>
        /// Counts nonempty pages while IsSynchronFinished is true; UpdateData compares it against
        /// 10.
        /// </summary>
        int _synchronCount = 10;//同步简历当同步完之后多次的标志，避免提早调用传出同步简历完成
        /// <summary>
        /// Only the reply's data object is read; a nonempty page goes to UpdateData, which sets
        /// TimeoutObject when done, and every other outcome sets it here except errorCodes 102, 97,
        /// 98, 100 and 103, after which the request waits out its 10 s.
        /// </summary>
        void socketManage_GetFileQeueAndResumes(object sender, Newtonsoft.Json.Linq.JObject job)
        {
            try
            {
                sw.Stop();
                if (isDebug)
                {
                    Config.Log("sw.ElapsedMilliseconds:" + sw.ElapsedMilliseconds.ToString());
                }
                // With data or flag missing the reply is only acknowledged by setting
                // TimeoutObject.
                if (job["data"] != null && job["data"].Count() > 0 && job["data"]["flag"] != null)
                {
                    if (job["data"]["flag"].Value<bool>())
                    {
                        if (job["data"]["data"].Count() > 0)
                        {
                            // Each nonempty page gets its own background thread, so the socket
                            // callback returns before the database work runs.
                            Thread thdsocketManage_GetFileQeueAndResumes = new Thread(new ParameterizedThreadStart(UpdateData));
                            thdsocketManage_GetFileQeueAndResumes.IsBackground = true;
                            thdsocketManage_GetFileQeueAndResumes.Start(job["data"]);
                        }
                        else
                        {
                            // An empty page means the client has caught up with the server.
                            TimeoutObject.Set();
                            _synchronCount = 0;
                            if (!IsSynchronFinished)//有没同步完转为同步完，通知app改变 通知连接数量
                            {
                                IsSynchronFinished = true;
                                if (IsSynchronFinishedChange != null)
                                {
                                    IsSynchronFinishedChange(this.IsSynchronFinished, null);
                                }
                            }
                            if (SetIfSyncResumeFinishCount < 10)//已经同步完简历了，通知app
                            {
                                Common.IpcApi.SetIfSyncResumeFinish(true);
                                SetIfSyncResumeFinishCount++;
                            }
                        }
                    }
                    else
                    {
                        // A missing errorCode throws here, and the catch then releases the waiting
                        // thread; for 102 the loop stops only when an UpGrade handler is attached,
                        // otherwise paging goes on.
                        if (job["data"]["errorCode"].Value<int>() == 102)
                        {
                            if (UpGrade != null && !IsStop)
                            {
                                IsStop = true;
                                UpGrade(null, null);
                            }
                            return;
                        }
                        // For these four codes flag is forced false and message is replaced with
                        // fixed text before ReLogin is raised.
                        if (job["data"]["errorCode"].Value<int>() == 98 || job["data"]["errorCode"].Value<int>() == 100
                            || job["data"]["errorCode"].Value<int>() == 97 || job["data"]["errorCode"].Value<int>() == 103)
                        {
                            job["data"]["flag"] = false;
                            if (job["data"]["errorCode"].Value<int>() == 98)
                            {
                                job["data"]["message"] = "老板已禁用该账号";
                            }
                            else if (job["data"]["errorCode"].Value<int>() == 100)
                            {
                                job["data"]["message"] = "抱歉，当前版本已经过期！";
                            }
                            else if (job["data"]["errorCode"].Value<int>() == 97)
                            {
                                job["data"]["message"] = "抱歉，当前账号已欠费！";
                            }
                            else if (job["data"]["errorCode"].Value<int>() == 103)
                            {
                                job["data"]["message"] = "您的账号在其他地方登录！";
                            }
                            // As with UpGrade, only the first such reply while IsStop is false
                            // raises the event, and IsStop is set only when a handler is attached.
                            if (ReLogin != null && !IsStop)
                            {
                                IsStop = true;
                                // The nested data is passed only when that token has values,
                                // otherwise null.
                                ReLogin(job["data"]["message"].Value<string>(), job["data"]["errorCode"].Value<int>(), job["data"]["data"].HasValues ? job["data"]["data"].Value<JObject>() : null);
                            }
                        }
                        else
                        {
                            //解除阻塞线程
                            TimeoutObject.Set();
                        }

                    }
                }
                else
                {
                    //解除阻塞线程
                    TimeoutObject.Set();
                }

            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-socketManage_GetFileQeueAndResumes:" + e.ToString());
                //解除阻塞线程
                TimeoutObject.Set();
            }
        }
        /// <summary>
        /// Shared by GetFileQueueAndResumes, the socket handler and UpdateData: it first times
        /// request-to-reply, then UpdateData restarts it to time SynchronAll; the values are only
        /// logged in debug mode.
        /// </summary>
        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// obj is the reply's data object, and its own data array is deserialized into the page.
        /// </summary>
        private void UpdateData(object obj)
        {
            try
            {
                JObject job = (JObject)obj;
                List<RecvFileQeue> list = job["data"].ToObject(typeof(List<RecvFileQeue>)) as List<RecvFileQeue>;
                if (list != null && list.Count > 0)
                {
                    UploadFileInfoBLL uploadFileInfoBLL = new UploadFileInfoBLL();
                    ResumeBLL resumeBLL = new ResumeBLL();
                    sw.Reset();
                    sw.Start();
                    // The cursor moves to the last item's file_vernum and id only when SynchronAll
                    // reports success, so a failed page is requested again from the same point;
                    // e.g. a page ending with file_vernum 7 and id 1050 makes the next request
                    // start from (7, 1050).
                    if (resumeBLL.SynchronAll(list))
                    {
                        vernum = list[list.Count - 1].file_vernum;
                        rid = list[list.Count - 1].id;
                    }
                    sw.Stop();
                    if (isDebug)
                        Config.Log("sw.ElapsedMilliseconds~:" + sw.ElapsedMilliseconds.ToString());
                    if (SynchronResumesed != null)
                    {
                        // Both events receive the same list instance.
                        SynchronResumesed(this, list);
                    }
                    if (GetFileQeued != null)
                    {
                        GetFileQeued(this, list);
                    }

                    list = null;
                    Thread.Sleep(10);
                    // Releases the waiting loop at once so the next page is requested without the
                    // 16 s wait.
                    IsContinueFileQeueAndResumes = true;

                    //同步简历的时候 置IsSynchronFinished为false 启动App连接server的参数
                    if (IsSynchronFinished)
                    {
                        // Trace: after startup the count is 10, so the first nonempty page makes
                        // it 11 and flips the state to not-finished; after an empty page resets it
                        // to 0, eleven more nonempty pages are needed before the flip.
                        _synchronCount++;
                        if (_synchronCount > 10)
                        {
                            _synchronCount = 0;
                            this.IsSynchronFinished = false;
                            if (IsSynchronFinishedChange != null)
                            {
                                IsSynchronFinishedChange(this.IsSynchronFinished, null);
                            }
                        }
                    }
                }
                job = null;
            }
            catch (Exception e)
            {
                // The exception is only logged; TimeoutObject is still set below, so the request
                // thread is released whatever happened here.
                Config.Log("UpdateData:" + e.ToString());
            }
            //解除阻塞线程
            TimeoutObject.Set();
        }

        /// <summary>
        /// Raised when a page request has gone about 16 s without the loop being released, which
        /// includes each idle cycle after an empty page.
        /// </summary>
        private void HandlingErroFileInfo()
        {
            if (HandlingErroFileInfoed != null)
            {
                HandlingErroFileInfoed(this);
            }
        }

        #endregion 检测简历是否成功上传

        #region api for email

        /// <summary>
        /// 邮箱账号保存在服务端（发件箱），启动时取回到本地账号列表，建好邮件库并交给收信助手
        /// </summary>
        private void SynchronUserEmail()
        {
            // One pass: a missing reply, or a data value that isn't an array, ends it quietly, and
            // only entries that are objects with an id not yet stored locally are built and added,
            // so known ids keep their local settings.
            try
            {
                JArray list = WebApi.GetUserOutbox()?["data"] as JArray;
                if (list == null)
                {
                    return;
                }
                List<MUserEmail> added = new List<MUserEmail>();
                foreach (JObject k in list.OfType<JObject>().Where(k => !BUserEmail.GetInstance().Exists(k["id"].Value<int>())))
                {
                    // The fields are those the bind form saves (WebApi.EditOutbox); the form always logs in to send.
                    MUserEmail m = new MUserEmail
                    {
                        id = k["id"].Value<int>(), uid = UserToken.UserId, DisplayName = (string)k["name"], MailAddress = (string)k["email"], MailUserName = (string)k["email"],
                        Password = (string)k["password"], SmtpUrl = (string)k["host"], SmtpPort = Common.ConfigAccountBLL.ToInt(k["port"], 25), SmtpSSL = (string)k["ssl"] == "1", SmtpAuth = true,
                        PopUrl = (string)k["receive_host"], PopPort = Common.ConfigAccountBLL.ToInt(k["receive_port"], 110), PopSSL = (string)k["receive_ssl"] == "1",
                        server_type = (EVLAVAN.HR.Common.Enums.EnumEmail.ServerType)Common.ConfigAccountBLL.ToInt(k["receive_type"], 1), is_Timeing_Receive = (string)k["is_receive"] == "1",
                        Interval_Time = Common.ConfigAccountBLL.ToInt(k["receive_time"], 0), server_Backup = (EVLAVAN.HR.Common.Enums.EnumEmail.BackupType)Common.ConfigAccountBLL.ToInt(k["hold_time"], 0),
                        sort = Common.ConfigAccountBLL.ToInt(k["sort"], 0), IsDefault = Common.ConfigAccountBLL.ToInt(k["is_default"], 0) == 1, is_active = true, IsAuth = true,
                        ErrorMessage = string.Empty, ReceiveTime = DateTime.Now.AddYears(-99)
                    };
                    // The account is stored before the mail tables are set up below; flags such as
                    // ssl and is_receive are true only when they equal "1", and ReceiveTime starts
                    // 99 years before now.
                    BUserEmail.GetInstance().Add(m);
                    added.Add(m);
                }
                // Mail tables are made only for mailboxes this machine has none for.
                new EmailBLL().InitDataBase(added, out added);
                // The mail server side is given every stored account, not just the new ones.
                new EVLAVAN.HR.Email.IPC.EmailServerAPI().InitDataBase(BUserEmail.GetInstance().Query());
            }
            catch (Exception e)
            {
                WebApi.Log("SynchronResumes-SynchronTag:" + e.ToString());
            }
        }

        /// <summary>
        /// Attached in the constructor with an empty body; outbox accounts are loaded only by
        /// SynchronUserEmail.
        /// </summary>
        void socketManage_GetUserOutbox(object sender, String data)
        {
        }
        #endregion api for email

        #region

        /// <summary>
        /// Pages through third-party job lists: each nonempty list is passed on by type t, and the
        /// next page of 50 is then requested from next_id + 1 for any t (e.g. next_id 120 asks from
        /// 121), while the first reply with an empty or missing list starts the crawler for t 1 or
        /// 2 and ends the chain.
        /// </summary>
        void socketManage_GetThdJob(object sender, string data)
        {
            try
            {
                if (string.IsNullOrEmpty(data))
                    return;
                JObject job = JObject.Parse(data);
                // A missing flag throws here and is logged through Config.Log.
                if (job["flag"].Value<bool>() && job["data"] != null)
                {
                    int listCount = 0;
                    if (job["data"]["list"] != null)
                    {
                        listCount = job["data"]["list"].Count();
                    }
                    // start_type and t are carried unchanged into the next page request.
                    string type = job["data"]["start_type"].ToString();
                    int t = job["data"]["t"].Value<int>();
                    if (listCount > 0)
                    {
                        // next_id is read from the top level of the reply, not from data.
                        int next_id = job["next_id"].Value<int>();
                        switch (t)
                        {
                            case 1:
                                Common.IpcApi.SyncJobW(job["data"]["list"].ToString());
                                break;
                            case 2:
                                Common.IpcApi.SyncJobZ(job["data"]["list"].ToString());
                                break;
                            case 5:
                                break;
                            case 4:
                                break;
                        }
                        WebApi.GetThdJob(type, t, next_id + 1, 50);
                    }
                    else
                    {
                        switch (t)
                        {
                            case 1:
                                Common.IpcApi.StartJobCrawlerW();
                                break;
                            case 2:
                                Common.IpcApi.StartJobCrawlerZ();
                                break;
                            case 5:
                                break;
                            case 4:
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Config.Log("SynchronResumes-socketManage_GetThdJob:" + e.ToString());
            }
        }


        /// <summary>
        /// 获取数据库并更新
        /// </summary>
        private void SynchronDatabase()
        {
            //同步新的数据库表
            if (UserToken.globalConfig.table_ver <= 0)
            {
                return;
            }
            var db = new DatabaseBLL();
            // Runs only for a positive server table_ver newer than the local one, e.g. server 5
            // against local 5 returns here while server 6 against local 5 goes on to download.
            if (UserToken.globalConfig.table_ver <= db.GetVer())
            {
                return;
            }

            JObject job = WebApi.GetDatabaseTable();

            // A null reply or a missing flag or data key ends the method here. There is no try in
            // this method, so any other exception escapes the thread.
            if (job == null || job["flag"] == null || !job["flag"].Value<bool>())
            {
                return;
            }
            if (job["data"] == null || job["data"].Count() <= 0)
            {
                return;
            }

            List<City> city = new List<City>();
            List<Job> jobs = new List<Job>();
            List<Industry> industry = new List<Industry>();

            // city, industry and job must each be present in data, since Count() on a missing key
            // throws; an empty array leaves that list empty and it is still passed on.
            if (job["data"]["city"].Count() > 0)
            {
                city = job["data"]["city"].ToObject(typeof(List<City>)) as List<City>;
            }
            if (job["data"]["industry"].Count() > 0)
            {
                industry = job["data"]["industry"].ToObject(typeof(List<Industry>)) as List<Industry>;
            }
            if (job["data"]["job"].Count() > 0)
            {
                jobs = job["data"]["job"].ToObject(typeof(List<Job>)) as List<Job>;
            }

            // The StaticData lists are reloaded only when UpdateDataBase reports success; a
            // failure during the reload is swallowed, so lists already reassigned hold new data
            // while later ones keep their old contents.
            if (db.UpdateDataBase(UserToken.globalConfig.table_ver, city, jobs, industry))
            {
                try
                {
                    StaticData.list_Industry = db.QueryIndustry();
                    StaticData.list_Job = db.QueryJob();
                    StaticData.list_City = db.QueryCityLv();
                }
                catch { }
            }


        }
        #endregion
    }
}
