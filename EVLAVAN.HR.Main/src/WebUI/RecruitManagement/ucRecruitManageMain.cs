/*
 * Hosts the recruit management web page in a Blink browser control and links it to the desktop
 * host in both directions. The control registers itself as the page's JavaScript global object, so
 * page script can call its [JSFunctin] methods. rcClient_ui_mng_AsPosition parses a JSON request
 * and raises ResumeTab on the UI thread. In the other direction, the public methods push named
 * cefManage_Callback_* calls into the page, but only once the handle exists, the browser reports
 * loading complete and the Load handler has run. GotoMenu is the one call that is not dropped when
 * the page is not ready: it waits on a background thread until a successful load and then sends.
 */
using DSkin;
using DSkin.DirectUI;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.UpgradeUtil;
using System.Web.Security;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public partial class ucRecruitManageMain : WebUIBase
    {
        /// <summary>
        /// Set to true only by mb_browser_LoadingFinish after a successful load, and nothing shown
        /// resets it. GotoMenu's waiting thread polls this flag.
        /// </summary>
        private bool _isLoadFinished;
        /// <summary>
        /// Set by the Load handler. Most of the push methods require it as well as
        /// IsLoadingCompleted, so the page gets no callback before the control has loaded.
        /// </summary>
        private bool _isLoaded;

        private System.ComponentModel.IContainer components = null;
        private DSkinBlinkBrowserClient mb_browser;

        /// <summary>
        /// 简历列表加载完成
        /// </summary>
        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { _isLoaded = value; }
        }

        private string _gotoUrl;
        /// <summary>
        /// 跳转链接
        /// </summary>
        public string GotoUrl
        {
            get { return _gotoUrl; }
            // Assigning a value navigates at once. A non-empty value set before Load also stops
            // Load from replacing it with the default address.
            set
            {
                _gotoUrl = value;
                if (mb_browser != null)
                {
                    mb_browser.Url = _gotoUrl;
                }
            }
        }

        /// <summary>
        /// Signatures for the events below. Several pass an account type and bind state, or a job,
        /// instead of the usual sender/EventArgs pair.
        /// </summary>
        public delegate void OpenResumesEventHandler(object sender, OpenResumesEventArgs e);
        public delegate void EvaluationHandler(int id);
        public delegate void ResumeTabEventHandler(object sender, EventArgs e);
        public delegate void CancelForwardedEventHandler(object sender, EventArgs e);
        public delegate void BindClickEventHandler(EVLAVAN.HR.Common.Enums.EnumAccountType accountType, int bindState);
        public delegate void UnbindClickEventHandler(EVLAVAN.HR.Common.Enums.EnumAccountType accountType, int bindState);
        public delegate void ReLoginEventHandler(string msg, int type, JObject data);
        public delegate void VeiwUnreadEventHandler(object sender, JobTitle job);

        /// <summary>
        /// 点击简历
        /// </summary>
        [Description("点击打开简历时时")]
        public event OpenResumesEventHandler OpenResumes;

        /// <summary>
        /// 简历点击评价
        /// </summary>
        [Description("评价简历")]
        public event EvaluationHandler EvaluationClick;

        /// <summary>
        /// 简历编辑
        /// </summary>
        [Description("编辑简历")]
        public event EventHandler<ResumeEditEventArgs> EditClick;

        /// <summary>
        /// 简历库跳转
        /// </summary>
        [Description("跳转简历库")]
        public event ResumeTabEventHandler ResumeTab;

        /// <summary>
        /// 取消转发
        /// </summary>
        [Description("取消转发后")]
        public event CancelForwardedEventHandler CancelForwarded;


        /// <summary>
        /// 绑定账号类型
        /// </summary>
        [Description("解除绑定事件")]
        public event BindClickEventHandler BindClick;


        /// <summary>
        /// 升级为团队账号
        /// </summary>
        [Description("升级为团队事件")]
        public event EventHandler UpgradeTeamClick;

        /// <summary>
        /// 切换团队账号
        /// </summary>
        [Description("切换团队事件")]
        public event EventHandler ChangeTeam;

        /// <summary>
        /// 绑定账号类型
        /// </summary>
        [Description("解除绑定事件")]
        public event UnbindClickEventHandler UnbindClick;

        /// <summary>
        /// 提示重新登录
        /// </summary>
        [Description("提示重新登录")]
        public event ReLoginEventHandler ReLogin;

        /// <summary>
        /// 简历库跳转
        /// </summary>
        [Description("跳转简历库的未读简历")]
        public event VeiwUnreadEventHandler VeiwUnread;


        /// <summary>
        /// 账号异常
        /// </summary>
        [Description("检查渠道账号状态")]
        public event EventHandler<CheckAccountIsExceptionEventArgs> CheckAccountIsException;

        /// <summary>
        /// 账号异常
        /// </summary>
        [Description("重新绑定账号")]
        public event EventHandler<ReBindAccountEventArgs> RebindAccount;

        /// <summary>
        /// 构造
        /// </summary>
        public ucRecruitManageMain()
        {
            _isLoadFinished = false;
            _isLoaded = false;
            InitializeComponent();
            // Must be set before CreateCore so that page script can reach this object's
            // [JSFunctin] methods.
            mb_browser.GlobalObjectJs = this;
            mb_browser.CreateCore();
            this.Browser = mb_browser;
            // Permission changes raised by the shared AuthorityManage instance are forwarded to
            // the page as a callback.
            AuthorityManage.GetInstance().UserPermissionChange += new EventHandler<UserPermissionChangeEventArgs>(ucRecruitManageMain_UserPermissionChange);

        }


        /// <summary>
        /// 用户权限发生变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucRecruitManageMain_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // Unlike the other push methods, this does not check _isLoaded. A change that arrives
            // before the page is ready is dropped, not queued.
            if (this.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted)
            {
                mb_browser.InvokeJSWVoid("cefManage_Callback_UserChange()");
            }
        }



        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucRecruitManageMain_Load(object sender, System.EventArgs e)
        {
            // The default address is loaded only when no GotoUrl was set. RecruitManageUrl is
            // passed through UrlManage.LoginGotoUrl first.
            if (string.IsNullOrEmpty(_gotoUrl))
            {
                mb_browser.Url = UrlManage.LoginGotoUrl(UrlManage.RecruitManageUrl);
            }
            _isLoaded = true;
        }

        /// <summary>
        /// 智能刷新
        /// </summary>
        public void IntelligentRefresh()
        {
            // When any condition fails, the refresh is silently skipped.
            if (this.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                mb_browser.InvokeJSWVoid("cefManage_Callback_IntelligentRefresh()");
            }
        }

        /// <summary>
        /// 是否显示DD助手按钮
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowDDbtn(bool isShow)
        {
            if (this.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                // Passes a fixed string argument: isShow=true sends
                // cefManage_Callback_ShowDDbtn('show'), and false sends 'hide'.
                mb_browser.InvokeJSWVoid(string.Format("cefManage_Callback_ShowDDbtn('{0}')", isShow ? "show" : "hide"));
            }
        }

        /// <summary>
        /// 双击事件：跳转某渠道，对应页面刷新
        /// </summary>
        public void ChanneRefresh()
        {
            if (this.IsHandleCreated && mb_browser != null && mb_browser.IsLoadingCompleted && _isLoaded)
            {
                mb_browser.InvokeJSWVoid("cefManage_Callback_ChanneRefresh()");
            }
        }

        /// <summary>
        /// 跳转菜单
        /// </summary>
        /// <param name="json"></param>
        public void GotoMenu(string json)
        {
            if (this.IsHandleCreated && mb_browser != null)
            {

                if (mb_browser.IsLoadingCompleted && _isLoaded)
                {
                    // json is inserted between single quotes as is. For example, {"m":1} becomes
                    // cefManage_Callback_gotoMenu('{"m":1}').
                    mb_browser.InvokeJSWVoid(string.Format("cefManage_Callback_gotoMenu('{0}')", json));
                }
                else
                {
                    // The page is not ready, so a background thread polls _isLoadFinished every
                    // 200 ms and then uses BeginInvoke to make the browser call on the UI thread,
                    // where WinForms controls are accessed. If the handle was not created, the
                    // call is dropped instead.
                    Thread thread = new Thread(delegate ()
                    {
                        while (!_isLoadFinished)
                        {
                            Thread.Sleep(200);
                        }
                        this.BeginInvoke(new Action(() =>
                        {
                            mb_browser.InvokeJSWVoid(string.Format("cefManage_Callback_gotoMenu('{0}')", json));
                        }));
                    });
                    // A background thread does not keep the process alive at exit while it is
                    // still waiting.
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }
        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mb_browser_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            // Only a successful result sets the flag. Any other result leaves it unchanged, and
            // waiting GotoMenu threads keep polling.
            if (e.LoadingResult == mbLoadingResult.MB_LOADING_SUCCEEDED)
            {
                _isLoadFinished = true;
            }
        }

        private void mb_browser_KeyDown(object sender, KeyEventArgs e)
        {

        }



        private void mb_browser_OnLog(object sender, BelriRio.LogEventArgs e)
        {
            string msg = string.Format("地址：{0}\r\n{1}", e.url, e.msg);
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
            });
            
        }


        #region  JS方法
        /// <summary>
        /// 招聘管理-按照职位查询
        /// </summary>
        /// <param name="json">简历ID</param>
        /// <returns></returns>
        [JSFunctin(3158017)]
        public string rcClient_ui_mng_AsPosition(string json)
        {
            // Called from page script. The reply is always a RecruitManageResult serialized to a
            // JSON string, with result and msg telling the page whether the request was accepted.
            RecruitManageResult result = new RecruitManageResult();
            // result starts false and is set to true only once the request has been accepted.
            result.result = false;
            // An empty or whitespace-only request returns result=false with the ErrorParams message.
            // A null json would throw here before the try block.
            if (json.Trim() == string.Empty)
            {
                result.msg = Constant.ErrorParams;
                return result.ToJsonString();
            }
            try
            {
                // Malformed JSON throws and is handled by the catch below, which shows a warning,
                // logs the error and returns the exception message.
                JObject jo = JObject.Parse(json);

                // If the rid key is absent, the indexer returns null and ToString throws, so the
                // request fails through the same catch path.
                string rid = jo["rid"].ToString();

                JobTitle jobTitle = new JobTitle();
                // An absent or blank jobId leaves id null. For example, {"rid":"5","jobId":12}
                // sets id to 12, while a non-numeric jobId makes Value<int?> throw into the catch.
                if (jo["jobId"] != null && jo["jobId"].ToString().Trim() != "")
                {
                    jobTitle.id = jo["jobId"].Value<int?>();
                }
                if (jo["jobName"] != null && jo["jobName"].ToString().Trim() != "")
                {
                    jobTitle.name = (jo["jobName"]).ToString();
                }

                // BeginInvoke returns without waiting, so result=true means the event was queued,
                // not that handlers ran. Exceptions thrown by the handlers are not caught here.
                this.BeginInvoke(new Action(() =>
                {
                    // The host searches the resume library by the job id it gets as sender.
                    if (ResumeTab != null)
                    {
                        // The sender is the nullable job id boxed, not this control. jobTitle.name
                        // is filled above but is not passed on.
                        ResumeTab(jobTitle.id, EventArgs.Empty);
                    }
                }));
                result.result = true;
            }
            catch (Exception ex)
            {
                // ShowWarn comes from the base class and tells the user the request failed. The
                // details go to WebApi.Log and back to the page in msg.
                this.ShowWarn("处理失败！");
                WebApi.Log("UcRecruiManageMain.rcClient_ui_mng_AsPosition" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }

        #endregion

    }
}
