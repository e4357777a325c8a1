/*
 * Hosts an embedded Blink browser inside pnl_main and registers the control as the page's global
 * script object, so the page can call back into the desktop app through the methods marked
 * JSFunctin. The constructor creates the browser. The Load handler marks the control ready and
 * navigates to any URL that LoadUrl stored earlier, so LoadUrl works whether it is called before
 * or after Load. The callbacks bind or unbind channel accounts through modal dialogs, delete or
 * add channels in the folder and resume-source managers, and raise BackClick or
 * ManageChannelAccountClick. Results go back to the page through InvokeJSWVoid.
 */
using DSkin;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.ThirdAccount;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.User;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.Resume;
using System.Threading.Tasks;

namespace EVLAVAN.HR.Main.WebUI.Resume
{
    public partial class ucHtmlMyChannel : WebUIBase
    {
        #region 参数定义

        /// <summary>
        /// The designer's Dispose override disposes this browser when the control is disposed, and
        /// DestroyJs can dispose it earlier.
        /// </summary>
        private BelriRio.DSkinBlinkBrowserClient mb_browser = null;
        //加载失败次数
        private int nLoadFailed = 0;
        //是否已经加载完成
        private bool isLoaded = false;
        /// <summary>
        /// Holds the most recently requested URL. An empty value means the Load handler has nothing
        /// to navigate to.
        /// </summary>
        private string _url = string.Empty;
        //解除绑定事件
        [Description("解除绑定事件")]
        public event BindClickEventHandler BindClick;
        /// <summary>
        /// 返回关闭页面
        /// </summary>
        [Description("返回关闭页面")]
        public event BackClickEventHandler BackClick;
        /// <summary>
        /// 管理渠道账号
        /// </summary>
        [Description("管理渠道账号")]
        public event EventHandler ManageChannelAccountClick;

        /// <summary>
        /// bindState is passed through unchanged. The unbind and login dialogs raise this control's
        /// BindClick by having its Invoke attached to their own events.
        /// </summary>
        public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);

        public delegate void BackClickEventHandler();


        ///渠道展示框的最小宽度
        private int _browserMinWith = 760;
        /// <summary>
        /// Plain get/set over _browserMinWith, which starts at 760.
        /// </summary>
        public int BrowserMinWith { get => _browserMinWith; set => _browserMinWith = value; }

        #endregion
        #region 生命周期

        public ucHtmlMyChannel()
        {
            // Must run first, because pnl_main is created there and the browser takes its size.
            InitializeComponent();

            //自定义网页
            mb_browser = new BelriRio.DSkinBlinkBrowserClient();
            mb_browser.Dock = DockStyle.Fill;
            mb_browser.Size = pnl_main.Size;
            // Drives the single retry in mb_browser_LoadingFinish.
            mb_browser.LoadingFinish += mb_browser_LoadingFinish;
            mb_browser.KeyDown += mb_browser_KeyDown;
            // pnl_main is itself docked inside pnl_scr, so the browser fills the whole control.
            pnl_main.Controls.Add(mb_browser);

            //测试开发工具
            Browser = mb_browser;
        }

        /// <summary>
        /// Wired to Load in the designer, despite its name.
        /// </summary>
        private void ucHtmlEditResume_Load(object sender, EventArgs e)
        {
            // In the designer the browser is not bound to this object and no navigation happens.
            if (DesignMode)
            {
                return;
            }

            // Page calls to functions tagged with JSFunctin are routed to this object.
            mb_browser.GlobalObjectJs = this;
            mb_browser.BringToFront();
            // Set before navigating, so any LoadUrl call from here on navigates immediately.
            isLoaded = true;
            // Only navigates if LoadUrl ran before Load and left a URL waiting.
            if (_url != string.Empty)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                // Invoke needs a window handle. Without one, the pending URL is not loaded here.
                if (this.IsHandleCreated)
                {
                    Invoke(new MethodInvoker(() => {
                        mb_browser.Url = _url;
                    }));
                }
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// Stops any page load in progress, then releases the browser.
        /// </summary>
        public void DestroyJs()
        {
            mb_browser.StopLoading();

            mb_browser.Dispose();
        }

        /// <summary>
        /// 跳转到指定网页
        /// </summary>
        public void LoadUrl(string url)
        {
            // Stored first so the Load handler can use it if the control is not yet loaded.
            _url = url;

            if (isLoaded)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                if (this.IsHandleCreated)
                {
                    // Invoke runs the navigation on the UI thread, so LoadUrl may be called from
                    // other threads.
                    Invoke(new MethodInvoker(() => {
                        mb_browser.Url = _url;
                    }));
                }
            }
        }

        #endregion
        #region 事件

        /// <summary>
        /// 加载完成
        /// </summary>
        private void mb_browser_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            // A success clears the counter, so a later failure earns a fresh retry.
            if (e.LoadingResult == mbLoadingResult.MB_LOADING_SUCCEEDED)
            {
                nLoadFailed = 0;
            }
            else
            {
                // Only an outright failure retries. Any other non-success result is ignored.
                if (e.LoadingResult == mbLoadingResult.MB_LOADING_FAILED)
                {
                    // The first failure raises the counter from 0 to 1 and reloads. If that reload
                    // also fails, the counter is 1 and nothing more happens until a success resets
                    // it.
                    if (nLoadFailed == 0)
                    {
                        nLoadFailed += 1;
                        // Reloads through LoadUrl, which also overwrites _url with the failed
                        // address.
                        LoadUrl(e.Url);
                    }
                }
            }
        }


        private void mb_browser_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion
        #region JS回调

        /// <summary>
        /// 解除绑定
        /// </summary>
        [JSFunctin(0x302001)]
        public bool rcClient_ui_RelationChannel(string json)
        {
            // A blank or whitespace payload shows an error and reports false to the page.
            if (json.Trim() == string.Empty)
            {
                ShowError("通讯失败，请关闭软件后重");
                return false;
            }
            bool result = false;
            try
            {
                // Expects an object with an integer "id". If the field is missing or not numeric,
                // an exception is thrown, logged below, and the method returns false.
                var jsonObj = JObject.Parse(json);
                var channelid = jsonObj["id"].Value<int>();

                //判断渠道是否绑定账户
                var dalUserChannel = new UserChannelBLL();
                // If the id matches no channel, the method returns false without a message.
                var userChannel = dalUserChannel.Query(channelid);
                if (userChannel == null)
                {
                    return false;
                }
                // A status of 1 means an account is already bound, so the unbind dialog opens. Any
                // other status goes to the bind flow.
                if (userChannel.account_status == 1)
                {
                    var frmRelieve = new RelieveForm((int)userChannel.AccountType, null);
                    frmRelieve.UnbindClick += BindClick.Invoke;
                    // FindForm makes the hosting form the owner of the modal dialog.
                    if (frmRelieve.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {

                        result = true;
                    }
                    frmRelieve.Dispose();
                }
                else
                {
                    // Only binding checks this permission. Unbinding above does not.
                    if(!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
                    {
                        ShowWarn(AuthorityManage.NoAuthorityMsg);
                        return false;
                    }
                    FolderTreeNode_new selectFolder = null;
                    var frmSelect = new FrmSelectFolder();
                    // Cancelling folder selection abandons the bind and returns false.
                    if (frmSelect.ShowDialog(this.FindForm()) != DialogResult.OK)
                    {
                        frmSelect.Dispose();
                        return false;
                    }

                    selectFolder = frmSelect.SelectFolder;
                    frmSelect.Dispose();
                    // For each supported site, the login dialog receives the chosen folder. If
                    // login succeeds, RelatedForm follows, and result becomes true only if both
                    // dialogs return OK.
                    switch (userChannel.AccountType)
                    {

                        case EnumAccountType.前程无忧:
                            {
                                var frmQcwy = new QcwyLoginForm();
                                frmQcwy.SelectFolder = selectFolder;
                                frmQcwy.BindClick += BindClick.Invoke;
                                if (frmQcwy.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    var frmRelated = new RelatedForm();
                                    frmRelated.AccountType = EnumAccountType.前程无忧;
                                    if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                                    {
                                        result = true;
                                    }
                                    frmRelated.Dispose();
                                }
                                frmQcwy.Dispose();
                                break;
                            }
                        case EnumAccountType.智联招聘:
                            {
                                var frmZl = new ZlLoginForm();
                                frmZl.SelectFolder = selectFolder;
                                frmZl.BindClick += BindClick.Invoke;
                                if (frmZl.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    var frmRelated = new RelatedForm();
                                    frmRelated.AccountType = EnumAccountType.智联招聘;
                                    if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                                    {
                                        result = true;
                                    }
                                    frmRelated.Dispose();
                                }
                                frmZl.Dispose();
                                break;
                            }
                        case EnumAccountType.猎聘网:
                            {
                                var frmLp = new LpwForm();
                                frmLp.SelectFolder = selectFolder;
                                frmLp.BindClick += BindClick.Invoke;
                                if (frmLp.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    var frmRelated = new RelatedForm();
                                    frmRelated.AccountType = EnumAccountType.猎聘网;
                                    if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                                    {
                                        result = true;
                                    }
                                    frmRelated.Dispose();
                                }
                                frmLp.Dispose();
                                break;
                            }
                        // The email source opens no dialog here, so result stays false.
                        case EnumAccountType.邮箱来源:
                            {
                                
                                break;
                            }
                        case EnumAccountType.五八同城:
                            {
                                var frmWbtc = new WbtcForm(null);
                                frmWbtc.SelectFolder = selectFolder;
                                frmWbtc.BindClick += BindClick.Invoke;
                                if (frmWbtc.ShowDialog(this.FindForm()) == DialogResult.OK)
                                {
                                    var frmRelated = new RelatedForm();
                                    frmRelated.AccountType = EnumAccountType.五八同城;
                                    if (frmRelated.ShowDialog(this.FindForm()) == DialogResult.OK)
                                    {
                                        result = true;
                                    }
                                    frmRelated.Dispose();
                                }
                                frmWbtc.Dispose();
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the method returns false.
                WebApi.Log("解除绑定,解析数据流失败" + ex.ToString());
            }

            // Only on success is the page told to refresh its channel list.
            if (result)
            {
                mb_browser.InvokeJSWVoid(@"rcClient.jsToUI('ui','updateChannel');");
            }
            return result;
        }
        
        /// <summary>
        /// 关联账号，去采集简历
        /// </summary>
        /// <param name="id">渠道ID</param>
        [JSFunctin(0x302002)]
        public void rcClient_ui_ShowChannelGrab(string id, string url, string channelName)
        {
            try
            {
                int channelId = 0;
                // If id cannot be parsed, TryParse leaves channelId at 0 and that value is passed
                // to Bind.
                int.TryParse(id, out channelId);
                SingleGrabResume.GetInstance().Bind(channelId, url, channelName);
                // Raised after binding so the host can close this page.
                BackClick?.Invoke();
            }
            catch (Exception ex)
            {
                WebApi.Log("关联账，去采集简历失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 删除渠道
        /// </summary>
        [JSFunctin(0x302003)]
        public void rcClient_ui_DeleteCSuccess(string json)
        {
            // A blank payload shows an error and nothing is deleted.
            if (json.Trim() == string.Empty)
            {
                ShowError("通讯失败，请关闭软件后重");
                return;
            }
            try
            {
                var jsonObj = JObject.Parse(json);
                var channelid = jsonObj["id"].Value<int>();
                
                //如果该渠道为已绑定状态，则需要解除绑定
                var dalUserChannel = new UserChannelBLL();
                var selectChannel = dalUserChannel.Query(channelid);
                if (selectChannel != null)
                {
                    // Only a channel with ChannelType 1 and a bound account must be unbound first.
                    // Cancelling that dialog aborts the deletion.
                    if (selectChannel.ChannelType == 1 && selectChannel.account_status == 1)
                    {
                        var frmRelieve = new RelieveForm((int)selectChannel.AccountType, null);
                        frmRelieve.UnbindClick += BindClick.Invoke;
                        if (frmRelieve.ShowDialog(this) != DialogResult.OK)
                        {
                            frmRelieve.Dispose();
                            return;
                        }
                        frmRelieve.Dispose();
                        // Updates only the in-memory model.
                        selectChannel.account_status = 0;
                    }
                    // The server call runs on a background task. Its page update and messages are
                    // issued from that task's thread.
                    var task = new Task(() => {
                        var jsServer = WebApi.DeleteChannel(selectChannel.id);
                        // Deletion counts as successful only if "success" is present and true.
                        // Otherwise the server's "message" is shown.
                        if (jsServer["success"] != null && jsServer["success"].Value<bool>())
                        {
                            // The source entry is removed only if the folder manager returns the
                            // deleted channel.
                            var channelModel = FolderManage.GetInstance().DeleteChannel(selectChannel.id);
                            if (channelModel != null)
                            {
                                ResumeSourceManage.GetInstance().DelChannelSource(channelModel.source_id);
                            }
                            mb_browser.InvokeJSWVoid(@"rcClient.jsToUI('ui','updateChannel');");
                            ShowSuccess("渠道已删除");
                        }
                        else
                        {
                            ShowError(jsServer["message"].Value<string>());
                        }
                    });
                    // This method returns right after starting the task. The catch below covers
                    // only parsing, lookup and the dialog, not the task body.
                    task.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("删除自定义渠道失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 自定义添加渠道成功，需要通知桌面程序去添加渠道
        /// </summary>
        [JSFunctin(0x302004)]
        public void rcClient_ui_AddChannelSuccess(string json)
        {
            try
            {
                // A null result means no channel was added, so no resume source is created.
                var channelModel = FolderManage.GetInstance().AddChannelByJson(json);
                if(channelModel!=null)
                {
                    // The new source takes the channel's source_id and name, a fixed sort of 2,
                    // and the channel's own sort as folder_sort.
                    ResumeSourceManage.GetInstance().AddChannelSource(new MResumeSource()
                    {
                        id = channelModel.source_id,
                        name = channelModel.name,
                        sort = 2,
                        folder_sort = channelModel.sort
                    });
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("自定义添加渠道成功埋点失败" + ex.ToString());
            }
            return;
        }

        /// <summary>
        /// 管理渠道账号
        /// </summary>
        [JSFunctin(0x302005)]
        public void rcClient_ui_ManageChannelAccount()
        {
            try
            {

                // Raised with null event arguments.
                ManageChannelAccountClick?.Invoke(this, null);
            }
            catch (Exception ex)
            {
                WebApi.Log("管理账号失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 进入本地邮箱来源获取简历
        /// </summary>
        [JSFunctin(0x302006)]
        public void rcClient_ui_GotoHomeInboxEmailGrab()
        {
            try
            {
                // Switches the main menu to the local inbox, then raises BackClick so the host
                // leaves this page.
                MenuManage.GetInstance().GotoHomeInboxEmail();
                BackClick?.Invoke();
            }
            catch (Exception ex)
            {
               WebApi.Log("进入本地邮箱来源获取简历" + ex.ToString());
            }
            return;
        }

        /// <summary>
        /// 关联账号后，调用此方法把简历传遍到js中
        /// </summary>
        public void SetResumeFormData(string jsonStr)
        {
            string json = string.Empty;

            try
            {
                // Data is pushed only when the browser exists, Load has run and the last page load
                // succeeded. Otherwise it is silently dropped.
                if (mb_browser != null && isLoaded && mb_browser.IsLoadingSucceeded) 
                {
                    // JsonConvert.ToString wraps the text as a quoted, escaped script string, so a
                    // null becomes "". For example, a value abc"d becomes the literal "abc\"d",
                    // producing sendResumeFormDataWithSuccessEvent("abc\"d");
                    json = "sendResumeFormDataWithSuccessEvent(" + JsonConvert.ToString(jsonStr ?? string.Empty) + ");";
                    if(IsDisposed)
                    {
                        return;
                    }
                    // Runs on the UI thread. The panel is repainted after the script call.
                    Invoke(new MethodInvoker(()=> {
                        mb_browser.InvokeJSWVoid(json);
                        pnl_main.Refresh();
                    }));
                }
            }
            catch(Exception ex)
            {
  
                WebApi.Log("关联账号，去采集简历失败" + ex.ToString());
            }
        }
        #endregion
    }
}
