/*
 * The main window reacts to network and socket status events by reconnecting and logging in again
 * through the shared SocketManage instance. It updates the prompt control's network message, and
 * it stops all threads when the retries run out. After a successful re-login it refreshes
 * permissions and starts a background task that pulls email and platform account settings. It then
 * refreshes tags and accounts. The other methods are thin wrappers that forward to version checks,
 * the team display, sharing, backup warnings and the cache saver/applier helpers; the appliers are
 * handed this form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Common;
using System.Threading;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class MainForm : EVLAVAN.HR.Main.Forms.BaseForm.FrmBase
    {
        public MainForm()
        {
            InitializeComponent();
        }

        #region 字段
        /// <summary>
        /// Checked between connect and login attempts in netWork_ConnectedStateChange, so the retry
        /// loops end early once a stop has begun.
        /// </summary>
        private bool IsStop = false;//正在停止所有线程
        /// <summary>
        /// Incremented only after a successful re-login; once it exceeds 50, the network callback
        /// stops all threads instead of reconnecting.
        /// </summary>
        private int socketManagesLoginCount = 0;//socket重新登录次数
        private bool isShowReLogin = false;
        private bool _isShowExceptionClose = false;
        private bool isStartLogin = false;
        private bool proOpenMsg = false;
        private bool isGetTeaming = false;
        private DateTime time_GetGroupList = DateTime.Now.AddDays(-1);
        private int flag = 1;//托盘图标闪烁阶段
        private System.Drawing.Icon taskbar_ic_news;
        private System.Drawing.Icon taskbar_ic_news_tran;
        private System.Drawing.Point downPoint;
        private int ResumesRightMinWidth = 890;
        private int GetRecruitManageDataCount = 0;
        private int searchType = 0;
        private EVLAVAN.HR.Common.Enums.EnumSearchTypeSort searchTypeSort;
        private int allResumeCount = 0;
        private EVLAVAN.HR.Model.ResumeCount totalCount;
        private List<int> rids = new List<int>();
        /// <summary>
        /// Static, so one list is shared by every MainForm instance.
        /// </summary>
        private static List<int> recordMsgIdList = new List<int>();
        private string _msgCount;
        private List<EVLAVAN.HR.Model.NoticesMsg> _dataList;
        private EVLAVAN.HR.Main.Model.FolderTreeNode_new selectFolderInfo;

        //渠道账号登录结果与账号信息
        internal int qcwyLoginResult = -1;
        /// <summary>
        /// Channel login results start at -1 before any result is stored.
        /// </summary>
        internal int zlzpLoginResult = -1;
        private int wbtcLoginResult = -1;
        private int lpwLoginResult = -1;
        /// <summary>
        /// The channel user info is static, so it is shared across instances and can be reached
        /// without a form reference.
        /// </summary>
        public static EVLAVAN.HR.Model.UserInfo qcwyUserInfo;
        public static EVLAVAN.HR.Model.UserInfo zlzpUserInfo;
        public static EVLAVAN.HR.Model.UserInfo wbtcUserInfo;
        public static EVLAVAN.HR.Model.UserInfo lpwUserInfo;
        private EVLAVAN.HR.BLL.Zp_accountBLL ztBLL = new EVLAVAN.HR.BLL.Zp_accountBLL();
        private EVLAVAN.HR.BLL.UserChannelBLL userChannelBLL = new EVLAVAN.HR.BLL.UserChannelBLL();

        //后台线程
        private SynchronResumes synchronResumes;
        private UploadResumes uploadResumes;
        private NetWork netWork;
        private MessageNotifi msgNotifi;

        //窗体与控件
        private EVLAVAN.HR.Main.Forms.Resume.SynchInfoForm synchInfoForm;
        private EVLAVAN.HR.Main.Forms.Resume.BackupsForm backupsForm;
        private EVLAVAN.HR.Main.Forms.Robot.FrmRobot frmRobot;
        private EVLAVAN.HR.Main.Forms.Resume.FrmApprove toolTipForm;
        private EVLAVAN.HR.Main.usContrl.ucUpGrade ucUpGrade_My;
        private EVLAVAN.HR.Main.usContrl.ucMessageList ucMessageList_My;
        private EVLAVAN.HR.Main.WebUI.Forum.ucHtmlForum browser_forum;
        private EVLAVAN.HR.Main.usContrl.ucUploading ucUploading_My = new EVLAVAN.HR.Main.usContrl.ucUploading();
        private EVLAVAN.HR.Main.usContrl.ucReNoAuthorityLock noAuthorityLock = new EVLAVAN.HR.Main.usContrl.ucReNoAuthorityLock();
        private EVLAVAN.HR.Main.usContrl.Common.ucResumeNoData noData = new EVLAVAN.HR.Main.usContrl.Common.ucResumeNoData();
        /// <summary>
        /// Taken from GetInstance rather than constructed, so this form uses the shared bottom
        /// toolbar instance.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucBottomTool ucBottomTool_My = EVLAVAN.HR.Main.usContrl.ucBottomTool.GetInstance();
        private DSkin.DirectUI.DuiLabel lbtip = new DSkin.DirectUI.DuiLabel();
        private EVLAVAN.HR.Main.usContrl.Team.ucTeamExpire ucTeamExpire_My;
        //简历列表上方的导航与搜索栏（本界面布局中没有放置，删除简历时只隐藏）
        private System.Windows.Forms.Control ucTopNav_My = new System.Windows.Forms.Control();
        private System.Windows.Forms.Control ucSearchOne1 = new System.Windows.Forms.Control();
        private System.Windows.Forms.Control ucSearchTop1 = new System.Windows.Forms.Control();
        #endregion

        /// <summary>
        /// Forwards to the shared WindowsAPI wrapper so this class can call it by a short name.
        /// </summary>
        private static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            return EVLAVAN.HR.Common.WinApi.WindowsAPI.ShowWindow(hWnd, nCmdShow);
        }

        /// <summary>
        /// Forwards to the shared WindowsAPI wrapper, like ShowWindow above.
        /// </summary>
        private static bool SetForegroundWindow(IntPtr hWnd)
        {
            return EVLAVAN.HR.Common.WinApi.WindowsAPI.SetForegroundWindow(hWnd);
        }

        /// <summary>
        /// Platform invoke declaration for the kernel32 call that sets the process working-set
        /// bounds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// 网络监控回调
        /// </summary>
        /// <param name="isNetWork"></param>
        protected void netWork_ConnectedStateChange(bool isNetWork)
        {
            try
            {
                // Pushes the flag to the prompt control first, so the status is updated whatever
                // the reconnect outcome.
                ucPrompt1.IsNetWork = isNetWork;
                if (isNetWork)//网络连接
                {
                    SocketManage manage = SocketManage.GetInstance();
                    // Reconnects only when the socket is down or not logged in; otherwise control
                    // falls through to the check below, which clears the message.
                    if (!manage.IsConnected || !manage.IsLogin)
                    {
                        // The counter grows once per successful re-login, so after 51 re-logins
                        // the next disconnect goes offline instead of retrying.
                        if (socketManagesLoginCount > 50)
                        {
                            Config.Log("网络连接：登录次数过多");
                            ucPrompt1.SetMsg("网络连接异常", 1);
                            StopAllThread("登录次数过多，请联系客服！", true);
                            AutoOffline("网络连接异常");
                            return;
                        }
                        int i = 0;
                        // Connect is retried every 3 seconds; i exceeds 10 on the 11th failure, so
                        // it gives up after 11 failed attempts and 10 sleeps (about 30 seconds),
                        // blocking the thread that raised the callback.
                        while (!manage.Connect())//重连socket
                        {
                            if (IsStop) return;
                            i++;
                            if (i > 10)
                            {
                                Config.Log("网络连接：连接服务器超时");
                                ucPrompt1.SetMsg("网络连接异常", 1);
                                StopAllThread("连接服务器超时，请联系客服！", true);
                                AutoOffline("网络连接异常");
                                return;
                            }

                            Thread.Sleep(3000);
                        }
                        if (manage.IsConnected)//重新成功socket连接后登陆
                        {
                            int j = 0;
                            // The current user token is assigned before the login loop, so each
                            // Login attempt carries it.
                            manage.Token = EVLAVAN.HR.Common.Modl.UserToken.token;//加入token
                            if (IsStop) return;
                            // Login is retried at 1-second intervals; j reaches 5 on the fifth
                            // failure, so it gives up after 5 failed logins and 4 sleeps.
                            while (!manage.Login())
                            {
                                if (IsStop) return;
                                j++;
                                if (j>=5)
                                {
                                    Config.Log("网络连接：登录服务器超时");
                                    ucPrompt1.SetMsg("网络连接异常", 1);
                                    StopAllThread("连接服务器超时，请联系客服！", true);
                                    AutoOffline("网络连接异常");
                                    return;
                                }
                                Thread.Sleep(1000);
                            }
                            // Counted only after success; this is the count checked against the
                            // cap above.
                            socketManagesLoginCount++; //登陆次数加1
                            AuthorityManage.GetInstance().UpdatePermission(); //操作权限更新
                            // Runs off the calling thread after a 1-second wait, so pulling
                            // account settings does not hold up the tag and account refresh that
                            // follows.
                            Task task = new Task(() =>
                            {
                                Thread.Sleep(1000);
                                //运营商登录后  账号配置这四个要从远端更新  授权其实不需要
                                ConfigAccountBLL bllAccount = new ConfigAccountBLL();
                                // An empty filter list fetches every configured account.
                                var Accounts = bllAccount.GetList(new System.Collections.Generic.List<DataFilter>());
                                foreach (var item in Accounts)
                                {

                                    // For mail accounts with a non-empty send address outside the
                                    // excluded domain, the notice, extraction, send and receive
                                    // settings are refreshed from the remote side; for "beltatra"
                                    // accounts, only the platform setting is refreshed.
                                    if (item.AccountType == "邮箱" && item.SendEmail.Length > 0 && !item.SendEmail.Contains("163.com"))
                                    {
                                        //通知配置
                                        bllAccount.UpdateEmailNoticeFlag(item);
                                        //提取配置
                                        bllAccount.UpdateEmailExractItem(item);
                                        //发送配置
                                        bllAccount.UpdateEmailSendConfig(item);
                                        //收邮件
                                        ConfigAccountReceiveWayBLL bllAccountReceiveWay = new ConfigAccountReceiveWayBLL();
                                        bllAccountReceiveWay.GetAccountReceiveSettingRomoteSave(item);
                                    }
                                    else if (item.AccountType == "beltatra" && item.SendEmail.Length > 0)
                                    {
                                        //平台提取投递配置
                                        bllAccount.GetPlatformSetting(item);
                                    }
                                }
                                //软件运行日志:登陆
                                var HaveToken = EVLAVAN.HR.Common.Modl.UserToken.haveToken;
                                // The login access record is written only when a token is present.
                                if (HaveToken) CommonUse.ClientAccessRecord(EVLAVAN.HR.Common.Config.Model.GlobalEnum.FunctionCategory.Login);
                            });
                            // Started without awaiting, so the tag and account refresh below runs
                            // immediately, and exceptions inside the task are not seen by the
                            // surrounding catch.
                            task.Start();
                            //更新标签
                            MainForm_UpdateTags(null, null);
                            MainForm_UpdateAccount(null, null);
                        }
                    }
                    // Reached both after a reconnect and when the socket was already up; the
                    // prompt is cleared only if it is both connected and logged in, so the early
                    // returns leave the error message showing.
                    if (manage.IsConnected && manage.IsLogin)
                    {
                        ucPrompt1.SetMsg(string.Empty, 1);
                    }
                }
                else//网络中断
                {
                    // When the network is down, the method only shows the message; no reconnect is
                    // tried until a callback reports the network is back.
                    ucPrompt1.SetMsg("网络连接异常", 1);
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged and swallowed, so the event source never sees a
                // failure.
                WebApi.Log("网络连接回调"+ex.ToString());
            }
        }

        /// <summary>
        /// Socket连接成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_ConnecteSuccess(object sender, EventArgs e)
        {
            try
            {
                // The prompt is cleared only if the network flag is also set, so a socket that
                // comes up while the network is down keeps the error shown.
                NetWork.IsSocketConnect = true;
                if (NetWork.IsNetWork)
                {
                    ucPrompt1.SetMsg(string.Empty, 1);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("Socket回调成功"+ex.ToString());
            }
        }
        /// <summary>
        /// Socket连接失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_ConnecteFail(object sender, EventArgs e)
        {
            try
            {
                // Both static flags are cleared, so a later connect success will not clear the
                // prompt until IsNetWork is true again.
                NetWork.IsSocketConnect = false;
                NetWork.IsNetWork = false;
                ucPrompt1.SetMsg("网络连接异常", 1);
            }
            catch (Exception ex)
            {
                WebApi.Log("Socket回调失败"+ex.ToString());
            }
        }
        /// <summary>
        /// 自动掉线
        /// </summary>
        /// <param name="data"></param>
        private void MainForm_AutoOffline(object sender, string data)
        {
            try
            {
                // Threads are stopped before the offline handling runs, and the pushed data is
                // passed on as the message.
                StopAllThread("账号异常，已掉线", true);
                AutoOffline(data);
            }
            catch (Exception ex)
            {
                WebApi.Log("自动掉线回调："+ex.ToString());
            }
        }
        /// <summary>
        /// 自动掉线
        /// </summary>
        /// <param name="msg"></param>
        private void AutoOffline(string msg)
        {
            MethodInvoker d = delegate
            {
            };
            try
            {
                // BeginInvoke queues the delegate to the UI thread and throws if the window handle
                // does not exist yet; that exception is caught and logged.
                this.BeginInvoke(d);
            }
            catch (Exception ex)
            {
                WebApi.Log("自动掉线："+ex.ToString());
            }
        }

        private sealed partial class OfflineMessageState
        {
            public MainForm form;
            public int type;
            public string msg;
            public Newtonsoft.Json.Linq.JObject data;
        }

        /// <summary>
        /// 初始化参数数据推送：重新读取用户初始化参数
        /// </summary>
        private void MainForm_GetInitData(object sender, string data)
        {
            // _getUser runs on the thread pool, so the push handler returns without waiting for
            // the user data to be read again.
            Task.Factory.StartNew(_getUser);
        }

        private void ucResumeDetail_my_AuthorityLockShowInfo(EVLAVAN.HR.Common.Enums.EnumAuthorityType authorityType, string msg, int rid)
        {
            // Passes the authority type, message and resume id to receiveMsg unchanged.
            receiveMsg(authorityType, msg, rid);
        }

        /// <summary>
        /// 备份简历有失败数据时提示
        /// </summary>
        private void showWarning()
        {
            // Opening the backup form is the whole response to a backup failure.
            ShowBackupsForm();
        }

        /// <summary>
        /// 请求分享文件接口
        /// </summary>
        private void shareResumes()
        {
            // Calls WebApi.GetShare directly on the calling thread.
            WebApi.GetShare();
        }

        /// <summary>
        /// 手动检测升级
        /// </summary>
        private void SearchUpdateManual()
        {
            // Manual checks use the same routine as automatic version checks.
            Thread_CheckVersion();
        }

        private void ShowVersionInfo(EVLAVAN.HR.Common.Modl.mVersionInfor clientVer, List<EVLAVAN.HR.Common.Modl.mVersionInfor> listServerVer)
        {
            // FindLast takes the last server entry whose ProgramName matches. For example, entries
            // 1.1 then 1.2 give 1.2. A null list or no match falls back to the client's own
            // version, so the upgrade control receives the same version twice.
            var version = listServerVer == null ? null : listServerVer.FindLast(k => k.ProgramName == clientVer.ProgramName);
            ShowucUpGrade(clientVer.CurrentVersion, version == null ? clientVer.CurrentVersion : version.CurrentVersion, listServerVer);
        }

        /// <summary>
        /// 团队升级后刷新团队显示
        /// </summary>
        private void UpgradeGroupView()
        {
            // Refreshing the team display after an upgrade only needs the team name redrawn.
            ShowTeamName();
        }

        private void SaveCacheTimeSequence(EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type)
        {
            // Each cache wrapper builds a short-lived helper object and runs it once; the savers
            // need only the value.
            new SortTypeSaver { type = type }.Save();
        }

        private void ApplyCacheTimeSequence(EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type)
        {
            // The appliers also receive this form, so they can act on its state when applying the
            // cached value.
            new SortTypeApplier { type = type, form = this }.Apply();
        }

        private void SaveCacheSearchCondition(List<EVLAVAN.HR.Main.Model.SearchCondition> list)
        {
            new SearchConditionSaver { list = list }.Save();
        }

        private void ApplyCacheSearchCondition(List<EVLAVAN.HR.Main.Model.SearchCondition> list)
        {
            new SearchConditionApplier { list = list, form = this }.Apply();
        }

        private void SaveCacheExCity(bool isExCity)
        {
            new ExCitySaver { isExCity = isExCity }.Save();
        }

        private void ApplyCacheExCity(string str)
        {
            new ExCityApplier { str = str, form = this }.Apply();
        }
    }
}
