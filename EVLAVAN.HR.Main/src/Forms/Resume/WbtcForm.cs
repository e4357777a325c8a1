using HtmlAgilityPack;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class WbtcForm : FrmBase
    {
        private UserInfo UInfo
        {
            get;
            set;
        }

        public event WbtcForm.BindClickEventHandler BindClick;

        public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);

        private delegate void DGSetLoginResult(int result);

        private IContainer components = null;

        private int deliverFolderId;
        private int downloadFolderId;
        private FolderTreeNode_new selectFolder;

        public int DeliverFolderId
        {
            get { return deliverFolderId; }
            set
            {
                deliverFolderId = value;
            }
        }
        public int DownloadFolderId
        {
            get { return downloadFolderId; }
            set
            {
                downloadFolderId = value;
            }
        }
        public FolderTreeNode_new SelectFolder
        {
            get
            {
                return selectFolder;
            }
            set
            {
                selectFolder = value;
            }
        }

        private Zp_accountBLL zp_accountBLL = new Zp_accountBLL();

        private FrmChannelAcccount pc;

        private string Ctname {
            get;
            set;
        }

        private string UserName {
            get;
            set;
        }

        private string pwd {
            get;
            set;
        }

        bool isFirstLogin = true;

        //登陆结果 0成功 1失败
        int result = 0;

        public DSkinBlinkBrowserClient miniBlink;

        public WbtcForm(FrmChannelAcccount _pc)
        {

            InitializeComponent();
            CommonFunc.SetUserAgent();
            pc = _pc;

            if (MainForm.wbtcUserInfo != null)
            {
                this.UserName = UtilityHelper.DESDecrypst(MainForm.wbtcUserInfo.UserName, "").Trim();
                this.pwd = UtilityHelper.DESDecrypst(MainForm.wbtcUserInfo.Psw, "").Trim();
                string Ctname = Base64.DecodeBase64(MainForm.wbtcUserInfo.Ctname);
                this.Ctname = UtilityHelper.DESDecrypst(Ctname, "").Trim();
            }

        }

        public void MiniBlinkInit()
        {
            //miniblink用
            try
            {
                miniBlink = new DSkinBlinkBrowserClient();
                miniBlink.UserAgent = ParamModel.UserAgent;
                miniBlink.Dock = DockStyle.Fill;
                miniBlink.BringToFront();

                // 创建webkit内核
                miniBlink.CreateCore();
                miniBlink.LoadingFinish += new System.EventHandler<BelriRio.LoadingFinishEventArgs>(this.miniBlink_LoadingFinish);
                miniBlink.DocumentReady += new EventHandler<DocumentReadyEventArgs>(miniBlink_DocumentReady);
                miniBlink.Navigating += new EventHandler<NavigationEventArgs>(miniBlink_Navigating);
                
                flag = false;
                this.Controls.Add(miniBlink);

                miniBlink.ClearCookies("http://58.com", "p58wbp");
                miniBlink.Url = "https://passport.58.com/logout";
            }
            catch (Exception e)
            {
                ClientAPI.WriteAccountLog("54-----" + e.Message, null, e.ToString(), true, (int)EnumAccountType.ZhiLianZhiPinType);
            }
        }

        private void _58tcForm_Load(object sender, EventArgs e)
        {
            Rectangle rect = Screen.GetWorkingArea(this);
            if (rect.Height <= 720)
            {
                this.Height = rect.Height - 10;
                this.Location = new System.Drawing.Point(this.Location.X, 10);
            }
            MiniBlinkInit();

            SetZhilianLog("开始登陆：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            //委托
            SocketManage.GetInstance().SaveAccountData += new SocketManage.SaveAccountDataEventHandler(this.socketManage_SaveAccount);
            BindAccountManage.GetInstance().SetLog += SetLog;
            BindAccountManage.GetInstance().BindClick += new BindAccountManage.BindClickEventHandler(BindClick.Invoke);
        }

        //绑定对应的招聘账户请求
        private void socketManage_SaveAccount(object sender, string data)
        {
            try
            {
                if (data.Trim() == string.Empty)
                {
                    return;
                }
                JObject job = JObject.Parse(data);
                if (job != null)
                {
                    //绑定成功
                    if (job["Success"] != null && job["Success"].Value<bool>() == true)
                    {
                        if (!this.IsHandleCreated)
                            return;
                       
                        this.Invoke(new MethodInvoker(delegate
                        {
                            if (job["Info"] != null)
                            {
                                string member = UtilityHelper.DESEncrypt(UInfo.Ctname, "");
                                member = Base64.EncodeBase64(member);
                                string account = UtilityHelper.DESEncrypt(UInfo.UserName, "");
                                string pwd = string.Empty;
                                if (!string.IsNullOrEmpty(UInfo.Psw))
                                    pwd = UtilityHelper.DESEncrypt(UInfo.Psw, "");
                                UserInfo info = new UserInfo()
                                {
                                    account = account,
                                    uid = UserToken.UserId,
                                    UserName = account,
                                    Psw = pwd,
                                    Ctname = member,
                                    gid = UserToken.TeamId
                                };

                                //保存
                                bool bindResult = BindAccountManage.GetInstance()
                                .BindAccountResponse(job["Info"]["Msg"], job["Info"]["Status"], info, EnumAccountType.WBTCType, selectFolder, pc);
                                if (bindResult)
                                {
                                    //如果绑定成功，关闭当前页面
                                    this.DialogResult = DialogResult.OK;
                                    Dispose();
                                }
                            }
                            else
                            {
                                FrmMessageBox msgBox = new FrmMessageBox(job["ErrMsg"].ToString(), MessageBoxButtons.OK,
                                    "系统提示", "确定", "", MessageBoxIcon.Warning);
                                msgBox.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                                {
                                    Close();
                                };
                                msgBox.ShowDialog(this);
                                msgBox.Dispose();
                            }
                        }));
                    }
                    else
                    {
                        WebApi.Log("绑定账户 " + job["ErrMsg"].ToString());
                        //绑定失败
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            FrmMessageBox msgBox = new FrmMessageBox(job["ErrMsg"].ToString(), MessageBoxButtons.OK,
                                "系统提示", "确定", "", MessageBoxIcon.Warning);
                            msgBox.FormClosed += delegate (object obj, FormClosedEventArgs ee)
                            {
                                Close();
                            };
                            msgBox.ShowDialog(this);
                            msgBox.Dispose();
                        }));
                    }

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定账户 " + ex);
            }
        }

        private void miniBlink_Navigating(object sender, NavigationEventArgs e)
        {
            string url = miniBlink.Url;
            if ((url.IndexOf("http://58.com") == 0 || url.IndexOf("https://university.58.com/drop/?") == 0)
                && (e.Url.IndexOf("https://sso.passport.58.com/logout?") == 0
                    || e.Url.IndexOf("https://passport.58.com/login") == 0
                    || e.Url.IndexOf("https://passport.58.com/pclogin") == 0
                    || e.Url.IndexOf("https://employer.58.com/") == 0))
            {
                string getUserJs = "try{return document.getElementById('username').value+'|'+document.getElementById('password').value;}catch (e) {return '1';}";
                ((Control)miniBlink).Invoke(new MethodInvoker(delegate
                {
                    try
                    {
                        if (UInfo == null)
                        {
                            UInfo = new UserInfo();
                        }
                        if (string.IsNullOrEmpty(UInfo.UserName) || string.IsNullOrEmpty(UInfo.Psw))
                        {
                            miniBlink.InvokeJSAction(getUserJs, new Action<string>((userJsresult) =>
                            {
                                string[] values = CommonFunc.SearchOne("(?<AccountName>[^|]*)\\|(?<Psw>[^|]*)", userJsresult, new string[] { "AccountName", "Psw" });
                                if (values.Count() == 2)
                                {
                                    UInfo.UserName = values[0];
                                    UInfo.Psw = values[1];
                                }
                            }), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        ClientAPI.WriteAccountLog("获取登录信息出错 " + ex.Message, null, ex.ToString(), true, (int)EnumAccountType.ZhiLianZhiPinType);
                    }
                }));
            }
        }

        private void miniBlink_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
            if (e.IsMainFrame)
            {
                miniBlink.GetHtml(new Action<string>(ReadUserName));
            }
        }

        //登录后读取用户名和cookie
        private void ReadUserName(string jsresult)
        {
            if (jsresult.Contains("university"))
            {
                miniBlink.DocumentReady -= new EventHandler<DocumentReadyEventArgs>(miniBlink_DocumentReady);
                if (isFirstLogin)
                {
                    SetZhilianLog("获取登录用户名");
                    string userName = CommonFunc.SearchOne("id=\"home_version_login_user\"[^>]*>(?<name>[^<]+)<", jsresult, "name");
                    if (userName == "")
                    {
                        userName = CommonFunc.SearchOne("class=\"user_name\"[^>]*>(?<name>[^<]+)<", jsresult, "name");
                    }
                    if (UInfo == null)
                    {
                        UInfo = new UserInfo();
                    }
                    UInfo.UserName = userName;
                    miniBlink.GetCookie(new Action<string>(SaveCookie));
                }
            }
        }

        private void SaveCookie(string cookie)
        {
            ParamModelT.Cookie = cookie;
            if (UInfo != null)
            {
                if (!string.IsNullOrEmpty(UInfo.UserName))
                {
                    //保存账户信息
                    SetZhilianLog("获取cookie结束：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                    LoginSuccess(UInfo);
                    flag = false;
                }
                else
                {
                    SetZhilianLog("获取用户名失败");
                }
            }
            isFirstLogin = false;
        }

        private void miniBlink_LoadingFinish(object sender, BelriRio.LoadingFinishEventArgs e)
        {
            try
            {
                //获取页面内容
                miniBlink.GetHtml(new Action<string>(LoadLoginPage));
            }
            catch (Exception ex)
            {
                ClientAPI.WriteAccountLog("877   --------" + ex.Message, null, ex.ToString(), true, (int)EnumAccountType.ZhiLianZhiPinType);
            }
        }

        private void LoadLoginPage(string jsresult)
        {
            if (jsresult.Contains("username") && (miniBlink.Url.IndexOf("http://58.com") == 0 || miniBlink.Url.IndexOf("https://university.58.com/drop/?") == 0))
            {
                miniBlink.LoadingFinish -= new System.EventHandler<BelriRio.LoadingFinishEventArgs>(this.miniBlink_LoadingFinish);
                string js = JsCache.GetFromCache(miniBlink.Url, "wbtc_login", "");
                if (!string.IsNullOrEmpty(js))
                {
                    js = CommonFunc.FromBase64String(js);
                    miniBlink.InvokeJSWVoid(js);
                }
            }
            AutoFillUserInfo(miniBlink);
        }

        private void AutoFillUserInfo(BelriRio.DSkinBlinkBrowserClient miniBlink)
        {
            try
            {
                if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(pwd))
                {
                    string setUserJs = string.Format("try{{document.getElementById('username').value='{0}';document.getElementById('password').value='{1}';}}catch (e) {{}}", HttpUtility.JavaScriptStringEncode(this.UserName), HttpUtility.JavaScriptStringEncode(this.pwd));
                    ((Control)miniBlink).Invoke(new MethodInvoker(delegate
                    {
                        miniBlink.InvokeJSWVoid(setUserJs);
                    }));
                }

            }
            catch (Exception ex)
            {
                ClientAPI.WriteAccountLog("903 自动填充帐号 异常" + ex.Message, null, ex.ToString(), true, (int)EnumAccountType.ZhiLianZhiPinType);
            }
        }

        //成功登陆之后保存绑定
        private void LoginSuccess(UserInfo info)
        {
            try
            {
                var member = UtilityHelper.DESEncrypt(info.Ctname, "");
                member = Base64.EncodeBase64(member);
                var des_account = UtilityHelper.DESEncrypt(info.UserName, "");
                var des_pwd = UtilityHelper.DESEncrypt(info.Psw, "");

                //账户类型5
                UInfo.account = des_account;
                UInfo.uid = UserToken.UserId;
                UInfo.gid = UserToken.TeamId;
                var job = WebApi.AccountIsBind(Base64.EncodeBase64(des_account), des_pwd, 5);
                if (job != null)
                {
                    if (job["Success"].Value<bool>())
                    {
                        string msg = string.Empty;
                        bool flag = false;
                        if (job["Info"]["Is_used"].ToString() == "2")
                        {
                            msg = string.Format("当前账户:{0}账户状态异常,是否继续绑定?", job["Info"]["AccountName"].ToString());
                            flag = true;
                        }
                        else if (job["Info"]["Type"].ToString() == "2")
                        {
                            msg = string.Format("当前账户:{0}账户类型错误,是否继续绑定?", job["Info"]["Account"].ToString());
                            flag = false;
                        }
                        else
                        {
                            msg = string.Format("{0}账户已经绑定过了,可以直接使用,不知道密码?尝试重绑定", job["Info"]["AccountName"].ToString());
                            flag = false;
                        }

                        this.Invoke(new Action(() =>
                        {
                            FrmMessageBox msgBox = new FrmMessageBox(msg, MessageBoxButtons.OKCancel,
                                "系统提示", "确定", "取消", MessageBoxIcon.Warning);
                            if (msgBox.ShowDialog(this) == DialogResult.OK)
                            {
                                WebCrawlerTBLL zhilianBll = new WebCrawlerTBLL();
                                LogInfoT logInfo = zhilianBll.GetLogInfoT(UInfo);
                                if (logInfo != null)
                                {
                                    if (CommonFunc.IsTodayTimeStamp(logInfo.date))
                                    {
                                        logInfo.fail_times = 0;
                                        zhilianBll.UpdateLogInfoT(logInfo);
                                    }
                                }
                               
                                //保存cookie到本地
                                CookieReader.WriteToFile(ParamModelT.Cookie, des_account, EnumAccountType.WBTCType);

                                Thread th = new Thread(new ParameterizedThreadStart(Login));
                                th.IsBackground = true;
                                UserInfo userinfo = new UserInfo
                                {
                                    Ctname = member,
                                    UserName = des_account,
                                    Psw = des_pwd,
                                    uid = UserToken.UserId,
                                    gid = UserToken.TeamId,
                                    FolderSend = this.deliverFolderId,
                                    FolderDownload = this.downloadFolderId
                                };
                                th.Start(userinfo);
                            }
                            else
                            {
                                //取消绑定,清理窗体
                                this.Close();
                            }
                            msgBox.Dispose();
                        }));

                    }
                    else
                    {
                        WebCrawlerTBLL zhilianBll = new WebCrawlerTBLL();
                        LogInfoT logInfo = zhilianBll.GetLogInfoT(UInfo);
                        if (logInfo != null)
                        {
                            if (CommonFunc.IsTodayTimeStamp(logInfo.date))
                            {
                                logInfo.fail_times = 0;
                                zhilianBll.UpdateLogInfoT(logInfo);
                            }
                        }

                        //保存cookie到本地
                        CookieReader.WriteToFile(ParamModelT.Cookie, des_account, EnumAccountType.WBTCType);

                        Thread th = new Thread(new ParameterizedThreadStart(Login));
                        th.IsBackground = true;
                        UserInfo userinfo = new UserInfo
                        {
                            Ctname = member,
                            UserName = des_account,
                            Psw = des_pwd,
                            uid = UserToken.UserId,
                            gid = UserToken.TeamId
                        };
                        th.Start(userinfo);
                    }
                }
            }
            catch (Exception e)
            {
                WebApi.Log("读取cookie之后保存绑定报错 " + e.ToString());
            }

        }

        //登录接口
        private void Login(object obj)
        {
            try
            {
                UserInfo userinfo = obj as UserInfo;
                if (string.IsNullOrEmpty(LianZhong.UserName))
                {
                    WebApi.Init_data();
                }

                SetLoginResult(result);
            }
            catch (Exception e)
            {
                WebApi.Log("Login:1009 " + e.ToString());
            }
        }

        private void SetLoginResult(int result)
        {
            try
            {
                if (base.InvokeRequired)
                {
                    DGSetLoginResult dgsetloginresult = new DGSetLoginResult(this.SetLoginResult);
                    this.Invoke(dgsetloginresult, new object[]
                    {
                    result
                    });
                }
                else
                {

                    SetZhilianLog("登陆结束：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));


                    if (result == 0)
                    {
                        string member = UtilityHelper.DESEncrypt(UInfo.Ctname, "");
                        member = Base64.EncodeBase64(member);
                        string account = UtilityHelper.DESEncrypt(UInfo.UserName, "");
                        string pwd = string.Empty;
                        if (!string.IsNullOrEmpty(UInfo.Psw))
                            pwd = UtilityHelper.DESEncrypt(UInfo.Psw, "");
                        int folderId = selectFolder != null ? BLocalFolder.GetInstance().GetServerId(selectFolder.folderId) : 0;

                        //向服务器添加当前帐号
                        bool flag = WebApi.Save_account(EnumAccountType.WBTCType, account, member, pwd, folderId.ToString());

                        SetZhilianLog("链接服务器结束：" + flag.ToString() + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        isFirstLogin = false;
                    }
                }
            }
            catch (Exception e)
            {
                isFirstLogin = false;
                WebApi.Log("1084------" + e.ToString());
            }
        }

        //log
        void SetZhilianLog(string msg)
        {
            Thread th = new Thread(new ParameterizedThreadStart(WriteAccountLog));
            th.IsBackground = true;
            th.Start(msg);
        }

        void WriteAccountLog(object msg)
        {
            try
            {
                string message = msg.ToString();
                ClientAPI.WriteAccountLog(message, null, null, false, (int)EnumAccountType.ZhiLianZhiPinType);
            }
            catch (Exception ex)
            {
                Config.Log("325-----" + ex.ToString());
            }
        }

        private void _58tcForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketManage.GetInstance().SaveAccountData -= new SocketManage.SaveAccountDataEventHandler(this.socketManage_SaveAccount);
            miniBlink.Dispose();
        }

        private void ucButton1_Click(object sender, EventArgs e)
        {
            miniBlink.SetCookie("http://58.com", "wbg_a_rate_28=3;Expires=Wed, 08-Sep-2021 07:47:52 GMT;Domain=58.com;Path=/;HttpOnly");
            miniBlink.SetCookie("http://58.com", "58utk_45f271469dca489ab01353b3554776e3=d93cb156d32a463b83c322de79da8ef7;Expires=Wed, 11-Sep-2019 07:47:52 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "wmda_visited_projects=445;Expires=Wed, 08-Sep-2021 07:47:52 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "adf_ds_pv=p4=7243304889607384637&p5=2121622141662567401&p0=1;Expires=Wed, 11-Sep-2019 07:47:52 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "Hm_lpvt_a93bf4d94ef566c27e4189b176ec5cad=1567413338;Expires=Sat, 31-Aug-2019 07:48:57 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "impl_4dcc9b5decef4ac4b3bf631353a28ecd=8;Expires=Wed, 08-Sep-2021 07:48:57 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "p58instanceid=b3e92e16ea0d2294e476abec5dba661c;Expires=Sat, 08 Aug 2020 08:10:48 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "gr_cs1_b1396fab-bbb6-4df6-8160-a505f8a7f9f3=;Expires=Thu, 01 Jan 1970 00:00:00 GMT;Domain=58.com;Path=/");
            miniBlink.SetCookie("http://58.com", "gr_cs1_d58701cc-2e78-4b86-8f28-b5325ec6aa1b=;Expires=Thu, 01 Jan 1970 00:00:00 GMT;Domain=58.com;Path=/");
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WbtcForm));
            base.SuspendLayout();
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.BorderColor = Color.FromArgb(187, 187, 187);
            base.CanResize = false;
            base.CaptionCenter = true;
            base.CaptionColor = Color.FromArgb(85, 85, 85);
            base.CaptionFont = new Font("Microsoft YaHei UI", 12f);
            base.ClientSize = new Size(1110, 860);
            base.CloseBox.HoverImage = Resources.ic_close1_sel;
            base.CloseBox.NormalImage = Resources.ic_close1_nor;
            base.CloseBox.PressBackColor = Color.Transparent;
            this.DrawIcon = false;
            base.EnableAnimation = false;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaxBox.HoverImage = Resources.ic_maximization_2_sel;
            base.MaxBox.NormalImage = Resources.ic_maximization_2_nor;
            base.MaxBox.PressBackColor = Color.Transparent;
            base.MinimizeBox = false;
            base.Name = "WbtcForm";
            base.NormalBox.HoverImage = Resources.ic_maximization_1_sel;
            base.NormalBox.NormalImage = Resources.ic_maximization_1_nor;
            base.NormalBox.PressBackColor = Color.Transparent;
            base.ShadowColor = Color.FromArgb(127, 0, 0, 0);
            base.ShadowWidth = 20;
            this.ShowInTaskbar = false;
            base.ShowShadow = true;
            this.Text = "58同城简历管理";
            this.FormClosed += new FormClosedEventHandler(this._58tcForm_FormClosed);
            this.Load += new EventHandler(this._58tcForm_Load);
            base.ResumeLayout(false);
        }
        #region 事件
        
        //更新日志状态
        private void SetLog(object o, System.EventArgs t)
        {
            if (o != null)
            {
                SetZhilianLog(o.ToString());
            }
        }
        #endregion

        private static bool flag = false;

    }
}
