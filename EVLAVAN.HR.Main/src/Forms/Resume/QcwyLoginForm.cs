using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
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
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main.Forms.Resume
{
	public partial class QcwyLoginForm : FrmBase
	{
		public event QcwyLoginForm.BindClickEventHandler BindClick;

		private UserInfo UInfo { get; set; }

		private string Ctname { get; set; }

		private string UserName { get; set; }

		private string pwd { get; set; }

		public int DeliverFolderId
		{
			get
			{
				return this.deliverFolderId;
			}
			set
			{
				this.deliverFolderId = value;
			}
		}

		public int DownloadFolderId
		{
			get
			{
				return this.downloadFolderId;
			}
			set
			{
				this.downloadFolderId = value;
			}
		}

		public FolderTreeNode_new SelectFolder
		{
			get
			{
				return this.selectFolder;
			}
			set
			{
				this.selectFolder = value;
			}
		}

		public QcwyLoginForm(FrmChannelAcccount _pc = null)
		{
			this.zp_accountBLL = new Zp_accountBLL();
			this.isFirstLogin = true;
			this.result = 0;
			this.components = null;
			this.InitializeComponent();
			CommonFunc.SetUserAgent();
			this.pc = _pc;
			if (MainForm.qcwyUserInfo != null)
			{
				this.UserName = UtilityHelper.DESDecrypst(MainForm.qcwyUserInfo.UserName, "").Trim();
				this.pwd = UtilityHelper.DESDecrypst(MainForm.qcwyUserInfo.Psw, "").Trim();
				string cname = Base64.DecodeBase64(MainForm.qcwyUserInfo.Ctname);
				this.Ctname = UtilityHelper.DESDecrypst(cname, "").Trim();
			}
		}

		public void MiniBlinkInit()
		{
			try
			{
				this.miniBlink = new DSkinBlinkBrowserClient();
				this.miniBlink.UserAgent = ParamModel.UserAgent;
				this.miniBlink.Dock = DockStyle.Fill;
				this.miniBlink.BringToFront();
				this.miniBlink.CreateCore();
				this.miniBlink.LoadingFinish += this.miniBlink_LoadingFinish;
				this.miniBlink.Navigating += this.miniBlink_Navigating;
				base.Controls.Add(this.miniBlink);
				this.miniBlink.Url = "https://passport.zhaopin.com/login";
				this.SetZhilianLog("开始打开登陆页面 " + UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
			}
			catch (Exception ex)
			{
				ClientAPI.WriteAccountLog("访问智联招聘CEF控件错误，" + ex.Message, null, ex.ToString(), true, 1);
			}
		}

		private void QcwyLoginForm_Load(object sender, EventArgs e)
		{
			Rectangle workingArea = Screen.GetWorkingArea(this);
			if (workingArea.Height <= 720)
			{
				base.Height = workingArea.Height - 10;
				base.Location = new Point(base.Location.X, 10);
			}
			this.lb_loading.Visible = false;
			this.MiniBlinkInit();
			this.SetZhilianLog("打开登陆页面成功 " + UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
			SocketManage.GetInstance().SaveAccountData += this.socketManage_SaveAccount;
			BindAccountManage.GetInstance().SetLog += delegate(object o, EventArgs t)
			{
				if (o != null)
				{
					this.SetZhilianLog(o.ToString());
				}
			};
			BindAccountManage.GetInstance().BindClick += new BindAccountManage.BindClickEventHandler(this.BindClick.Invoke);
		}

		private void socketManage_SaveAccount(object sender, string data)
		{
			try
			{
				if (!(data.Trim() == string.Empty))
				{
					JObject job = JObject.Parse(data);
					if (job != null)
					{
						if (job["success"] != null && job["success"].Value<bool>())
						{
							if (base.IsHandleCreated)
							{
								base.Invoke(new MethodInvoker(delegate()
								{
									if (job["result"] != null)
									{
										string member = UtilityHelper.DESEncrypt(this.UInfo.Ctname, "");
										member = Base64.EncodeBase64(member);
										string des_account = UtilityHelper.DESEncrypt(this.UInfo.UserName, "");
										string des_pwd = string.Empty;
										if (!string.IsNullOrEmpty(this.UInfo.Psw))
										{
											des_pwd = UtilityHelper.DESEncrypt(this.UInfo.Psw, "");
										}
										UserInfo user_account = new UserInfo
										{
											account = des_account,
											uid = UserToken.UserId,
											UserName = des_account,
											Psw = des_pwd,
											Ctname = member,
											gid = UserToken.TeamId
										};
										if (BindAccountManage.GetInstance().BindAccountResponse(job["result"]["tp"], job["result"]["map_ctid"], user_account, EnumAccountType.zhilian, this.selectFolder, this.pc))
										{
											base.DialogResult = DialogResult.OK;
											base.Dispose();
										}
									}
									else
									{
										FrmMessageBox frmMessageBox = new FrmMessageBox(job["error"].ToString(), MessageBoxButtons.OK, "错误信息", "FrmBlackMessageBox", "btnOK", MessageBoxIcon.Exclamation);
										frmMessageBox.FormClosed += delegate(object obj, FormClosedEventArgs ee)
										{
											base.Close();
										};
										frmMessageBox.ShowDialog(this);
										frmMessageBox.Dispose();
									}
								}));
								return;
							}
						}
						else
						{
							WebApi.Log("收取智联账号登陆状态失败" + job["error"].ToString());
							base.BeginInvoke(new MethodInvoker(delegate()
							{
								FrmMessageBox frmMessageBox = new FrmMessageBox(job["error"].ToString(), MessageBoxButtons.OK, "错误信息", "FrmBlackMessageBox", "btnOK", MessageBoxIcon.Exclamation);
								frmMessageBox.FormClosed += delegate(object ee, FormClosedEventArgs ob)
								{
									base.Close();
								};
								frmMessageBox.ShowDialog(this);
								frmMessageBox.Dispose();
								base.Dispose();
							}));
						}
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("收取智联账号登陆状态失败" + ex.ToString());
			}
		}

		private void miniBlink_Navigating(object sender, NavigationEventArgs e)
		{
			string url = this.miniBlink.Url;
			if (!base.IsHandleCreated || base.IsDisposed || base.Disposing)
			{
				return;
			}
			base.BeginInvoke(new MethodInvoker(delegate()
			{
				this.miniBlink.InvokeJSAction("document.getElementsByClassName('login_cont_block')[0].innerHTML;", delegate(string jsresult)
				{
					if (!string.IsNullOrEmpty(jsresult))
					{
						base.BeginInvoke(new MethodInvoker(delegate()
						{
							string[] accountFields = CommonFunc.SearchOne(" . * name.? value.(.*?)<.*?member_name.? value.(.*?)<.*?password.? value.(.*?)<.*?", jsresult, new string[]
							{
								"1",
								"2",
								"3"
							});
							if (accountFields.Count<string>() == 3)
							{
								if (this.UInfo == null)
								{
									this.UInfo = new UserInfo();
								}
								this.UInfo.Ctname = accountFields[0];
								this.UInfo.UserName = accountFields[1];
								this.UInfo.Psw = accountFields[2];
							}
						}));
					}
				}, false);
			}));
		}

		private void miniBlink_LoadingFinish(object sender, LoadingFinishEventArgs e)
		{
			try
			{
				if (this.miniBlink.Url == "https://passport.zhaopin.com/org/login" || this.miniBlink.Url == "https://passport.zhaopin.com/login")
				{
					string htmlJS = JsCache.GetFromCache(this.miniBlink.Url, "jsurl.txt", "");
					if (!string.IsNullOrEmpty(htmlJS))
					{
						if (!string.IsNullOrEmpty(htmlJS))
						{
							htmlJS = CommonFunc.FromBase64String(htmlJS);
							this.miniBlink.InvokeJSWVoid(htmlJS);
						}
					}
					this.SetZhilianLog("开始执行页面注入 " + UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
				}
				this.AutoFillUserInfo();
				this.miniBlink.GetHtml(new Action<string>(this.Logging));
			}
			catch (Exception ex)
			{
				ClientAPI.WriteAccountLog("页面加载完成" + ex.Message, null, ex.ToString(), true, 1);
			}
		}

		private void AutoFillUserInfo()
		{
			try
			{
				if (!string.IsNullOrEmpty(this.UserName) && !string.IsNullOrEmpty(this.pwd) && !string.IsNullOrEmpty(this.Ctname))
				{
					string script = string.Format("document.getElementById('company').value='{0}';document.getElementById('username').value='{1}';document.getElementById('password').value='{2}';document.getElementById('login-by-pwd-submit').click();", HttpUtility.JavaScriptStringEncode(this.Ctname), HttpUtility.JavaScriptStringEncode(this.UserName), HttpUtility.JavaScriptStringEncode(this.pwd));
					this.miniBlink.InvokeJSWVoid(script);
					this.SetZhilianLog("完成智联账户密码补全 " + UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
				}
			}
			catch (Exception ex)
			{
				ClientAPI.WriteAccountLog("自动填写广告商账户密码错误" + ex.Message, null, ex.ToString(), true, 1);
			}
		}

		private void Logging(string html)
		{
			string url = this.miniBlink.Url;
			if (url.IndexOf("https://passport.zhaopin.com/login") == 0 || url.IndexOf("https://passport.zhaopin.com/org/login") == 0)
			{
				if (!string.IsNullOrEmpty(html) && html.Contains("recruiter") && html.Contains("img_capthca"))
				{
					string capthca = html;
					this.result = 0;
					this.SetZhilianLog("登录成功并获取到cookie " + UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
					this.miniBlink.Navigating -= this.miniBlink_Navigating;
					this.miniBlink.GetCookie(delegate(string cookie)
					{
						ParamModelW.Cookie = cookie;
						this.LoginSuccess(this.UInfo);
					});
				}
				else if (html.Contains("登录错误"))
				{
					this.SetZhilianLog("用户账户密码不正确");
					this.result = 2;
				}
				else
				{
					UserInfo encuInfo = CommonFunc.Encrypt(this.UInfo);
					ClientAPI.WriteAccountLog("智联账户登录失败", null, string.Format("登录回调中，未匹配到表单用户信息，UserInfo:{0},{1},{2}\r\nHtml:{3}", new object[]
					{
						encuInfo.Ctname,
						encuInfo.UserName,
						encuInfo.Psw,
						html
					}), false, 1);
					this.result = 2;
				}
			}
		}

		private void LoginSuccess(UserInfo info)
		{
			try
			{
				info.Ctname = info.Ctname.Trim();
				info.UserName = info.UserName.Trim();
				string member = UtilityHelper.DESEncrypt(info.Ctname, "");
				member = Base64.EncodeBase64(member);
				string des_account = UtilityHelper.DESEncrypt(info.UserName, "");
				string des_pwd = UtilityHelper.DESEncrypt(info.Psw, "");
				this.UInfo.account = des_account;
				this.UInfo.uid = UserToken.UserId;
				this.UInfo.gid = UserToken.TeamId;
				JObject result = WebApi.AccountIsBind(Base64.EncodeBase64(des_account), des_pwd, 1, member);
				if (result != null)
				{
					if (result["success"].Value<bool>())
					{
						string msg = string.Empty;
						bool isSuccess = false;
						if (result["result"]["msg"].ToString() == "cusid")
						{
							msg = string.Format("智联账户已被客户“{0}”绑定，如果继续绑定，会取消对方绑定，请确认是否继续绑定该账户?", result["result"]["cus_name"].ToString());
							isSuccess = true;
						}
						else if (result["result"]["is_log"].ToString() == "1")
						{
							msg = string.Format("智联账户已被猎头公司“{0}”绑定，如果继续绑定，会取消对方绑定，请确认是否继续绑定该账户?", result["result"]["log_name"].ToString());
							isSuccess = false;
						}
						else
						{
							msg = string.Format("智联账号已被账户“{0}”绑定，如果继续绑定，会取消对方绑定，请确认是否继续绑定该账户?", result["result"]["cus_name"].ToString());
							isSuccess = false;
						}
						base.Invoke(new MethodInvoker(delegate()
						{
							FrmMessageBox frmMessageBox = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "错误信息", "FrmBlackMessageBox", "btnCancelOK", MessageBoxIcon.Exclamation);
							if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
							{
								WebCrawlerWBLL webCrawlerWBLL = new WebCrawlerWBLL();
								LogInfoW logInfo = webCrawlerWBLL.GetLogInfoW(this.UInfo);
								if (logInfo != null && CommonFunc.IsTodayTimeStamp(logInfo.date))
								{
									logInfo.fail_times = 0;
									webCrawlerWBLL.UpdateLogInfoW(logInfo);
								}
								CookieReader.WriteToFile(ParamModelW.Cookie, des_account, EnumAccountType.zhilian);
								Thread thread = new Thread(new ParameterizedThreadStart(this.Login));
								thread.IsBackground = true;
								Thread thread2 = thread;
								UserInfo user_account = new UserInfo
								{
									Ctname = member,
									UserName = des_account,
									Psw = des_pwd,
									uid = UserToken.UserId,
									gid = UserToken.TeamId,
									FolderSend = this.deliverFolderId,
									FolderDownload = this.downloadFolderId
								};
								thread2.Start(user_account);
							}
							else
							{
								base.Close();
							}
							frmMessageBox.Dispose();
						}));
					}
					else
					{
						WebCrawlerWBLL webCrawlerWBLL = new WebCrawlerWBLL();
						LogInfoW logInfo = webCrawlerWBLL.GetLogInfoW(this.UInfo);
						if (logInfo != null && CommonFunc.IsTodayTimeStamp(logInfo.date))
						{
							logInfo.fail_times = 0;
							webCrawlerWBLL.UpdateLogInfoW(logInfo);
						}
						CookieReader.WriteToFile(ParamModelW.Cookie, des_account, EnumAccountType.zhilian);
						Thread thread = new Thread(new ParameterizedThreadStart(this.Login));
						thread.IsBackground = true;
						UserInfo user_account = new UserInfo
						{
							Ctname = member,
							UserName = des_account,
							Psw = des_pwd,
							uid = UserToken.UserId,
							gid = UserToken.TeamId
						};
						thread.Start(user_account);
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("智联登录成功" + ex.ToString());
			}
		}

		private void Login(object obj)
		{
			try
			{
				UserInfo m_userInfo = obj as UserInfo;
				this.SetLoginResult(this.result);
			}
			catch (Exception ex)
			{
				WebApi.Log("Login(object obj):" + ex.ToString());
			}
		}

		private void SetLoginResult(int result)
		{
			try
			{
				if (base.InvokeRequired)
				{
					QcwyLoginForm.DGSetLoginResult method = new QcwyLoginForm.DGSetLoginResult(this.SetLoginResult);
					base.Invoke(method, new object[]
					{
						result
					});
				}
				else
				{
					this.SetZhilianLog("登录完成" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
					if (result == 0)
					{
						string member = UtilityHelper.DESEncrypt(this.UInfo.Ctname, "");
						member = Base64.EncodeBase64(member);
						string encryptedUserName = UtilityHelper.DESEncrypt(this.UInfo.UserName, "");
						string str = string.Empty;
						if (!string.IsNullOrEmpty(this.UInfo.Psw))
						{
							str = UtilityHelper.DESEncrypt(this.UInfo.Psw, "");
						}
						int num = (this.selectFolder != null) ? BLocalFolder.GetInstance().GetServerId(this.selectFolder.folderId) : 0;
						bool flag = WebApi.Save_account(EnumAccountType.zhilian, encryptedUserName, member, str, num.ToString(), this.UInfo.Ctname);
						this.SetZhilianLog(string.Concat(new string[]
						{
							"保存账户到客户端",
							flag.ToString(),
							" ",
							DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff")
						}));
					}
					else
					{
						this.isFirstLogin = false;
					}
				}
			}
			catch (Exception ex)
			{
				this.isFirstLogin = false;
				WebApi.Log("保存账户信息失败" + ex.ToString());
			}
		}

		private void SetZhilianLog(string msg)
		{
			new Thread(new ParameterizedThreadStart(this.WriteAccountLog))
			{
				IsBackground = true
			}.Start(msg);
		}

		private void WriteAccountLog(object msg)
		{
			try
			{
				string log = msg.ToString();
				ClientAPI.WriteAccountLog(log, null, null, false, 1);
			}
			catch (Exception ex)
			{
				Config.Log("保存账户信息失败" + ex.ToString());
			}
		}

		private void QcwyLoginForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			SocketManage.GetInstance().SaveAccountData -= this.socketManage_SaveAccount;
		}

		private int deliverFolderId;

		private int downloadFolderId;

		private FolderTreeNode_new selectFolder;

		private Zp_accountBLL zp_accountBLL;

		private FrmChannelAcccount pc;

		private bool isFirstLogin;

		public DSkinBlinkBrowserClient miniBlink;

		private int result;

		public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);

		private delegate void DGSetLoginResult(int result);
	}
}
