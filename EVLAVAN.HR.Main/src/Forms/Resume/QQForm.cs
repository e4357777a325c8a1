/*
 * Hosts an embedded browser page where the user signs in, and turns the resulting cookie into a
 * logged-in session. When a page finishes loading, the cookie callback pulls the token value into
 * UserToken and starts QQLogin on a background thread. QQLogin fetches user info, fills the
 * UserToken statics, resolves a team (from the returned group info or through a team-selection
 * dialog), connects the socket and ends the dialog with OK. Every failure goes through SetMsg,
 * which marshals to the UI thread, shows a message box and closes the form. The isGethauth and
 * isLogining flags keep repeated page loads from starting more than one login.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;
using DialogResult = System.Windows.Forms.DialogResult;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    using User = EVLAVAN.HR.Common.Modl.User;
    public class QQForm : FrmBaseForm
    {
        #region 属性和字段
        /// <summary>
        /// Set together with the browser's Url in the constructor; assigning Url later does not
        /// navigate the browser.
        /// </summary>
        private string _url;
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        /// <summary>
        /// SetMsg compares its argument against this exact string to swap in the longer help text,
        /// so this value also acts as the key for that substitution.
        /// </summary>
        private string SocketConectFailMsg = "Socket连接失败，请联系管理员";
        /// <summary>
        /// Set by QQLogin as soon as the info call reports success, so cookie callbacks from later
        /// page loads stop extracting tokens.
        /// </summary>
        private bool isGethauth = false;//是否已经获取了数据
        /// <summary>
        /// Set just before the login thread starts, so only the first token found starts a thread
        /// for this form instance.
        /// </summary>
        private bool isLogining = false;//是否已经在登录
        private IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinLabel lb_login;
        private DSkinBlinkBrowserClient brow_QQ;
        #endregion
        #region 构造函数

        public QQForm(string url)
        {

            InitializeComponent();
            this.Url = url;
            this.brow_QQ.Url = url;
        }
        #endregion
        #region 方法

        #region 自动登录和跳转
        /// <summary>
        /// json转换为实体
        /// </summary>
        public static User FormJson(string jsonData)
        {
            try
            {
                using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonData)))
                {
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(User));
                    User user = (User)serializer.ReadObject(mStream);
                    return user;
                }
            }
            catch (Exception ex)
            {

                WebApi.Log("json转换为实体异常：" + ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// 自动登录
        /// </summary>
        private void QQLogin()
        {
            try
            {
                JObject jobj = WebApi.GetInfo(UserToken.token);
                if (jobj != null)
                {
                    if (jobj["status"].Value<bool>())
                    {

                        Login login = new Login();
                        // Set before decrypting and parsing, so later cookie callbacks stop even
                        // if the remaining steps fail.
                        isGethauth = true;
                        //取得user信息
                        string res_obj = UtilityHelper.DESDecrypst(jobj["data"].Value<string>(), "");
                        User obj = FormJson(res_obj);
                        UserToken.HeadUrl = obj.avatar_url;
                        UserToken.UserId = obj.uid;
                        UserToken.UserName = obj.username;
                        UserToken.nickName = obj.nickname;
                        UserToken.mobile = obj.mobile;
                        UserToken.email = obj.email;
                        UserToken.wexin = obj.bindwx;
                        UserToken.wexinNickName = obj.wx_nickname;
                        UserToken.QQ = obj.bindqq;
                        UserToken.sina = obj.bindsina;
                        UserToken.realname = obj.realname;
                        UserToken.city = obj.city;
                        UserToken.province = obj.province;
                        UserToken.company = obj.company;
                        // Replaces the cookie token with the one returned in the user data; the
                        // team change and socket login below use this value.
                        UserToken.token = obj.token;
                        //登录

                        if (obj.group_info != null)//如果用户有兼职账户则按兼职账户登录，否则按自已的账户登录
                        {
                            UserToken.TeamId = obj.group_info.id;
                            UserToken.teamInfor = obj.group_info;

                        }
                        else
                        {
                            // Captured by the lambda; Invoke blocks until the dialog closes, so
                            // afterwards gid holds the chosen team or stays 0 when the dialog was
                            // not confirmed.
                            int gid = 0;
                            //显示选择团队窗体
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // Hides this form and its parent while the team dialog is shown
                                // modally over it.
                                Visible = false;
                                if (Parent != null)
                                {
                                    Parent.Visible = false;
                                }
                                FrmSelectTeam frm = new FrmSelectTeam();
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    gid = frm.gid;

                                }
                                frm.Dispose();
                            }));
                            if (gid == 0)
                            {
                                SetMsg("未选择团队，登陆失败");
                                return;
                            }
                            string msg = string.Empty;
                            if (!login.ChangeTeam(gid.ToString(), out msg))
                            {
                                SetMsg(msg);
                                return;
                            }
                        }
                        //初始化无简历头像
                        SetNoResume();
                        //登录socket
                        if (!SocketConectAndLogin(UserToken.token))
                        {
                            return;
                        }
                        // Runs only after the team and socket steps succeed; on success, setting
                        // DialogResult to OK ends this modal form.
                        login.WaitCheckDataBase();
                        this.DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        SetMsg("登录失败," + jobj["msg"].Value<string>());
                    }
                }
                else
                {
                    SetMsg("登录失败，接口访问失败");
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from parsing or the dialog, ends up as the same
                // generic message, and the details go to the log.
                SetMsg("登录失败，接口访问失败");
                Config.Log("QQ接口访问出错：" + e.ToString());
            }
        }
        /// <summary>
        /// 登录Socket
        /// </summary>
        private bool SocketConectAndLogin(string token)
        {
            // Uses the shared SocketManage instance; on failure the fixed failure text is shown,
            // and SetMsg then closes the form.
            SocketManage socketMgr = SocketManage.GetInstance();

            if (socketMgr.AutoSocketConectAndLogin(token))
            {
                return true;
            }
            else
            {
                SetMsg(SocketConectFailMsg);
                return false;
            }
        }
        #endregion
        #region 公共方法（窗体错误信息显示）
        /// <summary>
        /// 设置窗体提示框
        /// </summary> 
        public void SetMsg(string msg)
        {
            MethodInvoker loginTextBoxInvoker = null;
            try
            {
                if (loginTextBoxInvoker == null)
                    loginTextBoxInvoker = new MethodInvoker(() =>
                    {
                        // Only the exact socket-failure text is expanded with the configured
                        // warning content and the customer-service number from UserToken.
                        if (msg == this.SocketConectFailMsg)
                        {
                            msg = Config.WarmShow_MsgContent + "\n\n如无法解决，建议您：1.联系客服QQ：" +
                                  EVLAVAN.HR.Common.Modl.UserToken.customerServiceQQ + "\n		 2.检查您的网络、防火墙是否正常。";
                        }
                        FrmMessageBox box = new FrmMessageBox(msg, MessageBoxButtons.OK, Resources.messageBox_exception,
                            "（联系客服QQ：000000000）", "联系客服", MessageBoxIcon.Warning);
                        // The link handler is attached only for this box's lifetime and removed
                        // before disposal in both branches.
                        box.MessageBoxLinkAction += FrmMessageBox_MessageBoxLinkAction;
                        if (!this.IsDisposed && !this.Disposing)
                        {
                            box.ShowDialog(this);
                            box.MessageBoxLinkAction -= FrmMessageBox_MessageBoxLinkAction;
                            box.Dispose();
                            this.Close();
                        }
                        else
                        {
                            box.MessageBoxLinkAction -= FrmMessageBox_MessageBoxLinkAction;
                            box.Dispose();
                        }
                    });
                Invoke(loginTextBoxInvoker);
            }
            catch (Exception e)
            {
                // Invoke throws if the form's handle is already gone; that case is only logged.
                WebApi.Log("set:" + e.ToString());
            }
        }
        /// <summary>
        /// 点击联系客服事件
        /// </summary>
        private void FrmMessageBox_MessageBoxLinkAction(object sender, MessageBoxLinkActionEventArgs e)
        {
            if (e.action == "一键登录")
            {
                WindowsAPI.ShellExecute(IntPtr.Zero, "open",
                    UrlManage.webDomainName + "/resume/findBack/findBack1.aspx", null, null, WindowsAPI.SW_SHOWNORMAL);
            }
            else if (e.action == "重置连接")
            {
                SysControl.ResetSocket(this);
            }
            e.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 设置无简历的头像资源
        /// </summary>
        private void SetNoResume()
        {
            try
            {
                Image[] imgs = new Image[]
                {Resources.ill_22, Resources.ill_23, Resources.ill_24};
                string[] msgs = new string[] {"没有简历哦，先定个小目标", "简历太受欢迎，分分钟已经没有了", "呀！简历都没有啦～～"};
                Random ra = new Random();
                int a = ra.Next(0, 2);
                CommonData.resumeNoImg = imgs[a];
                CommonData.resumeNoImg_msg = msgs[a];
            }
            catch (Exception ex)
            {
                WebApi.Log("设置无简历图片异常" + ex.ToString());
            }
        }
        #endregion

        #endregion
        #region 事件
        /// <summary>
        /// QQ登录后事件
        /// </summary>
        private void brow_QQ_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
            try
            {
                string url = brow_QQ.Url;
                Action<string> cookieCallback = cookie =>
                {
                    string getCookie = cookie;
                    if (getCookie.Contains("token") && !isGethauth)
                    {
                        if (!isGethauth)//如果没有执行登陆过
                        {
                            // Tokens are read only from pages whose address contains neither
                            // "qq_login" nor "wx_login".
                            if (!url.Contains("qq_login") && !url.Contains("wx_login"))
                            {
                                // Example: for the cookie "a=1; token=abc", the segment "
                                // token=abc" matches, IndexOf("=") is 6, and Substring(7) yields
                                // "abc". The first segment containing "token" wins.
                                string[] a = getCookie.Split(';');//利用“;”截取字段
                                string token = "";
                                if (a != null && a.Length > 0)
                                {
                                    for (int i = 0; i < a.Length; i++)//循环每段
                                    {
                                        if (a[i].Contains("token"))
                                        {
                                            int indexOfToken = a[i].IndexOf("=");
                                            token = a[i].Substring(indexOfToken + 1);
                                            UserToken.token = token;//赋值token
                                            // Swaps the browser for the overlaid label that fills
                                            // the same panel while login runs.
                                            brow_QQ.Visible = false;
                                            lb_login.Visible = true;
                                            break;
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(token))
                                    {
                                        if (!isLogining)
                                        {
                                            isLogining = true;
                                            //登录
                                            Thread th_login = new Thread(QQLogin);
                                            th_login.IsBackground = true;
                                            th_login.Name = "收藏QQ登录";
                                            th_login.Start();
                                        }
                                    }
                                }
                            }
                        }
                    }
                };
                brow_QQ.GetCookie(cookieCallback);//登录后获取cookie
            }
            catch (Exception ex)
            {
                WebApi.Log("QQ收藏接口访问出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows the owner form again and releases the browser control when this form closes.
        /// </summary>
        private void QQForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Visible = true;
            }
            this.brow_QQ.Dispose();
        }
        #endregion

        /// <summary>
        /// Standard disposal: components are disposed only on an explicit Dispose, then the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the browser and the hidden label so that both fill pnl_main, which sits 40
        /// pixels below the form's top edge. The browser's DocumentReady event and the form's
        /// FormClosed event are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QQForm));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.brow_QQ = new DSkinBlinkBrowserClient();
            this.lb_login = new DSkin.Controls.DSkinLabel();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_main.BackColor = Color.Transparent;
            this.pnl_main.Controls.Add(this.brow_QQ);
            this.pnl_main.Controls.Add(this.lb_login);
            this.pnl_main.Location = new Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = (Image)resources.GetObject("pnl_main.RightBottom");
            this.pnl_main.Size = new Size(691, 426);
            this.pnl_main.TabIndex = 1;
            this.pnl_main.Text = "";
            // 
            // brow_QQ
            // 
            this.brow_QQ.Borders.BottomColor = Color.FromArgb(229, 229, 238);
            this.brow_QQ.Borders.LeftColor = Color.FromArgb(229, 229, 238);
            this.brow_QQ.Borders.RightColor = Color.FromArgb(229, 229, 238);
            this.brow_QQ.Dock = DockStyle.Fill;
            this.brow_QQ.IsAutoFocus = true;
            this.brow_QQ.Location = new Point(0, 0);
            this.brow_QQ.Name = "brow_QQ";
            this.brow_QQ.Size = new Size(691, 426);
            this.brow_QQ.TabIndex = 2;
            this.brow_QQ.Text = "";
            this.brow_QQ.UserAgent = "";
            this.brow_QQ.DocumentReady += new EventHandler<DocumentReadyEventArgs>(this.brow_QQ_DocumentReady);
            // 
            // lb_login
            // 
            this.lb_login.Dock = DockStyle.Fill;
            this.lb_login.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_login.ForeColor = Color.FromArgb(139, 153, 170);
            this.lb_login.Location = new Point(0, 0);
            this.lb_login.Name = "lb_login";
            this.lb_login.Size = new Size(691, 426);
            this.lb_login.TabIndex = 1;
            this.lb_login.Text = "";
            this.lb_login.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_login.Visible = false;
            // 
            // QQForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(691, 467);
            this.CloseBox.HoverImage = Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaxBox.HoverImage = Resources.ic_maximization_2_sel;
            this.MaxBox.NormalImage = Resources.ic_maximization_2_nor;
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.MaximizeBox = true;
            this.Name = "QQForm";
            this.NormalBox.HoverImage = Resources.ic_maximization_1_sel;
            this.NormalBox.NormalImage = Resources.ic_maximization_1_nor;
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "";
            this.FormClosed += new FormClosedEventHandler(this.QQForm_FormClosed);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 手机悬浮窗体
    /// </summary>
    public class MobileToolTipForm : DSkin.Forms.DSkinForm
    {
        private IContainer components = null;
        private DSkin.Controls.DSkinLabel lb_phone;

        public MobileToolTipForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With a phone number, sets the text, picks one of two colours from the flag and fixes the
        /// form to a width derived from the text. Example: if Config.AllCharStat returns 11, the
        /// width is ceil(82.5) + 10 = 93.
        /// </summary>
        public void Msg(string phone, bool isPhoneColor = false)
        {
            if (!string.IsNullOrEmpty(phone))
            {
                this.lb_phone.Text = phone;
                this.lb_phone.ForeColor = isPhoneColor
                    ? ColorTranslator.FromHtml("#27ACEB")
                    : ColorTranslator.FromHtml("#616C89");
                int width = (int) Math.Ceiling(Config.AllCharStat(phone) * 7.5) + 10;
                this.Size = new Size(width, Height); //最小自身宽度以及最大宽度约束问题
                // Pinning the maximum and minimum sizes to the same value keeps the form at
                // exactly this size.
                this.MaximumSize = this.Size;
                this.MinimumSize = this.Size;
            }
            else
            {
                this.lb_phone.Text = "点击添加手机好友";
                this.lb_phone.ForeColor = ColorTranslator.FromHtml("#2996F2");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, shadowed form that is not shown in the taskbar and uses a manual
        /// start position, so the caller must set its location.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MobileToolTipForm));
            this.lb_phone = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // lb_phone
            // 
            this.lb_phone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_phone.AutoEllipsis = true;
            this.lb_phone.AutoSize = false;
            this.lb_phone.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_phone.ForeColor = Color.FromArgb(187, 187, 187);
            this.lb_phone.Location = new Point(0, 0);
            this.lb_phone.Name = "lb_phone";
            this.lb_phone.Size = new Size(90, 34);
            this.lb_phone.TabIndex = 0;
            this.lb_phone.Text = "点击添加手机好友";
            this.lb_phone.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MobileToolTipForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(232, 232, 232);
            this.ClientSize = new Size(90, 34);
            this.Controls.Add(this.lb_phone);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileToolTipForm";
            this.ShadowColor = Color.FromArgb(127, 80, 98, 142);
            this.ShadowWidth = 15;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.ShowSystemButtons = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
