/*
 * Runs the login window. On load, a pool task checks the server for client updates, loads the
 * global configuration, registers the IPC channel and remoting clients, prepares the local
 * database and starts the daemon process if it is not already running. It then either finishes a
 * login carried on the command line or clicks the login button for a remembered account.
 * Account/password login and mobile/SMS login each run on a background thread. Each calls the web
 * API, decrypts and deserializes the returned user into the static UserToken, and settles a team,
 * asking through FrmSelectTeam when the server gives none. It then connects the socket service,
 * waits for the database check and sets DialogResult to OK. Worker threads change the UI only
 * through Invoke, mostly via SetMsg and SetStepMsg. The key field ties the captcha image to the
 * SMS and mobile login requests. Remembered credentials are written to and read from one CacheBLL
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.IPC;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.UpgradeUtil;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main
{
    public partial class LoginForm_new : FrmBase
    {
        /// <summary>
        /// Captcha key made by GetCodeImg and sent with both SendSms and MobileLogin, so the server
        /// can match the typed image code to the image it served. It stays empty until the mobile
        /// panel is first shown or refreshed.
        /// </summary>
        private string key = "";
        /// <summary>
        /// Set on load from the remembered-credential check. When true, the startup task clicks
        /// login through AutoLogin. UserLogin then waits about two seconds before its first request
        /// and clears the flag, so later manual logins do not wait.
        /// </summary>
        private bool IsAutomaticLogin = true;
        /// <summary>
        /// Command-line arguments. With more than four entries, index 4 carries a token and index 3
        /// a team id, which may be empty. Index 1 is checked for the upgrade switches.
        /// </summary>
        private string[] args;
        /// <summary>
        /// Shared helper used from both the startup task and the login threads for database checks
        /// and team changes.
        /// </summary>
        private Login login = new Login();
        /// <summary>
        /// SocketConectAndLogin passes this exact text to SetMsg, and SetMsg compares against it to
        /// swap in the HTML message with the reinstall and reset links. Both places must keep using
        /// this field.
        /// </summary>
        string SocketConectFailMsg = "通讯服务连接失败";
        /// <summary>
        /// Seconds left before another SMS code can be requested. Each 1000 ms timer tick takes one
        /// off, and it goes back to 120 when the countdown ends or a send fails.
        /// </summary>
        int Clock = 120;

        /// <summary>
        /// Builds the designer controls and keeps the arguments for LoginForm_Load. No startup work
        /// happens until the form loads.
        /// </summary>
        public LoginForm_new(string[] cmdArgs)
        {
            InitializeComponent();

            args = cmdArgs;
        }
        private void LoginForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The MiniBlink synchronization context is fetched here on the UI thread, before
                // the startup task is created.
                MiniBlinkInit.GetInstance().GetSynchronizationContext();
                // More than four arguments means a token login from the command line. The form
                // stays transparent and remembered login is skipped, because the startup task will
                // use the passed token instead.
                if (args != null && args.Length > 4)
                {
                    Opacity = 0;
                    IsAutomaticLogin = false;
                }
                else
                {
                    // Fills the account fields from the stored entry. The result decides whether
                    // AutoLogin fires at the end of startup.
                    IsAutomaticLogin = AutomaticLogin();
                    Opacity = 100;
                    ShowInTaskbar = true;
                }
 
                // Startup runs on a pool task so the window can paint and show progress in the
                // step label. The task catches and logs its own exceptions, so the outer catch
                // only sees failures in creating the task.
                var updataTask = Task.Factory.StartNew(() =>
                {
                try
                {
                    // Every UI update from this task goes through Invoke inside SetStepMsg, SetMsg
                    // or an explicit MethodInvoker, because the task never runs on the UI thread.
                    SetStepMsg("正在检查版本更新...");
                    List<mVersionInfor> serverVer = ToolUtil.GetClientVerInfor();
                    // The lowest local CurrentVersion, using string ordering, is sent so the
                    // server can report which components need upgrading.
                    string min = serverVer.Min(k => k.CurrentVersion);

                    var result = WebApi.GetStartData(min);
                    if (result["success"].Value<bool>())
                    {
                        string arg = string.Empty;
                        // Index 1 may hold an upgrade switch. An empty arg counts as normal mode.
                        if (args.Length > 1)
                        {
                            arg = args[1];
                        }

                        //【非升级模式】服务器返回版本信息时,触发软件升级程序
                        if (arg != "/upgrade" && arg != "/showupgrade" && result["result"]["verInfr"] != null && result["result"]["verInfr"].Count() > 0)
                        {
                            // The upgrade dialog runs on the UI thread through Invoke, which
                            // blocks this task until the dialog closes. Any result other than OK
                            // sets isNeedUpgrade.
                            List<mVersionInfor> listServerVer = result["result"]["verInfr"].ToObject(typeof(List<mVersionInfor>)) as List<mVersionInfor>;
                            bool isNeedUpgrade = false;
                            Invoke(new MethodInvoker(() =>
                            {
                                this.Opacity = 0;
                                FrmUpGrade_new frmUpGrade = new FrmUpGrade_new(arg);
                                frmUpGrade.Opacity = 0;
                                frmUpGrade.ListServerVer = listServerVer;
                                if (frmUpGrade.ShowDialog() != DialogResult.OK)
                                {
                                    isNeedUpgrade = true;
                                }
                                this.Opacity = 100;
                                frmUpGrade.Dispose();
                            }));

                            // When the upgrade was not completed the login form closes and the
                            // task returns, so no services are started and the finally block skips
                            // the button update for a disposed form.
                            if (isNeedUpgrade)
                            {
                                Close();
                                return;
                            }

                        }

                        //取全局配置
                        if (result["result"]["result"] != null)
                        {
                            // Server-side global configuration replaces UserToken.globalConfig
                            // whenever the response contains it.
                            UserToken.globalConfig = result["result"]["result"].ToObject(typeof(GlobalConfig)) as GlobalConfig;
                        }
                        
                    }

                    // Collects memory, OS and machine information into Config before any service
                    // starts.
                    GetVersionInfo();

                    SetStepMsg("正在启动通讯服务...");
                    // The same channel name is given to MiniBlinkInit as ClientPortName below, so
                    // both sides of the remoting link use one port name.
                    var channel = new IpcChannel("galtaDex.Client");
                    ChannelServices.RegisterChannel(channel, false);

                    EVLAVAN.HR.Email.RemotingUtil.CreateRemoteEmailClient();
                    MiniBlinkInit.GetInstance().CreateRemoteMbClient();
                    MiniBlinkInit.GetInstance().ClientPortName = "galtaDex.Client";
                    EmailServerAPI api = new EmailServerAPI();

                    Main.Common.RemotingUtil remotingServer = new Main.Common.RemotingUtil();
                    // Starts this process's own remoting server after the client-side proxies are
                    // created.
                    remotingServer.Start();

                    SetStepMsg("正在初始化数据库...");
                    // Database checking starts here. Every path that finishes a login calls
                    // WaitCheckDataBase before setting DialogResult.
                    login.CheckAllDataBase();

                    // Static data is loaded after the database check starts and before
                    // globalConfig is read below.
                    Threads.StaticData.LoadData();
                    // If the loaded configuration has no email position rules, the start data is
                    // fetched again with an empty version string, and only its configuration part
                    // is kept.
                    if (UserToken.globalConfig.email_position_regular.Count==0)
                    {
                        var result2 = WebApi.GetStartData("");
                        if (result2["success"].Value<bool>())
                        {
                            if (result2["result"]["result"] != null)
                            {
                                UserToken.globalConfig = result2["result"]["result"].ToObject(typeof(GlobalConfig)) as GlobalConfig;
                            }
                        }
                    }
                    

                    //启动守护进程
                    var process = System.Diagnostics.Process.GetProcessesByName("galtaDex.Client.Daemon").ToList();
                    // The daemon is started only when no process with its name is running and its
                    // executable sits in the application's base directory. Failures are logged and
                    // do not stop startup.
                    if (process.Count == 0)
                    {
                        try
                        {
                            Process dp = new Process();
                            string curPath = System.AppDomain.CurrentDomain.BaseDirectory;
                            string filePath = curPath + "galtaDex.Client.Daemon.exe";
                            if (File.Exists(filePath))
                            {
                                dp.StartInfo.FileName = filePath;
                                dp.StartInfo.CreateNoWindow = true;
                                dp.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            WebApi.Log("启动守护进程出错:" + ex.ToString());
                        }
                    }

                   
                   

                    // Command-line token path. It stops the remoting server process, takes the
                    // token from args[4] and logs in without asking for a password.
                    if (args != null && args.Length > 4)
                    {
                        IsAutomaticLogin = false;
                        try
                        {
                            ProcessHelper.KileProcess("EVLAVAN.HR.IPCRemotingServer");
                            UserToken.token = args[4];
                            string msg = string.Empty;

                            // An empty team id triggers the team picker on the UI thread while
                            // this form is hidden. A gid of 0 means the picker was cancelled and
                            // aborts with a message. Otherwise the chosen id is written back into
                            // args[3] for ChangeTeam.
                            if (string.IsNullOrEmpty(args[3]))
                            {
                                int gid = 0;
                                Invoke(new MethodInvoker(() =>
                                {
                                    this.Visible = false;
                                    FrmSelectTeam f = new FrmSelectTeam();
                                    if (f.ShowDialog(this) == DialogResult.OK)
                                    {
                                        gid = f.gid;
                                    }
                                    f.Dispose();
                                    this.Visible = true;
                                }));
                                if (gid == 0)
                                {
                                    SetMsg("选择团队出错,请重新登录", true);
                                    return;
                                }
                                args[3] = gid.ToString();
                            }

                            // After a successful team change the avatar placeholder is chosen and
                            // the socket service is connected. On socket failure the token is
                            // cleared, so the half-finished login leaves no token behind.
                            if (login.ChangeTeam(args[3], out msg))
                            {
                                SetNoResume();

                                //Socket重连通讯
                                if (!SocketConectAndLogin(UserToken.token))
                                {
                                    UserToken.token = null;
                                    return;
                                }

                                login.WaitCheckDataBase();

                                // Setting DialogResult on a modally shown form closes it with OK,
                                // which hands control back to the caller that opened the login
                                // form.
                                this.DialogResult = DialogResult.OK;
                                return;
                            }
                            else
                            {
                                SetMsg(msg, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in the token path clears the token and falls through to
                            // the normal startup end, leaving the form usable for a manual login.
                            UserToken.token = null;
                            WebApi.Log("URL启动：" + ex.ToString());
                        }
                    }

                    // Remembered and recent credentials make the task click the login button on
                    // the UI thread.
                    if (IsAutomaticLogin)
                    {
                        AutoLogin();
                    }
                    // Third-party and phone login stay disabled in the designer until startup
                    // reaches here. The finally block repeats this so they are enabled even after
                    // an exception or early return.
                    Invoke(new MethodInvoker(() =>
                    {
                        btn_QQ.Enabled = true;
                        btn_phone.Enabled = true;
                    }));
                    // Waits for the database check started above before clearing the step label,
                    // so the label shows progress until the check ends.
                    SetStepMsg("正在初始化数据库...");
                    login.WaitCheckDataBase();
                    SetStepMsg("");
                }
                catch (Exception ex)
                {
                    WebApi.Log("启动过程：" + ex.ToString());
                }
                finally
                {
                    // The form may already be disposed, for example after a declined upgrade
                    // closed it, so Invoke is only attempted on a live form.
                    if (!this.IsDisposed)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            btn_QQ.Enabled = true;
                            btn_phone.Enabled = true;
                        }));
                    }
                }
            });
            }
            catch (Exception ex)
            {
                // Only failures raised while starting the task reach here. Errors inside the task
                // are handled within it.
                Config.Log(ex.ToString());
            }
        }

        

        /// <summary>
        /// Delegate used by AutoLogin to marshal itself onto the UI thread.
        /// </summary>
        private delegate void DGAutoLogin();
        #region 解析json数据
        /// <summary>
        /// Turns the decrypted user JSON into a User with DataContractJsonSerializer, reading it as
        /// UTF-8 bytes. Malformed JSON throws, and the login threads' catch blocks turn that into
        /// the generic error message.
        /// </summary>
        public static EVLAVAN.HR.Common.Modl.User FormJson(string jsonData)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonData)))
            {
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(EVLAVAN.HR.Common.Modl.User));
                EVLAVAN.HR.Common.Modl.User p = (EVLAVAN.HR.Common.Modl.User)deserializer.ReadObject(stream);
                return p;
            }
        }
        #endregion

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the old message and raises the mask panel over the inputs. Any later
                // SetMsg call hides the mask again.
                dui_msg.Text = "";
                pnl_Mask.Visible = true;
                pnl_Mask.BringToFront();
                // The visible panel decides the login mode: account/password when pnl_zhanghao
                // shows, mobile/SMS when pnl_mobile shows.
                if (pnl_zhanghao.Visible)
                {
                    //判断网络
                    if (NetWork.GetNetState() == true)
                    {
                        //验证输入的数据
                        if (txtUserName.Text.Trim() == "")
                        {
                            // A validation failure returns right after SetMsg, which hides the
                            // mask, re-enables the button and puts focus on the empty field.
                            SetMsg("请输入有效的账户名", true);
                            SetFocus(txtUserName);
                            return;
                        }
                        if (txtPwd.Text.Trim() == "")
                        {
                            SetMsg("请输入密码", true);
                            SetFocus(txtPwd);
                            return;
                        }
                        // The button is disabled and relabeled before the thread starts, so Enter
                        // or a second click cannot start a second login. SetMsg restores it when a
                        // message is shown.
                        this.btnLogin.Enabled = false;
                        this.btnLogin.Text = "正在登录...";
                        // A background thread keeps the network call off the UI thread and does
                        // not keep the process alive if the window closes.
                        Thread th = new Thread(UserLogin);//开启线程
                        th.IsBackground = true;
                        th.Name = "UserLogin";
                        th.Start();
                    }
                    else
                    {
                        SetMsg("你的电脑未连接网络，请先连接网络再操作！", true);
                        return;
                    }
                }
                else if (pnl_mobile.Visible)
                {

                    //判断网络
                    if (NetWork.GetNetState() == true)
                    {
                        //验证输入的数据
                        if (txt_Mobile.Text.Trim() == "")
                        {
                            SetMsg("请输入有效的手机号码", true);
                            SetFocus(txt_Mobile);
                            return;
                        }
                        // All three mobile fields must be non-blank; the phone format itself is
                        // checked as the user types in txt_Mobile_TextChanged.
                        if (txt_Code.Text.Trim() == "")
                        {
                            SetMsg("请输入图片验证码", true);
                            SetFocus(txt_Code);
                            return;
                        }

                        if (txt_SMS.Text.Trim() == "")
                        {
                            SetMsg("请输入短信验证码", true);
                            SetFocus(txt_SMS);
                            return;
                        }

                        this.btnLogin.Enabled = false;
                        this.btnLogin.Text = "正在登录...";
                        // Runs the mobile/SMS login on its own background thread, the same way the
                        // account login runs above.
                        Thread th = new Thread(PhoneLogin);//开启线程
                        th.IsBackground = true;
                        th.Name = "PhoneLogin";
                        th.Start();

                    }
                    else
                    {
                        SetMsg("你的电脑未连接网络，请先连接网络再操作！", true);
                        return;
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Exceptions thrown while starting a login restore the button and hide the mask
                // here, because SetMsg is not called on this path.
                WebApi.Log("登陆结果：" + ex.ToString());
                this.btnLogin.Text = "登陆";
                this.btnLogin.Enabled = true;
                pnl_Mask.Visible = false;
            }
        }
        /// <summary>
        /// 登录
        /// </summary>
        private void UserLogin()
        {
            try
            {
                // A remembered login waits 20 × 100 ms, about two seconds, before its first
                // request. The flag is then cleared so later attempts start at once.
                if (IsAutomaticLogin)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        Thread.Sleep(100);
                    }
                    IsAutomaticLogin = false;
                }
                // Hides any old message. An empty text does not re-enable the button, so the login
                // stays locked while the request runs.
                SetMsg("", false);//隐藏对话框
                string username = txtUserName.Text.Trim();
                // The trimmed password is DES-encrypted and then Base64-encoded before it goes to
                // AccountLogin.
                string password = UtilityHelper.DESEncrypt(txtPwd.Text.Trim());
                password = Base64.EncodeBase64(password);
                JObject result = WebApi.AccountLogin(username, password);
                // A login counts only when success is true and a result is present. The result is
                // a DES-encrypted JSON string of the user.
                if (result["success"].Value<bool>() && result["result"] != null)
                {
                    //解析json数据,获取用户数据

                    string jsonUser = UtilityHelper.DESDecrypst(result["result"].Value<string>());
                    EVLAVAN.HR.Common.Modl.User model_user = FormJson(jsonUser);
                    // The user's details are copied into the static UserToken, which the rest of
                    // the application reads after this form closes.
                    UserToken.HeadUrl = model_user.avatar_url;
                    UserToken.UserId = model_user.uid;
                    UserToken.UserName = model_user.username;
                    UserToken.nickName = model_user.nickname;
                    UserToken.mobile = model_user.mobile;
                    UserToken.email = model_user.email;
                    UserToken.wexin = model_user.bindwx;
                    UserToken.wexinNickName = model_user.wx_nickname;
                    UserToken.QQ = model_user.bindqq;
                    UserToken.sina = model_user.bindsina;
                    UserToken.token = model_user.token;
                    UserToken.realname = model_user.realname;
                    UserToken.city = model_user.city;
                    UserToken.province = model_user.province;
                    UserToken.company = model_user.company;
                    // If the server already gives a team, it is used directly. Otherwise the user
                    // is asked to pick one, and the team is set through ChangeTeam.
                    if (model_user.group_info != null)
                    {
                        UserToken.TeamId = model_user.group_info.id;
                        UserToken.teamInfor = model_user.group_info;
                    }
                    else
                    {
                        int gid = 0;
                        Invoke(new MethodInvoker(() =>
                        {
                            this.Visible = false;
                            FrmSelectTeam f = new FrmSelectTeam();
                            if (f.ShowDialog(this) == DialogResult.OK)
                            {
                                gid = f.gid;
                            }
                            f.Dispose();
                            this.Visible = true;
                        }));
                        // A gid of 0 means the picker was cancelled, so the login stops with a
                        // message and the user must start again.
                        if (gid == 0)
                        {
                            SetMsg("选择团队出错,请重新登录", true);
                            return;
                        }
                        string msg = string.Empty;
                        if (!login.ChangeTeam(gid.ToString(), out msg))
                        {
                            SetMsg(msg, true);
                            return;
                        }
                    }
                    // Picks a random placeholder image and text for candidates without a resume
                    // before entering the main application.
                    SetNoResume();
                    //Socket重连通讯
                    if (!SocketConectAndLogin(UserToken.token))
                    {
                        return;
                    }
                    // Credentials are remembered only after the socket login succeeds, so a failed
                    // attempt never overwrites the stored entry.
                    RememberAutomaticLogin();
                    login.WaitCheckDataBase();
                    Thread.Sleep(100);
                    // The short pause comes after the database wait and before DialogResult closes
                    // the form.
                    this.DialogResult = DialogResult.OK;

                }
                else
                {
                    // The server's own message is shown when the login is refused.
                    SetMsg(result["message"].Value<string>(), true);//设置提示信息
                }
            }
            catch (Exception ex)
            {
                SetMsg("登录出现异常,请重新登录", true);//设置提示信息
                Config.Log("登录：" + ex.ToString());
            }

        }
        /// <summary>
        /// 手机登录
        /// </summary>
        private void PhoneLogin()
        {
            try
            {
                // Same flow as UserLogin, but the inputs are sent untrimmed along with key. A null
                // response is reported as a server error, and no credentials are remembered.
                SetMsg("", false);//隐藏对话框
                string mobile = txt_Mobile.Text;
                string verifycode = txt_SMS.Text;
                string image = txt_Code.Text;

                // key must be the one used for the image currently shown, or the server cannot
                // check the image code typed with it.
                JObject result = WebApi.MobileLogin(mobile, verifycode, image, key);
                if (result != null)
                {
                    if (result["success"].Value<bool>())
                    {

                        //解析json数据,获取用户数据

                        string jsonUser = UtilityHelper.DESDecrypst(result["result"].Value<string>());
                        EVLAVAN.HR.Common.Modl.User model_user = FormJson(jsonUser);
                        UserToken.HeadUrl = model_user.avatar_url;
                        UserToken.UserId = model_user.uid;
                        UserToken.UserName = model_user.username;
                        UserToken.nickName = model_user.nickname;
                        UserToken.mobile = model_user.mobile;
                        UserToken.email = model_user.email;
                        UserToken.wexin = model_user.bindwx;
                        UserToken.wexinNickName = model_user.wx_nickname;
                        UserToken.QQ = model_user.bindqq;
                        UserToken.sina = model_user.bindsina;
                        UserToken.token = model_user.token;
                        UserToken.realname = model_user.realname;
                        UserToken.city = model_user.city;
                        UserToken.province = model_user.province;
                        UserToken.company = model_user.company;
                        if (model_user.group_info != null)
                        {
                            UserToken.TeamId = model_user.group_info.id;
                            UserToken.teamInfor = model_user.group_info;
                        }
                        else
                        {
                            int gid = 0;
                            Invoke(new MethodInvoker(() =>
                            {
                                this.Visible = false;
                                FrmSelectTeam f = new FrmSelectTeam();
                                if (f.ShowDialog(this) == DialogResult.OK)
                                {
                                    gid = f.gid;
                                }
                                f.Dispose();
                                this.Visible = true;
                            }));
                            if (gid == 0)
                            {
                                SetMsg("选择团队出错,请重新登录", true);
                                return;
                            }
                            string msg = string.Empty;
                            if (!login.ChangeTeam(gid.ToString(), out msg))
                            {
                                SetMsg(msg, true);
                                return;
                            }
                        }

                        //Socket重连通讯
                        if (!SocketConectAndLogin(UserToken.token))
                        {
                            return;
                        }
                        login.WaitCheckDataBase();
                        Thread.Sleep(100);
                        this.DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        SetMsg(result["message"].Value<string>(), true);//设置提示信息
                    }
                }
                else
                {
                    // A null response gets a fixed server-error message instead of the server's
                    // text.
                    SetMsg("服务器异常，请重新登录", true);
                }

            }
            catch (Exception ex)
            {
                SetMsg("登录出现异常,请重新登录", true);//设置提示信息
                Config.Log("手机验证登录：" + ex.ToString());
            }

        }
        /// <summary>
        /// 设置提示信息（在线程中调用）
        /// </summary>
        /// <param name="isVisible">是否现实提示框</param>
        public void SetMsg(string msg, bool isVisible = true)
        {
            try
            {
                // Skipped before the window handle exists or while the form is disposing. Invoke
                // would fail in both cases.
                if (this.IsHandleCreated && !this.Disposing&&!this.IsDisposed)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        // Every call makes the form opaque and hides the mask, so a message is
                        // never covered and a transparent command-line launch becomes visible when
                        // it reports an error.
                        this.Opacity = 100;
                        this.pnl_Mask.Visible = false;
                        this.base_Msg.BringToFront();
                        this.base_Msg.Visible = isVisible;

                        // Only a non-empty message restores the login button. An empty one just
                        // clears the label.
                        if (!string.IsNullOrEmpty(msg))
                        {
                            // The socket failure text is replaced by HTML holding the reinstall
                            // link and a link whose href is "reset", which lblMsg_LinkClicked
                            // handles.
                            if (msg == SocketConectFailMsg)
                            {
                                this.dui_msg.Text = "<a href='https://www.recruit-client.example/page/other/download.html?kw=通讯协议错误重装软件' target='_blank'>我们检测到通讯协议出错,请重新安装软件,任务栏托盘图标鼠标右键-退出-关闭软件</a><br/><a search='' href='reset' style='color:blue'>重置修复</a>";
                            }
                            else
                            {
                                this.dui_msg.Text =msg;
                            }
                            this.btnLogin.Text = "登陆";
                            this.btnLogin.Enabled = true;
                        }
                        else
                        {
                            this.dui_msg.Text = string.Empty;
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                // Fallback if the marshaled update throws. The exception message is shown in its
                // place and the button is restored.
                Invoke(new MethodInvoker(() =>
                {
                    this.pnl_Mask.Visible = false;
                    this.dui_msg.Text = "" + ex.Message + "";
                    this.base_Msg.Visible = isVisible;
                    this.btnLogin.Text = "登陆";
                    this.btnLogin.Enabled = true;
                }));
            }
        }
        /// <summary>
        /// 修复连接
        /// </summary>
        private void lblMsg_LinkClicked(object sender, DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs e)
        {
            // Handles links in the HTML message. A matching href opens the list page in the
            // default browser, and the href "reset" asks SysControl to reset the socket connection
            // for this form.
            if (e.Attributes.ContainsKey("href") && e.Attributes["href"] == "https://www.recruit-client.example/list/_v304.html?MsgType=1")
            {
                WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.webDomainName + "/list/_v304.html?MsgType=1", null, null, WindowsShowStyle.ShowNormal);
            }
            else if (e.Attributes.ContainsKey("href") && e.Attributes["href"] == "reset")
            {
                SysControl.ResetSocket(this);
            }
        }

        /// <summary>
        /// 设置主线程状态栏显示信息
        /// </summary>
        /// <param name="msg"></param>
        private void SetStepMsg(string msg)
        {
            // Step messages come only from the startup task. A disposed form is skipped, because
            // Invoke on it would throw.
            if (this.Disposing || this.IsDisposed)
            {
                return;
            }
            this.Invoke(new MethodInvoker(() =>
            {
                this.lb_step_msg.Text = msg;
            }));
        }

        /// <summary>
        /// Delegate used by SetFocus to re-invoke itself on the UI thread.
        /// </summary>
        private delegate void DGSetFocus(Control c);
        /// <summary>
        /// 设置焦点
        /// </summary>
        public void SetFocus(Control c)
        {
            try
            {
                // When called from a worker thread it marshals to the UI thread and calls itself
                // again. Errors are swallowed because focus is cosmetic.
                if (this.InvokeRequired)
                {
                    DGSetFocus d = SetFocus;
                    this.Invoke(d, new object[] { c });
                }
                else
                {
                    c.Focus();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 连接通讯服务并登录
        /// </summary>
        /// <returns></returns>
        private bool SocketConectAndLogin(string token)
        {
            var socketManage = SocketManage.GetInstance();
            // Any socket connect or login failure is reported with the shared failure text, so
            // SetMsg shows the reinstall and reset links.
            if (socketManage.AutoSocketConectAndLogin(token))
            {
                return true;
            }
            else
            {
                SetMsg(SocketConectFailMsg, true);
                return false;
            }
        }

        private void lblLink_Click(object sender, EventArgs e)
        {
            // Opens the forgot-password page in the default browser through ShellExecute.
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.passportDomainName + "/console/forgetpwd.html", null, null, WindowsShowStyle.ShowNormal);
        }


        /// <summary>
        /// 记住自动登录
        /// </summary>
        private void RememberAutomaticLogin()
        {
            // Stores the account under user 0 and the key "Remember_UserName". When the box is
            // checked it also stores the DES-encrypted password, the login time and IsAutoLogin.
            // Otherwise the password is stored empty.
            try
            {
                //获取附加数据
                string username = txtUserName.Text.Trim();
                string password = txtPwd.Text.Trim();

                //序列化对象数据
                UserModel userModel = new UserModel();
                CacheBLL cache = new CacheBLL();

                userModel.Username = username;
                if (cbkRemberPwd.Checked)
                {
                    userModel.Password = UtilityHelper.DESEncrypt(password);
                    // The timestamp format is what AutomaticLogin parses back with
                    // DateTime.TryParse.
                    userModel.LastLoginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    userModel.IsAutoLogin = true;
                }
                else
                {
                    userModel.Password = "";
                    userModel.IsAutoLogin = false;
                }
                cache.AddUserTempData(0, "Remember_UserName", userModel.ToJsonString());
            }
            catch (Exception ex)
            {
                WebApi.Log("记住登录信息" + ex.ToString());
            }

        }
        /// <summary>
        /// 获取自动登录信息
        /// </summary>
        private bool AutomaticLogin()
        {
            // Returns true only when a stored entry has IsAutoLogin set, a parsable last-login
            // time and an age of at most 7 whole days. Every false case except a missing entry
            // clears the password field.
            try
            {
                CacheBLL cache;
                // A failed CacheBLL construction is tried once more. A second failure goes to the
                // outer catch and returns false.
                try
                {
                    cache = new CacheBLL();
                }
                catch (Exception)
                {
                    cache = new CacheBLL();
                }
                // Reads the same user 0 / "Remember_UserName" entry that RememberAutomaticLogin
                // writes.
                string userAndPwd = cache.GetUserTempData(0, "Remember_UserName");
                UserModel model = UserModel.Parse(userAndPwd);
                if (model != null)
                {

                    txtUserName.Text = model.Username;
                    txtPwd.Text = UtilityHelper.DESDecrypst(model.Password);
                    cbkRemberPwd.Checked = model.IsAutoLogin;

                    if (!string.IsNullOrEmpty(model.LastLoginTime) && model.IsAutoLogin)
                    {
                        DateTime lastLogin = DateTime.Now;
                        if (DateTime.TryParse(model.LastLoginTime, out lastLogin))
                        {
                            //距离上次登录大于7天，设为不记住密码
                            if ((DateTime.Now - lastLogin).Days > 7)
                            {
                                txtPwd.Text = string.Empty;
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            txtPwd.Text = string.Empty;
                            return false;
                        }
                    }
                    else
                    {
                        txtPwd.Text = string.Empty;
                        return false;
                    }
                }
                else
                {
                    cbkRemberPwd.Checked = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("自动登陆：" + ex.ToString());
                return false;
            }


        }

        private void dSkinLabel1_Click(object sender, EventArgs e)
        {
            // Opens the registration page without a return address.
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.passportDomainName + "/console/register.html", null, null, WindowsShowStyle.ShowNormal);
        }

        #region 窗体事件
        private void LoginForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only brings back a minimized window. Double-clicking a normal window does nothing.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                this.ShowInTaskbar = true;
            }
        }
        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            // All five text boxes share this handler, so Enter in either panel acts like clicking
            // the login button.
            if (e.KeyCode == Keys.Enter)
            {
                btnLogin_Click(null, null);
            }
        }

        #endregion

        private void GetVersionInfo()
        {
            try
            {
                // Each memory module's Capacity, in bytes per WMI, is read in turn. WMI errors
                // leave the value at 0 instead of stopping startup.
                long physicalMemory = 0;
                try
                {
                    ManagementClass cimobject2 = new ManagementClass("Win32_PhysicalMemory");
                    ManagementObjectCollection moretemp2 = cimobject2.GetInstances();
                    foreach (ManagementObject m2 in moretemp2)
                    {
                        if (m2["Capacity"] != null)
                        {
                            physicalMemory = long.Parse(m2["Capacity"].ToString());
                        }
                    }
                }
                catch { }
                Config.physicalMemory = physicalMemory;
                try
                {
                    // OS bitness, processor count and OS version are stored in Config. Any failure
                    // here is ignored and leaves the earlier values.
                    Config.operatingSystem = Environment.Is64BitOperatingSystem ? "64位" : "32位";
                    Config.processorCount = Environment.ProcessorCount;
                    Config.iosVer = SysHelper.GetVer(Environment.OSVersion);
                }
                catch
                {
                }
                // The machine number is read outside the inner try blocks, so its failure is
                // caught by the outer handler and logged.
                Config.macNum = SysHelper.getMNum();
            }
            catch (Exception ex)
            {
                Config.Log(ex.ToString());
            }

        }
        public void AutoLogin()
        {
            try
            {
                // Called from the startup task, so it re-invokes itself on the UI thread before
                // touching the button.
                if (InvokeRequired)
                {
                    DGAutoLogin d = AutoLogin;
                    Invoke(d, new object[] { });
                }
                else
                {
                    // PerformClick runs only when the button is enabled, so it cannot start a
                    // login while one is already running.
                    if (!btnLogin.IsDisposed && btnLogin.Enabled)
                    {
                        btnLogin.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("自动登录出错:" + ex.ToString());
            }
        }

        private void pb_Mobile_Click(object sender, EventArgs e)
        {
            // Switches to the mobile panel and loads a fresh captcha, which also sets a new key.
            pnl_zhanghao.Visible = false;
            btn_QQ.Visible = false;
            btn_phone.Visible = false;

            pnl_mobile.Visible = true;
            link_zhangHaoLogin.Visible = true;
            pb_codeImg.Image = GetCodeImg();
            dui_msg.Text = "";
            txt_Mobile.Focus();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // A new image always comes with a new key. Any SMS already requested was tied to the
            // old key.
            pb_codeImg.Image = GetCodeImg();
        }

        private Image GetCodeImg()
        {
            // The key is the timestamp followed by a two-digit number from 10 to 98, because the
            // upper bound of Next is exclusive. For example, timestamp T and 57 give T followed by
            // "57".
            Random r = new Random();
            key = Config.GetTimestamp().ToString() + r.Next(10, 99);
            return WebApi.GetVerifyCodeImage(key);
        }

        private void timerSetTime_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer ticks every 1000 ms, so starting from 120 the button counts down for
                // two minutes before it is enabled again.
                Clock--;
                btn_getSMSCode.Text = Clock.ToString() + "秒后可获取";
                if (Clock == 0)
                {
                    Clock = 120;
                    timerSetTime.Stop();
                    btn_getSMSCode.Enabled = true;
                    btn_getSMSCode.Text = "获取验证码";
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("短信验证码定时器：" + ex.ToString());
            }

        }

        private void btn_getSMSCode_Click(object sender, EventArgs e)
        {

            try
            {
                // Disabled before the request so repeat clicks cannot send several codes. The
                // countdown or the failure branch turns it back on.
                btn_getSMSCode.Enabled = false;
                string mobile = txt_Mobile.Text;
                string image = txt_Code.Text;
                //发送验证 

                JObject result = WebApi.SendSms(mobile, image, key);
                if (result != null)
                {
                    // A success value of 0 is treated as sent and starts the countdown. Any other
                    // value shows the server message and resets the button at once.
                    if (result["success"].Value<int>() == 0)
                    {
                        timerSetTime.Start();
                        SetMsg("验证码发送成功，请在1分钟内输入", true);
                    }
                    else
                    {
                        SetMsg(result["message"].Value<string>(), true);
                        Clock = 120;
                        timerSetTime.Stop();
                        btn_getSMSCode.Enabled = true;
                        btn_getSMSCode.Text = "获取验证码";
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("获取短信验证码：" + ex.ToString());
            }
        }

        private void link_LabRegist_Click(object sender, EventArgs e)
        {
            // The registration page gets the web domain as its next parameter, which is passed
            // without URL-encoding.
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", string.Format("{0}/console/register.html?next={1}",UrlManage.passportDomainName,UrlManage.webDomainName), null, null, WindowsShowStyle.ShowNormal);
        }

        private void link_zhangHaoLogin_Click(object sender, EventArgs e)
        {
            // Restores the account panel and its controls and hides the mobile panel. The captcha
            // key is kept.
            pnl_zhanghao.Visible = true;
            btn_QQ.Visible = true;
            lbl_forgotPwd.Visible = true;
            btn_phone.Visible = true;

            pnl_mobile.Visible = false;
            link_zhangHaoLogin.Visible = false;
            dui_msg.Text = "";
            txtUserName.Focus();
        }

        private void link_LabRegist_MouseEnter(object sender, EventArgs e)
        {
            // Shared with the forgot-password label. Each hover replaces the font with an
            // underlined copy of the designer font.
            var lbl = sender as DSkinLabel;
            if (lbl != null)
            {
                lbl.Font = new Font("微软雅黑", 14f, FontStyle.Underline, GraphicsUnit.Pixel, 134);
            }
        }

        private void link_LabRegist_MouseLeave(object sender, EventArgs e)
        {
            // Sets back the regular designer font when the pointer leaves.
            var lbl = sender as DSkinLabel;
            if (lbl != null)
            {
                lbl.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            }
        }

        private void link_zhangHaoLogin_MouseEnter(object sender, EventArgs e)
        {
            var lbl = sender as DSkinLabel;
            if (lbl != null)
            {
                lbl.Font = new Font("微软雅黑", 14f, FontStyle.Underline, GraphicsUnit.Pixel, 134);
            }
        }

        private void link_zhangHaoLogin_MouseLeave(object sender, EventArgs e)
        {
            var lbl = sender as DSkinLabel;
            if (lbl != null)
            {
                lbl.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            }
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btn_QQ_Click(object sender, EventArgs e)
        {
            // The home domain is URL-encoded as the redirect target for the third-party login
            // page.
            string url = string.Format("{0}/third-party/openqq.html?redirect_url={1}", UrlManage.passportDomainName, HttpUtility.UrlEncode(UrlManage.homeDomainName));
            //打开扫码页面
            QQForm f = new QQForm(url);
            // An OK result from the QQ form closes this form with OK too, skipping the password
            // and socket steps done here.
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
            f.Dispose();
        }

        private void btn_phone_Click(object sender, EventArgs e)
        {
            // Like pb_Mobile_Click, but it also hides the forgot-password label, which
            // link_zhangHaoLogin_Click shows again.
            pnl_zhanghao.Visible = false;
            btn_QQ.Visible = false;
            btn_phone.Visible = false;
            lbl_forgotPwd.Visible = false;
            pnl_mobile.Visible = true;
            link_zhangHaoLogin.Visible = true;
            pb_codeImg.Image = GetCodeImg();
            dui_msg.Text = "";
            txt_Mobile.Focus();
        }

        private void lbl_forgotPwd_Click(object sender, EventArgs e)
        {
            WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.passportDomainName + "/console/forgetpwd.html", null, null, WindowsShowStyle.ShowNormal);
        }

        /// <summary>
        /// 设置无简历头像
        /// </summary>
        private void SetNoResume()
        {
            try 
            { 
            
                // The image and text arrays are matched by position, so both must keep the same
                // length and order.
                Image[] imgs = new Image[] { Resources.ill_22, Resources.ill_23, Resources.ill_24 };
                string[] msgs = new string[] { "我正在努力找工作", "我暂不找工作", "我随时接受新工作机会" };
                Random rnd = new Random();
                // Next(0, 3) gives 0, 1 or 2, one index for the matching image and text.
                int index = rnd.Next(0, imgs.Length);
                CommonData.resumeNoImg = imgs[index];
                CommonData.resumeNoImg_msg = msgs[index];
            }
            catch(Exception ex)
            {
                WebApi.Log("设置无简历头像:" + ex.ToString());
            }

            
        }

        private void txt_Mobile_TextChanged(object sender, EventArgs e)
        {
            // A non-empty number enables the SMS button only when Config.IsHandset accepts it. A
            // cleared field shows the prompt but leaves the button as it was.
            if (!string.IsNullOrEmpty(txt_Mobile.Text.Trim()))
            {
                if (Config.IsHandset(txt_Mobile.Text.Trim()))
                {
                    SetMsg("", false);
                    IsBtnSms(true);
                }
                else
                {
                    SetMsg("手机格式不正确", true);
                    IsBtnSms(false);
                }
            }
            else
            {
                SetMsg("请输入有效的手机号码", true);
            }
        }

        private void IsBtnSms(bool isEnble)
        {
            // Enabled uses blue text, border and press colors on a light background. Disabled goes
            // back to the designer's grey, and PressColor is left unchanged.
            btn_getSMSCode.Enabled = isEnble;
            if (isEnble)
            {
                btn_getSMSCode.ForeColor = System.Drawing.Color.FromArgb(24, 154, 229);
                btn_getSMSCode.BaseColor = System.Drawing.Color.FromArgb(242, 252, 255);
                btn_getSMSCode.ButtonBorderColor = System.Drawing.Color.FromArgb(24, 154, 229);
                btn_getSMSCode.PressColor = System.Drawing.Color.FromArgb(242, 252, 255);
            }
            else
            {
                btn_getSMSCode.ForeColor = Color.White;
                btn_getSMSCode.BaseColor = System.Drawing.Color.FromArgb(204, 204, 204);
                btn_getSMSCode.ButtonBorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            }
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            // Typing clears the message, and clearing the field shows the prompt again. The three
            // handlers below follow the same pattern for their fields.
            if (!string.IsNullOrEmpty(txtUserName.Text.Trim()))
                SetMsg("", false);
            else
            {
                SetMsg("请输入有效的账户名", true);
            }
        }

        private void txtPwd_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtPwd.Text.Trim()))
                SetMsg("", false);
            else
            {
                SetMsg("请输入密码", true);
            }
        }

        private void txt_Code_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_Code.Text.Trim()))
                SetMsg("", false);
            else
            {
                SetMsg("请输入图片验证码", true);
            }
        }

        private void txt_SMS_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_SMS.Text.Trim()))
                SetMsg("", false);
            else
            {
                SetMsg("请输入短信验证码", true);
            }
        }
    }
}
