/*
 * Keeps one process-wide TCP session to a push server: it picks and remembers a working endpoint,
 * logs in with a token, and turns incoming JSON datagrams into events for the rest of the client.
 * GetInstance creates the single instance, whose constructor wires the HP_TcpClient callbacks and
 * may promote a configured endpoint to default. Callers run AutoSocketConectAndLogin, which calls
 * Connect and then Login. Login sends the token and blocks on the shared TimeoutLogin event until
 * RecvData handles the server's login reply and sets it. The _isConnected and _isLogin flags gate
 * SendText, and DisConnected and Close clear them. Each received datagram is dispatched on its own
 * task, by its action and type nodes, to the matching event.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.FlyTcpFramework;
using EVLAVAN.HR.Common.Modl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// The constructor is private, so instances come only from GetInstance. The client, the
    /// connection flag and the login wait handle are static, and the instance's callbacks and
    /// methods read and write them.
    /// </summary>
    public class SocketManage
    {
        /// <summary>
        /// Created lazily by GetInstance under locker and not reassigned anywhere else in this
        /// class.
        /// </summary>
        private static SocketManage uniqueInstance;
        /// <summary>
        /// Assigned in the constructor, which skips it at design time. Every connect, send and
        /// close in this class goes through this one client.
        /// </summary>
        private static HP_TcpClient tcpClient = null;
        private static readonly object locker = new object();

        /// <summary>
        /// Read from the "debug" app setting at the end of the constructor. When true, RecvData
        /// logs every datagram raw before parsing it.
        /// </summary>
        private bool isDebug = false;
        /// <summary>
        /// This field and _host start at port 80 and UrlManage.SocketDomainName. Connect overwrites
        /// them with the endpoint it last reached successfully.
        /// </summary>
        private int _defaultPoint = 80;
        private string _host = UrlManage.SocketDomainName;
        /// <summary>
        /// Handshake between Login and RecvData. Login resets it before sending and then waits up
        /// to 10 s. RecvData sets it after it has decided _isLogin from a login reply, whether that
        /// reply reports success or failure.
        /// </summary>
        private static ManualResetEvent TimeoutLogin = new ManualResetEvent(false);
        /// <summary>
        /// Set from the client's Connect result and from the Connected callback, and cleared by
        /// DisConnected and Close. Connect returns early when it is true, and SendText refuses to
        /// send when it is false.
        /// </summary>
        private static bool _isConnected = false;
        /// <summary>
        /// Becomes true only after a login reply with isok true and message "3". Every other login
        /// reply, a disconnect, or Close sets it back to false.
        /// </summary>
        private bool _isLogin = false;
        /// <summary>
        /// Stored by SocketConectAndLogin through Token before the first Login. Login returns false
        /// without sending anything while it is null or empty.
        /// </summary>
        private string _token = null;

        /// <summary>
        /// The setter writes the static flag directly, so assigning it changes what Connect and
        /// SendText decide next.
        /// </summary>
        public bool IsConnected
        {
            get => _isConnected;
            set => _isConnected = value;
        }

        public bool IsLogin
        {
            get => _isLogin;
            set => _isLogin = value;
        }

        public string Token
        {
            get => _token;
            set => _token = value;
        }



        #region 通知委托
        #region 连接事件
        /// <summary>
        /// Raised by Connected with the client's own sender and args, after _isConnected has been
        /// refreshed from the client.
        /// </summary>
        public delegate void ConnecteSuccessEventHandler(object sender, HP_NetEventArgs e);
        /// <summary>
        /// socket链接成功之后
        /// </summary>
        [Description("socket链接成功之后")]
        public event ConnecteSuccessEventHandler ConnecteSuccess;

        /// <summary>
        /// Raised by DisConnected for every disconnect, whatever the error code, after both flags
        /// have been cleared.
        /// </summary>
        public delegate void ConnecteFailEventHandler(object sender, HP_NetEventArgs e);
        /// <summary>
        /// socket链接失败之后
        /// </summary>
        [Description("socket链接失败之后")]
        public event ConnecteFailEventHandler ConnecteFail;
        #endregion

        #region 简历事件
        public delegate void SynchronResumesRecvDataEventHandler(object sender, string data);
        /// <summary>
        /// 同步简历接口接收到消息时
        /// </summary>
        [Description("同步简历接口接收到消息时")]
        public event SynchronResumesRecvDataEventHandler SynchronResumesRecvData;

        public delegate void UploadResumesDataEventHandler(object sender, string data);
        /// <summary>
        /// 上传简历接口接收到消息时
        /// </summary>
        [Description("上传简历接口接收到消息时")]
        public event UploadResumesDataEventHandler UploadResumesData;

        public delegate void GetFileQeueEventHandler(object sender, string data);
        /// <summary>
        /// 获取上传文件队列接口接收到消息时
        /// </summary>
        [Description("获取上传文件队列接口接收到消息时")]
        public event GetFileQeueEventHandler GetFileQeue;

        /// <summary>
        /// Unlike the other info events, this one receives the whole parsed reply for info type
        /// 1.0.0.4. It still fires only when a message node exists.
        /// </summary>
        public delegate void GetFileQeueAndResumesEventHandler(object sender, JObject job);
        /// <summary>
        /// 获取上传文件队列和简历接口接收到消息时
        /// </summary>
        [Description("获取上传文件队列和简历接口接收到消息时")]
        public event GetFileQeueAndResumesEventHandler GetFileQeueAndResumes;
        #endregion

        #region 消息推送
        public delegate void GetMessagePushEventHandler(object sender, string data, string key);
        /// <summary>
        /// 获取到消息推送时
        /// </summary>
        [Description("获取到消息推送时")]
        public event GetMessagePushEventHandler GetMessagePush;
        #endregion

        #region 删除第三方账号
        public delegate void DeleteAccountEventHandler(object sender, string data);
        /// <summary>
        /// 解绑第三方账号接收到消息时
        /// </summary>
        [Description("解绑第三方账号接收到消息时")]
        public event DeleteAccountEventHandler DeleteAccount;
        #endregion

        #region 第三方账号
        public delegate void GetAccountEventHandler(object sender, string data);
        /// <summary>
        /// 获取第三方账号接收到消息时
        /// </summary>
        [Description("获取第三方账号接收到消息时")]
        public event GetAccountEventHandler GetAccount;
        #endregion

        #region 获取初始化信息
        public delegate void GetInitDataEventHandler(object sender, string data);
        /// <summary>
        /// 获取初始化参数数据时
        /// </summary>
        [Description("获取初始化参数数据时")]
        public event GetInitDataEventHandler GetInitData;
        #endregion

        #region 分享简历
        public delegate void ShareJlEventHandler(object sender, string data);
        /// <summary>
        /// 分享简历时
        /// </summary>
        [Description("分享简历时")]
        public event ShareJlEventHandler ShareJl;
        #endregion

        #region 取消分享简历
        public delegate void CancelShareJlEventHandler(object sender, string data);
        /// <summary>
        /// 取消分享简历时
        /// </summary>
        [Description("取消分享简历时")]
        public event CancelShareJlEventHandler CancelShareJl;
        #endregion

        #region 根据ID获取简历
        public delegate void GetDataByRIdEventHandler(object sender, string data);
        /// <summary>
        /// 根据ID获取简历时
        /// </summary>
        [Description("根据ID获取简历时")]
        public event GetDataByRIdEventHandler GetDataByRId;
        #endregion

        #region 修改简历
        public delegate void EditjlEventHandler(object sender, string data);
        /// <summary>
        /// 修改简历接口时
        /// </summary>
        [Description("修改简历接口时")]
        public event EditjlEventHandler Editjl;
        #endregion

        #region 获取分享简历
        public delegate void GetShareEventHandler(object sender, string data);
        /// <summary>
        /// 获取分享简历时
        /// </summary>
        [Description("获取分享简历时")]
        public event GetShareEventHandler GetShare;
        #endregion

        #region 第三方账号修改下载信息
        public delegate void AccountDownloadEventHandler(object sender, string data);
        /// <summary>
        /// 修改用户第三方账号下载信息时
        /// </summary>
        [Description("修改用户第三方账号下载信息时")]
        public event AccountDownloadEventHandler AccountDownload;
        #endregion

        #region 第三方账号获取下载信息
        public delegate void GetAccountDownloadEventHandler(object sender, string data);
        /// <summary>
        /// 获取用户第三方账号下载信息时
        /// </summary>
        [Description("获取用户第三方账号下载信息时")]
        public event GetAccountDownloadEventHandler GetAccountDownload;
        #endregion

        #region 获取未读消息数量
        public delegate void GetNoticeNumEventHandler(object sender, string data);
        /// <summary>
        /// 获取未读消息数量时
        /// </summary>
        [Description("获取未读消息数量时")]
        public event GetNoticeNumEventHandler GetNoticeNum;
        #endregion

        #region 被挤下线
        /// <summary>
        /// Raised from a separate task when a login reply has isok true and message "2", with the
        /// reply's data node as text. That task polls every 500 ms until a handler is attached,
        /// then waits another 500 ms before raising.
        /// </summary>
        public delegate void AutoOfflineEventHandler(object sender, string data);
        /// <summary>
        /// 异地登陆时自动下线
        /// </summary>
        [Description("异地登陆时自动下线")]
        public event AutoOfflineEventHandler AutoOffline;
        #endregion

        #region 获取渠道职位
        public delegate void GetThdJobEventHandler(object sender, string data);
        /// <summary>
        /// 获取渠道职位
        /// </summary>
        [Description("获取渠道职位")]
        public event GetThdJobEventHandler GetThdJob;
        #endregion

        #region 获取招聘管理的简历状态
        public delegate void GetManageStatusEventHandler(object sender, string data);
        /// <summary>
        /// 获取招聘管理的简历状态列表
        /// </summary>
        [Description("获取招聘管理的简历状态列表")]
        public event GetManageStatusEventHandler GetManageStatus;
        #endregion

        #region 获取Excel批量导入简历返回的信息
        public delegate void GetAddExcelDataEventHandler(object sender, string data);
        /// <summary>
        /// 获取Excel批量导入简历返回的信息
        /// </summary>
        [Description("获取Excel批量导入简历返回的信息")]
        public event GetAddExcelDataEventHandler GetAddExcelData;


        #endregion

        #region 获取用户发件箱列表返回的信息
        public delegate void GetUserOutboxEventHandler(object sender, string data);
        /// <summary>
        /// 获取用户发件箱列表返回的信息
        /// </summary>
        [Description("获取用户发件箱列表返回的信息")]
        public event GetUserOutboxEventHandler GetUserOutbox;
        #endregion

        #region 获取Excel批量导入用人需求返回的信息
        /// <summary>
        /// Raised for info type 1.0.0.27. The same text is also written to the log just before the
        /// event fires, but only when a handler exists.
        /// </summary>
        public delegate void GetAddPersonExcelDataEventHandler(object sender, string data);
        /// <summary>
        /// 获取Excel批量导入用人需求返回的信息
        /// </summary>
        [Description("获取Excel批量导入用人需求返回的信息")]
        public event GetAddPersonExcelDataEventHandler GetAddPersonExcelData;
        #endregion

        #region 绑定第三方账号

        public delegate void SaveAccountDataEventHandler(object sender, string data);
        /// <summary>
        /// 绑定第三方账号
        /// </summary>
        [Description("绑定第三方账号")]
        public event SaveAccountDataEventHandler SaveAccountData;
        #endregion

        #region 团队切换目录
        public delegate void CurrentSwitchFolderEventHandler(object sender, string data);
        /// <summary>
        /// 切换目录
        /// </summary>
        [Description("切换目录")]
        public event CurrentSwitchFolderEventHandler CurrentSwitchFolder;
        #endregion
        #endregion


        #region 触发事件
        /// <summary>
        /// 更新标签
        /// </summary>
        [Description("更新标签")]
        internal event EventHandler UpdateTags;
        /// <summary>
        /// 更新第三方账号
        /// </summary>
        [Description("更新第三方账号")]
        internal event EventHandler UpdateAccount;
        /// <summary>
        /// 自动升级为团队
        /// </summary>
        [Description("自动升级为团队")]
        internal event EventHandler UpgradeGroup;
        /// <summary>
        /// 更新渠道
        /// </summary>
        [Description("更新渠道")]
        internal event EventHandler UpdateChannel;
        /// <summary>
        /// 更新个人权限列表
        /// </summary>
        [Description("更新个人权限列表")]
        internal event EventHandler UpdatePermission;
        /// <summary>
        /// 更新团队成员信息
        /// </summary>
        [Description("更新团队成员信息")]
        internal event EventHandler UpdateTeamMember;
        /// <summary>
        /// 更新招聘管理的简历状态列表
        /// </summary>
        [Description("更新招聘管理的简历状态列表")]
        public event EventHandler UpdateRecuritmentProcess;
        /// <summary>
        /// 更新个人文件夹
        /// </summary>
        [Description("更新个人文件夹")]
        internal event EventHandler UpdatePrivateFolder;
        /// <summary>
        /// 更新共享目录
        /// </summary>
        [Description("更新共享目录")]
        internal event EventHandler UpdateShareDir;
        /// <summary>
        /// 任务完成
        /// </summary>
        [Description("任务完成")]
        internal event EventHandler TaskFinished;
        /// <summary>
        /// 解除等待(场景：扫码)
        /// </summary>
        [Description("解除等待(场景：扫码)")]
        internal event EventHandler<SocketMessageEventArgs> ClearWait;
        #region 简历上传解析结果
        /// <summary>
        /// Raised for task type 1.0.0.44. If no handler is attached, RecvData waits 10 s once and
        /// then raises it only if one has subscribed in the meantime; otherwise the result is only
        /// logged.
        /// </summary>
        public delegate void ParseResultEventHandler(object sender, string data);
        /// <summary>
        /// 简历上传解析结果
        /// </summary>
        [Description("简历上传解析结果")]
        internal event ParseResultEventHandler ParseResult;
        #endregion
        #region 获取机器人推送内容
        public delegate void GetRobotMessagePushEventHandler(object sender, string data);
        /// <summary>
        /// 获取后台机器人推送内容时
        /// </summary>
        [Description("获取后台机器人推送内容时")]
        public event GetRobotMessagePushEventHandler GetRobotMessagePush;
        #endregion

        #region 获取机器人异常推送内容
        public delegate void GGetRobotAbnormalPushEventHandler(object sender, string data);
        /// <summary>
        /// 机器人任务执行异常推送内容
        /// </summary>
        [Description("机器人任务执行异常推送内容")]
        public event GGetRobotAbnormalPushEventHandler GetRobotAbnormalPush;
        #endregion


        #endregion

        public delegate void SocketDataEventHandler(object sender, string data);
        public event SocketDataEventHandler UpdatedRobotMailTask;

        /// <summary>
        /// 上传用户日志
        /// </summary>
        [Description("上传用户日志文件")]
        internal event EventHandler UploadLog;

        /// <summary>
        /// 退出客户端
        /// </summary>
        [Description("强行退出客户端")]
        internal event EventHandler ExitClient;

        /// <summary>
        /// Does nothing in the designer. Otherwise it builds the client, subscribes the four client
        /// callbacks, and, when the "checked" app setting is true, makes the sockethost/socketpoint
        /// endpoint a default: inserted at the front of globalConfig.socket if absent, or flagged
        /// in place if already listed. Other entries keep their own isdefault flags, so Connect's
        /// ordering tries every flagged entry, in list order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SocketManage()
        {
            if (SysControl.IsDesigntime())
                return;
            //初始化链接配置
            tcpClient = new HP_TcpClient(new Coder(Coder.EncodingMothord.utf8));
            tcpClient.ReceivedDatagram += RecvData;
            tcpClient.ConnectedServer += Connected;
            tcpClient.DisConnectedServer += DisConnected;
            tcpClient.ReConnectedServer += ResConnecte;

            bool ischecked = ConfigurationManager.AppSettings["checked"].ToBool();
            if (ischecked)
            {
                int socketport = ConfigurationManager.AppSettings["socketpoint"].ToInt();
                string sockethost = ConfigurationManager.AppSettings["sockethost"].ToString();
                // Matches on host and port together, so the same host with a different port counts
                // as a new entry.
                SocketConfig def = UserToken.globalConfig.socket.Find(k => k.host == sockethost && k.port == socketport);

                if (def == null)
                {
                    def = new SocketConfig()
                    {
                        host = sockethost,
                        port = socketport,
                        isdefault = true
                    };
                    // Inserting at index 0 puts this entry ahead of any other flagged entry in
                    // Connect's stable ordering.
                    UserToken.globalConfig.socket.Insert(0, def);
                }
                else
                {
                    def.isdefault = true;
                }
            }

            isDebug = ConfigurationManager.AppSettings["debug"].ToBool();
        }

        /// <summary>
        /// Double-checked lock. The outer check skips locking once the instance exists. The inner
        /// check stops two threads that both saw null from each constructing an instance, since
        /// each construction would replace the shared static tcpClient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SocketManage GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SocketManage();
                    }
                }
            }

            return uniqueInstance;
        }

        /// <summary>
        /// Callback for the client's ReceivedDatagram event. It hands each datagram to a new task
        /// so the receive callback returns at once. As a result, handlers for consecutive datagrams
        /// can run concurrently on pool threads and finish out of arrival order, and every event
        /// below is raised off the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void RecvData(object sender, HP_NetEventArgs e)
        {
            string recvData = e.Datagram;
            // An empty datagram and this exact text reply are dropped before any parsing. Anything
            // else is expected to be a JSON object.
            if (string.IsNullOrEmpty(recvData) || recvData == "没有授权！")
            {
                return;
            }

            try
            {
                Task task = new Task(() =>
                {
                    try
                    {
                        if (isDebug)
                        {
                            EVLAVAN.HR.Common.Config.Log(string.Format("调试信息:{0}", recvData));
                        }

                        // Parsing happens inside the task, so a malformed datagram throws here and
                        // reaches the inner catch, which logs the message with the raw text. The
                        // outer catch covers only creating and starting the task.
                        JObject job = JObject.Parse(recvData);
                        // Datagrams without the action node are ignored without logging. An
                        // unknown action or type also falls through every switch and does nothing.
                        if (job[JsonNodeConfig.action] != null)
                        {
                            string action = job[JsonNodeConfig.action].Value<string>();
                            switch (action)
                            {
                                #region token登陆
                                // Login reply, e.g. {isok:true, message:"3"} sets _isLogin.
                                // Message "2" clears it and schedules AutoOffline. Any other code,
                                // or isok false, just clears it.
                                case "login":
                                    // If isok is missing, Value<bool> throws, TimeoutLogin is
                                    // never set, and Login waits its full 10 s before returning
                                    // false.
                                    if (job["isok"].Value<bool>())
                                    {
                                        if (job["message"].Value<string>() == "3")
                                        {
                                            _isLogin = true;
                                        }
                                        else if (job["message"].Value<string>() == "2")
                                        {

                                            _isLogin = false;
                                            // The offline notice runs on yet another task, so this
                                            // reply still reaches TimeoutLogin.Set without waiting
                                            // for a subscriber to appear.
                                            Task task1 = new Task(() =>
                                            {
                                                while (AutoOffline == null)
                                                {
                                                    Thread.Sleep(500);
                                                }

                                                if (AutoOffline != null)
                                                {
                                                    string data = job[JsonNodeConfig.data].Value<string>();
                                                    Thread.Sleep(500);
                                                    AutoOffline(this, data);
                                                }
                                            });
                                            task1.Start();
                                        }
                                        else
                                        {
                                            _isLogin = false;
                                        }
                                    }
                                    else
                                    {
                                        _isLogin = false;
                                    }

                                    // Set only after _isLogin is final, so Login, once woken,
                                    // reads the value this reply decided.
                                    TimeoutLogin.Set();
                                    break;
                                #endregion

                                #region 数据
                                case "info":
                                    if (job[JsonNodeConfig.type] != null)
                                    {
                                        string type = job[JsonNodeConfig.type].Value<string>();
                                        switch (type)
                                        {
                                            case "1.0.0.1":
                                                #region 简历同步操作反馈
                                                if (SynchronResumesRecvData != null && job["message"] != null)
                                                {
                                                    SynchronResumesRecvData(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.2":
                                                #region 简历上传操作反馈
                                                if (UploadResumesData != null && job["message"] != null)
                                                {
                                                    UploadResumesData(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.3":
                                                #region 查询各类文件地址操作反馈
                                                if (GetFileQeue != null && job["message"] != null)
                                                {
                                                    GetFileQeue(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.4":
                                                #region 查询各类文件地址和简历数据操作反馈
                                                if (GetFileQeueAndResumes != null && job["message"] != null)
                                                {
                                                    GetFileQeueAndResumes(this, job);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.6":
                                                #region 删除第三方账号操作反馈
                                                if (DeleteAccount != null && job["message"] != null)
                                                {
                                                    DeleteAccount(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.7":
                                                #region 第三方账号操作反馈
                                                if (GetAccount != null && job["message"] != null)
                                                {
                                                    GetAccount(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.8":
                                                #region 初始化参数数据操作反馈
                                                if (GetInitData != null && job["message"] != null)
                                                {
                                                    GetInitData(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.9":
                                                #region 分享简历操作反馈
                                                if (ShareJl != null && job["message"] != null)
                                                {
                                                    ShareJl(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.10":
                                                #region 取消分享简历操作反馈
                                                if (CancelShareJl != null && job["message"] != null)
                                                {
                                                    CancelShareJl(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.12":
                                                #region 根据ID获取简历详情操作反馈
                                                if (GetDataByRId != null && job["message"] != null)
                                                {
                                                    GetDataByRId(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.13":
                                                #region 修改简历详情操作反馈
                                                if (Editjl != null && job["message"] != null)
                                                {
                                                    Editjl(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.14":
                                                #region 获取分享简历操作反馈
                                                if (GetShare != null)
                                                {
                                                    GetShare(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.15":
                                                #region 修改第三方账号下载信息操作相应
                                                if (AccountDownload != null && job["message"] != null)
                                                {
                                                    AccountDownload(this, job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.16":
                                                #region 获取第三方账号下载信息返回
                                                if (GetAccountDownload != null)
                                                {
                                                    GetAccountDownload(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.17":
                                                #region 消息未读数量操作相应
                                                if (GetNoticeNum != null)
                                                {
                                                    GetNoticeNum(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.22":
                                                #region 获取渠道职位操作相应
                                                if (GetThdJob != null)
                                                {
                                                    GetThdJob(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.23":
                                                #region 获取招聘管理简历状态操作相应
                                                if (GetManageStatus != null)
                                                {
                                                    GetManageStatus(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.24":
                                                #region Excel批量导入简历操作响应
                                                if (GetAddExcelData != null)
                                                {
                                                    GetAddExcelData(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.25":
                                                #region 获取用户发件箱列表操作响应
                                                if (GetUserOutbox != null)
                                                {
                                                    GetUserOutbox(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.27":
                                                #region Excel批量导入用人需求操作响应
                                                if (GetAddPersonExcelData != null)
                                                {
                                                    EVLAVAN.HR.Common.Config.Log("调试信息:" + (job["message"] == null ? string.Empty : job["message"].ToString()));
                                                    GetAddPersonExcelData(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.34":
                                                #region 绑定第三方账号
                                                if (SaveAccountData != null)
                                                {
                                                    SaveAccountData(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.36":
                                                #region 团队切换目录
                                                if (CurrentSwitchFolder != null)
                                                {
                                                    CurrentSwitchFolder(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }

                                                break;
                                                #endregion
                                        }
                                    }

                                    break;
                                #endregion

                                #region 推送
                                case "push":
                                    // The type node is read without a null check for logging.
                                    // pushMsg then runs synchronously on this task, so its 10 s
                                    // waits hold this pool thread and leave the socket's receive
                                    // thread free.
                                    EVLAVAN.HR.Common.Config.Log("新的任务：" + job["type"].Value<string>());
                                    pushMsg(job);
                                    break;
                                #endregion

                                case "pushjob":
                                    #region 实时推送
                                    if (job[JsonNodeConfig.type] != null)
                                    {
                                        EVLAVAN.HR.Common.Config.Log("实时推送：" + job["type"].Value<string>());
                                        string type = job[JsonNodeConfig.type].Value<string>();
                                        switch (type)
                                        {
                                            case "1.0.0.14":
                                                #region 触发团队标签改变
                                                if (UpdateTags != null)
                                                {
                                                    UpdateTags(null, null);
                                                }

                                                break;
                                                #endregion
                                            case "1.0.0.15":
                                                #region 更新第三方账号
                                                if (UpdateAccount != null)
                                                {
                                                    UpdateAccount(null, null);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.16":
                                                #region 触发升级为团队
                                                if (UpgradeGroup != null)
                                                {
                                                    UpgradeGroup(null, null);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.17":
                                                #region 更新共享目录
                                                if (UpdateShareDir != null)
                                                {
                                                    // The message text is passed as the sender, with
                                                    // null args. A notice without a message node throws
                                                    // here, the exception is logged by the inner catch,
                                                    // and the event is not raised.
                                                    UpdateShareDir(job["message"].ToString(), null);
                                                }

                                                break;
                                                #endregion

                                            case "<private-folder>":
                                                #region 更新个人文件夹
                                                if (UpdatePrivateFolder != null)
                                                {
                                                    // Same convention as UpdateShareDir: the message
                                                    // text goes in as the sender, and a missing message
                                                    // node ends in the logged exception path.
                                                    UpdatePrivateFolder(job["message"].ToString(), null);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.18":
                                                #region 更新个人功能权限
                                                if (UpdatePermission != null)
                                                {
                                                    UpdatePermission(null, null);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.19":
                                                #region 更新团队成员数量以及邀请码
                                                if (UpdateTeamMember != null)
                                                {
                                                    UpdateTeamMember(null, null);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.23":
                                                #region 更新招聘管理的简历状态列表
                                                if (UpdateRecuritmentProcess != null)
                                                {
                                                    // The only notice here that passes this as sender;
                                                    // its subscribers get null args.
                                                    UpdateRecuritmentProcess(this, null);
                                                }
                                                break;
                                                #endregion

                                            case "1.0.0.29":
                                                #region 解析到的内容
                                                if (ClearWait != null)
                                                {
                                                    // The message text is wrapped in
                                                    // SocketMessageEventArgs, as an empty string when
                                                    // the node is absent.
                                                    SocketMessageEventArgs args = new SocketMessageEventArgs(job["message"] == null ? string.Empty : job["message"].ToString());
                                                    ClearWait(this, args);
                                                }

                                                break;
                                                #endregion

                                            case "1.0.0.31":
                                                #region 修改自动共享分享简历接口通知前端
                                                // The null check governs only the next statement, so
                                                // the event is raised only when subscribed.
                                                if (UpdatedRobotMailTask != null)

                                                    UpdatedRobotMailTask(this, null);
                                                break;
                                                #endregion
                                        }
                                    }

                                    break;
                                    #endregion

                                #region 退出
                                // Commands that act on the whole client. Only the two types below
                                // are handled.
                                case "exit":
                                    if (job[JsonNodeConfig.type] != null)
                                    {
                                        string type = job[JsonNodeConfig.type].Value<string>();
                                        switch (type)
                                        {
                                            #region 上传用户日志文件
                                            case "<upload-log>":
                                                if (UploadLog != null)
                                                {
                                                    string content = string.Empty;
                                                    // The log request carries its text in a nested
                                                    // message.message node. It is trimmed, and if either
                                                    // level is missing an empty string is used. The text
                                                    // is passed as the sender.
                                                    if (job["message"] != null && job["message"]["message"] != null)
                                                    {
                                                        content = job["message"]["message"].ToString().Trim();
                                                    }
                                                    UploadLog(content, null);
                                                }
                                                break;
                                            #endregion

                                            #region 强行退出客户端
                                            case "1.0.0.40":
                                                if (ExitClient != null)
                                                {
                                                    // The 500 ms pause happens only when a handler
                                                    // exists, just before the exit request is raised.
                                                    System.Threading.Thread.Sleep(500);
                                                    ExitClient(null, null);
                                                }

                                                break;
                                            #endregion
                                        }
                                    }

                                    break;
                                #endregion

                                #region 任务
                                case "<task>":
                                    if (job[JsonNodeConfig.type] != null)
                                    {
                                        string type = job[JsonNodeConfig.type].Value<string>();
                                        switch (type)
                                        {
                                            #region 作业完成
                                            case "1.0.0.5":
                                                // The full raw datagram is logged, then a 1 s pause
                                                // runs before TaskFinished. Its sender is the
                                                // message JToken itself, which may be null, not its
                                                // text.
                                                EVLAVAN.HR.Common.Config.Log("解析结果:" + recvData);
                                                Thread.Sleep(1000);
                                                if (TaskFinished != null)
                                                {
                                                    TaskFinished(job["message"], null);
                                                }

                                                break;
                                            #endregion

                                            #region 简历上传解析结果
                                            case "1.0.0.44":
                                                // One-time grace period: with no handler attached,
                                                // this task sleeps 10 s, and the null check below
                                                // decides whether anything is raised.
                                                if (ParseResult == null)
                                                {
                                                    Thread.Sleep(10000);
                                                }
                                                EVLAVAN.HR.Common.Config.Log("简历上传经历：" + recvData);
                                                if (ParseResult != null)
                                                {
                                                    ParseResult(this, job["message"] == null ? string.Empty : job["message"].ToString());
                                                }
                                                break;
                                            #endregion
                                        }
                                    }

                                    break;
                                #endregion
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches anything thrown while parsing or dispatching, including
                        // exceptions thrown by event subscribers, and logs it with the raw
                        // datagram. Processing of that datagram then stops.
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("接收到数据处理异常：" + ex.Message + "，数据：" + recvData);
                    }
                });
                task.Start();

            }
            catch (Exception ex)
            {
                // Reached only if creating or starting the task fails; exceptions inside the task
                // never get here.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("接收到数据处理异常：" + ex.Message + "，数据：" + recvData);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void pushMsg(object obj)
        {
            var jObj = obj as JObject;
            if (jObj[JsonNodeConfig.type] != null)
            {
                if (jObj[JsonNodeConfig.type].ToString() == "3.0.0.9")
                {
                    #region 机器人内容推送
                    if (this.GetRobotMessagePush == null)
                    {
                        // One 10 s wait, not a loop: if nobody has subscribed by then, the content
                        // is dropped.
                        Thread.Sleep(1000 * 10);
                    }
                    if (this.GetRobotMessagePush != null && jObj["message"] != null)
                    {
                        this.GetRobotMessagePush(this, jObj["message"].ToString());
                    }
                    #endregion
                }
                else if (jObj[JsonNodeConfig.type].ToString() == "3.0.0.8")
                {
                    #region 消息推送简历进度
                    Thread.Sleep(1000 * 10);
                    if (this.GetMessagePush != null && jObj["message"] != null)
                    {
                        this.GetMessagePush(this, jObj["message"].ToString(), "3.0.0.8");
                    }
                    #endregion
                }
                else if (jObj[JsonNodeConfig.type].ToString() == "3.0.0.3")
                {
                    #region 消息推送简历进度
                    Thread.Sleep(1000 * 10);
                    if (this.GetMessagePush != null && jObj["message"] != null)
                    {
                        this.GetMessagePush(this, jObj["message"].ToString(), "3.0.0.3");
                    }
                    #endregion
                }
                else if (jObj[JsonNodeConfig.type].ToString() == "3.0.0.2")
                {
                    #region 消息推送简历进度
                    Thread.Sleep(1000 * 10);
                    if (this.GetMessagePush != null && jObj["message"] != null)
                    {
                        this.GetMessagePush(this, jObj["message"].ToString(), "3.0.0.2");
                    }
                    #endregion
                }
                else if (jObj[JsonNodeConfig.type].ToString() == "3.0.0.10")
                {
                    #region 机器人任务执行异常推送
                    // No delay for this type, and the message node is read unchecked.
                    if (this.GetRobotAbnormalPush != null)
                    {
                        this.GetRobotAbnormalPush(this, jObj["message"].ToString());
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Refreshes the static flag from the client's own state before raising ConnecteSuccess.
        /// Exceptions thrown by subscribers are logged instead of reaching the client's callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Connected(object sender, HP_NetEventArgs e)
        {
            try
            {
                _isConnected = tcpClient.IsConnected;
                if (ConnecteSuccess != null) ConnecteSuccess(sender, e);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("链接成功执行操作发生异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// Both branches clear the connection and login flags and raise ConnecteFail. A non-Ok
        /// error code is additionally logged through WebApi.Log. After any disconnect, Login has to
        /// succeed again before SendText will send.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void DisConnected(object sender, HP_NetEventArgs e)
        {
            try
            {
                EVLAVAN.HR.Common.Config.Log($"DisConnected:ErrorCode={e.Client.ErrorCode},ErrorMessage={e.Client.ErrorMessage}");
                if (e.Client.ErrorCode == HPSocketCS.SocketError.Ok)
                {
                    _isConnected = false;
                    _isLogin = false;
                    if (ConnecteFail != null) ConnecteFail(sender, e);
                }
                else
                {
                    EVLAVAN.HR._2haoZP.Common.WebApi.Log("链接断开:代码" + e.Client.ErrorCode);
                    _isConnected = false;
                    _isLogin = false;
                    if (ConnecteFail != null) ConnecteFail(sender, e);
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("链接断开执行操作发生异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// The client's reconnect callback runs the public Connect path. That path returns true at
        /// once if the flag is already set, and otherwise walks the endpoint list. It does not log
        /// in again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ResConnecte(object sender, HP_NetEventArgs e)
        {
            try
            {
                Connect();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("链接断开执行操作发生异常:" + ex.ToString());
            }
        }

        #region 调用方法
        /// <summary>
        /// 发送消息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendText(string msg)
        {
            // Returns false without sending unless both the connection and login flags are true.
            // The text goes through UtilityHelper.DESEncrypt and is terminated with CRLF, the same
            // framing Login uses. Any exception becomes false.
            try
            {
                if (!_isConnected)
                {
                    return false;
                }

                if (!_isLogin)
                {
                    return false;
                }

                return tcpClient.SendText(EVLAVAN.HR.Common.UtilityHelper.DESEncrypt(msg) + "\r\n");
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close()
        {
            // The flags are cleared only after tcpClient.Close returns. If Close throws, the
            // exception is logged and both flags keep their previous values.
            try
            {
                tcpClient.Close();
                _isConnected = false;
                _isLogin = false;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("关闭socket发生异常:" + ex.ToString());
            }
        }

        #region 重新登陆
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReLogin()
        {
            // Reuses the stored token and has the same 10 s wait as Login; returns false at once
            // when no token has been stored.
            return Login();
        }
        #endregion
        #region 重连
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReConnect()
        {
            try
            {
                // Close clears _isConnected first, which Connect would otherwise treat as already
                // connected and return at once. _isLogin stays false afterwards, so a ReLogin is
                // needed before SendText works.
                Close();
                return Connect();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("重新连接发生异常:" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 自动登录
        /// <summary>
        /// 自动登陆方法外面调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AutoSocketConectAndLogin(string token)
        {
            // Public entry point for the connect-then-login sequence.
            return SocketConectAndLogin(token);
        }
        /// <summary>
        /// 客户端登录验证
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool SocketConectAndLogin(string token)
        {
            // Trace: each failed Connect bumps the counter, and only the sixth failure makes it
            // exceed 5. So Connect runs at most 6 times with 5 one-second pauses. The login loop
            // has the same shape, and each Login can block 10 s, so the login phase alone can take
            // about 6×10 + 5 = 65 s.
            int connectAttempts = 0;
            while (!Connect())
            {
                connectAttempts++;
                if (connectAttempts > 5)
                {
                    return false;
                }
                Thread.Sleep(1000);
            }

            // Connect only returns true after setting the flag, so this branch is normally taken
            // once the loop exits.
            if (IsConnected)
            {
                int loginAttempts = 0;
                // Stored before the first Login, because Login reads _token and refuses to send
                // without it.
                Token = token;
                while (!Login())
                {
                    loginAttempts++;
                    if (loginAttempts > 5)
                    {
                        return false;
                    }
                    Thread.Sleep(1000);
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Token登陆
        /// <summary>
        /// token登陆
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Login()
        {
            try
            {
                // Login runs on the caller's thread and blocks it for up to 10 s. It returns true
                // only when RecvData has set _isLogin for a reply to this request.
                if (string.IsNullOrEmpty(_token))
                {
                    return false;
                }
                // The request carries the action "login", the stored token and Config.macNum,
                // serialized by Json.NET.
                DataLoginToken dataLoginToken = new DataLoginToken();
                dataLoginToken.action = "login";
                dataLoginToken.token = _token;
                dataLoginToken.macnum = Config.macNum;
                string json = JsonConvert.SerializeObject(dataLoginToken);
                // Reset before sending so that a Set left over from an earlier login reply cannot
                // release this wait before the answer to this request arrives.
                TimeoutLogin.Reset();
                // Sent straight through the client because SendText requires _isLogin, which only
                // this reply can set. The client's return value is not checked, so a failed send
                // shows up as a 10 s timeout.
                tcpClient.SendText(UtilityHelper.DESEncrypt(json) + "\r\n");
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("绗竴姝ュ彂鐢熷紓甯革細" + ex.ToString());
                return false;
            }
            // True means a login reply was processed within 10 s; false means none arrived, and
            // then the endpoint defaults are left unchanged.
            if (TimeoutLogin.WaitOne(10 * 1000, false))
            {
                if (_isLogin)
                {
                    return true;
                }
                else
                {
                    // Only when a reply came back negative and the connection has also dropped:
                    // the cached endpoint is deleted and the default flag moves to the next entry,
                    // wrapping around. Example: three entries with the default at index 2 moves
                    // the flag to index 0; a default at index 0 moves it to index 1. Any error
                    // here is swallowed.
                    if (!_isConnected)
                    {
                        try
                        {
                            CacheBLL cacheBll = new CacheBLL();
                            cacheBll.DeleteUserTempData(0, "socket-config");
                            int def = UserToken.globalConfig.socket.FindIndex(k => k.isdefault);
                            if (def >= 0)
                            {
                                UserToken.globalConfig.socket[def].isdefault = false;
                                if (def == UserToken.globalConfig.socket.Count - 1)
                                {
                                    UserToken.globalConfig.socket[0].isdefault = true;
                                }
                                else
                                {
                                    UserToken.globalConfig.socket[def + 1].isdefault = true;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region 连接
        /// <summary>
        /// 连接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Connect()
        {
            // Returns true at once while flagged as connected, without checking the endpoint list
            // or the cache.
            if (_isConnected)
                return true;
            try
            {
                CacheBLL cacheBll;
                try
                {
                    cacheBll = new CacheBLL();
                }
                catch
                {
                    cacheBll = new CacheBLL();
                }

                // An empty list gets a fallback entry, UrlManage.SocketDomainName on port 80,
                // flagged default.
                if (UserToken.globalConfig.socket.Count == 0)
                {
                    UserToken.globalConfig.socket.Add(new SocketConfig()
                    {
                        host = UrlManage.SocketDomainName,
                        port = 80,
                        isdefault = true
                    });
                }

                // The cached last good endpoint, if it matches a listed host and port, becomes the
                // only flagged entry. A cached endpoint that is no longer listed leaves the flags
                // untouched.
                string socketConfigStr = cacheBll.GetUserTempData(0, "socket-config");
                if (!string.IsNullOrEmpty(socketConfigStr))
                {
                    SocketConfig socketConfig = JObject.Parse(socketConfigStr).ToObject(typeof(SocketConfig)) as SocketConfig;
                    if (socketConfig != null)
                    {
                        SocketConfig def = UserToken.globalConfig.socket.Find(k => k.host == socketConfig.host && k.port == socketConfig.port);
                        if (def != null)
                        {
                            UserToken.globalConfig.socket.ForEach(k => k.isdefault = false);
                            def.isdefault = true;
                        }
                    }
                }

                // OrderByDescending is stable and snapshots the flags when enumeration starts.
                // Flagged entries come first in list order, then the rest: [A false, B true, C
                // false] is tried as B, A, C. The flag changes made inside the loop do not reorder
                // the remaining attempts.
                foreach (var socketitem in UserToken.globalConfig.socket.OrderByDescending(k => k.isdefault))
                {
                    EVLAVAN.HR.Common.Config.Log(string.Format("即将连接{0}:{1}", socketitem.host, socketitem.port));
                    if (Connect(socketitem.host, socketitem.port))
                    {
                        _host = socketitem.host;
                        _defaultPoint = socketitem.port;
                        // On success the entry keeps its flag and is saved to the cache as JSON.
                        // The next Connect then promotes it to the only default.
                        socketitem.isdefault = true;
                        cacheBll.AddUserTempData(0, "socket-config", socketitem.ToJsonString());
                        return true;
                    }
                    else
                    {
                        // A failed endpoint loses its flag, so on the next call it is tried after
                        // any entry that is still flagged.
                        socketitem.isdefault = false;
                        EVLAVAN.HR.Common.Config.Log(string.Format("{0}:{1}连接失败", socketitem.host, socketitem.port));
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("链接SOCKET时发生异常:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Resolves the host through DNS and uses only the first address. If that address's text
        /// contains a colon, meaning an IPv6 address, the configured port is replaced by 8282. A
        /// resolution failure is logged and returns false. The static flag takes the client's
        /// Connect result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool Connect(string host, int point)
        {
            try
            {
                if (_isConnected)
                {
                    return true;
                }

                string address = string.Empty;
                try
                {
                    IPHostEntry hostEntry = Dns.GetHostEntry(host);
                    // Example: a host whose first address is IPv4 connects on its configured port,
                    // such as 80. A host whose first address is IPv6 connects to that address on
                    // 8282, whatever port was listed.
                    if (hostEntry.AddressList[0].ToString().Contains(":"))
                    {
                        address = hostEntry.AddressList[0].ToString();
                        point = 8282;
                    }
                    else
                    {
                        address = hostEntry.AddressList[0].ToString();
                    }
                }
                catch
                {
                    EVLAVAN.HR.Common.Config.Log(string.Format("{0}无法解析", host));
                    return false;
                }

                EVLAVAN.HR.Common.Config.Log(string.Format("即将连接{0}:{1}", address, point));
                _isConnected = tcpClient.Connect(address, point);
                return _isConnected;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("链接SOCKET发生异常:" + ex.ToString());
                return false;
            }
        }
        #endregion
        #endregion
    }
}
