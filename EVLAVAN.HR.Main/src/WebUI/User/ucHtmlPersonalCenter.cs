/*
 * Hosts an embedded Blink browser and registers this control as the page's global script object,
 * so page script can call the methods marked with JSFunctin. Most of those methods take a JSON
 * string, read named keys from it, open a modal dialog and return a RecruitManageResult as JSON.
 * The result is true only when the dialog closes with OK. The invoice method returns nothing and
 * opens a URL, and the two upgrade methods ignore their input. Two events pass the avatar update
 * and the team-upgrade request on to the host form, and GotoUrl drives navigation of the same
 * browser that the base class receives.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using Newtonsoft.Json.Linq;
using BelriRio;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Forms.SMS;
using EVLAVAN.HR.Main.Forms.PhoneInvitation;
using EVLAVAN.HR.Main.User;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.WebUI.User
{
    public partial class ucHtmlPersonalCenter : WebUIBase
    {
        private bool _isLoadFinished = false;

        /// <summary>
        /// Set to true by the Load handler; the public setter lets the host clear or force it.
        /// </summary>
        private bool _isLoaded = false;

        private string _gotoUrl;

        public bool IsLoaded
        {
            get { return _isLoaded; }

            set
            {
                _isLoaded = value;
            }
        }

        /// <summary>
        /// Navigation happens only when the value changes, so assigning the current URL again does
        /// not reload the page.
        /// </summary>
        public string GotoUrl
        {
            get { return _gotoUrl; }
            set
            {
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;
                    // Without a browser the URL is only stored, not loaded.
                    if (mb_browser != null)
                    {
                        mb_browser.Url = _gotoUrl;
                    }
                }
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates mb_browser, which the next two
        /// lines dereference.
        /// </summary>
        public ucHtmlPersonalCenter()
        {
            InitializeComponent();
            // Makes the JSFunctin methods on this instance reachable from page script.
            mb_browser.GlobalObjectJs = this;
            // Hands the same browser instance to the WebUIBase base class.
            this.Browser = mb_browser;
        }

        private void ucHtmlPersonalCenter_Load(object sender, EventArgs e)
        {
            _isLoaded = true;
        }
        #region 实现方法
        /// <summary>
        /// 修改头像
        /// </summary>
        [JSFunctin(3178503)]
        public string rcClient_ui_mng_HeaderImage(string json)
        {
            // The result starts as false, so an empty input, an exception or a non-OK dialog all
            // report false to the page.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            // An empty or whitespace-only string warns and returns false without parsing.
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json字符串不能为空！");
                return result.ToJsonString();
            }
            else
            {
                try
                {
                    // Malformed JSON or a missing "url" key throws here and ends in the catch
                    // block, which warns and logs.
                    JObject jobj = JObject.Parse(json);
                    string url = jobj["url"].Value<string>();
                    UploadHeadForm ufh = new UploadHeadForm(url);
                    // The event's delegate is captured as it stands now, so handlers added to
                    // UpdateIHeadermage later are not forwarded by this form. At least one handler
                    // must already be attached, or this line throws into the catch.
                    ufh.UpdateIHeadermage += UpdateIHeadermage.Invoke;
                    if (ufh.ShowDialog(this) == DialogResult.OK)
                    {
                        result.result = true;
                        // After a successful upload, the page receives the current head URL from
                        // UserToken as the result data.
                        result.data = UserToken.HeadUrl;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released here. If ShowDialog throws, this line is skipped.
                    ufh.Dispose();
                }
                catch (Exception ex)
                {
                    ShowWarn("参数错误！");
                    WebApi.Log("修改头像websocket:" + ex.ToString());
                }
                return result.ToJsonString();
            }

        }

        /// <summary>
        /// 企业认证
        /// </summary>
        [JSFunctin(3178501)]
        public string rcClient_ui_mng_EnterprCer(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json字符串不能为空！");
                return result.ToJsonString();
            }
            else
            {
                try
                {
                    JObject jobj = JObject.Parse(json);
                    // A missing key or a value that cannot be converted to bool throws and returns
                    // false.
                    bool isRepeatCer = jobj["isRepeatCer"].Value<bool>();
                    FrmEnterprCer frmer = new FrmEnterprCer();
                    // The page's flag is passed straight to the certification form before it is
                    // shown.
                    frmer.IsRepeatCer = isRepeatCer;
                    if (frmer.ShowDialog(this) == DialogResult.OK)
                    {
                        result.result = true;
                    }
                    frmer.Dispose();
                }
                catch (Exception ex)
                {
                    ShowWarn("参数错误！");
                    WebApi.Log("企业认证websocket:" + ex.ToString());
                }
                return result.ToJsonString();
            }

        }

        /// <summary>
        /// 短信" 充值/续费 "
        /// </summary>
        [JSFunctin(3178504)]
        public string rcClient_ui_mng_SmsRecharge(string json)
        {

            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json字符串不能为空！");
                return result.ToJsonString();
            }
            else
            {
                try
                {
                    JObject jobj = JObject.Parse(json);
                    // The remaining SMS count from the page is handed to the list form for
                    // display.
                    int smsTotal = jobj["smsTotal"].Value<int>();
                    FrmSmsList frmSmslist = new FrmSmsList();
                    frmSmslist.SmsTotal = smsTotal;
                    if (frmSmslist.ShowDialog(this) == DialogResult.OK)
                    {
                        result.result = true;
                    }
                    frmSmslist.Dispose();
                }
                catch (Exception ex)
                {
                    ShowWarn("参数错误！");
                    WebApi.Log("短信充值续费websocket:" + ex.ToString());
                }
                return result.ToJsonString();
            }

        }

        /// <summary>
        /// 360度人脉"充值/续费"
        /// </summary>
        [JSFunctin(3178513)]
        public string rcClient_ui_mng_PhoneRecharge(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json字符串不能为空！");
                return result.ToJsonString();
            }
            else
            {
                try
                {
                    JObject jobj = JObject.Parse(json);
                    // This method reads the remaining phone quota from the "smsTotal" key, the
                    // same key name the SMS recharge uses.
                    int phoneRechargeTotal = jobj["smsTotal"].Value<int>();//还剩

                    FrmPhoneRecharge frmSmslist = new FrmPhoneRecharge();
                    frmSmslist.PhoneRechargeTotal = phoneRechargeTotal;
                    if (frmSmslist.ShowDialog(this) == DialogResult.OK)
                    {
                        result.result = true;
                    }
                    frmSmslist.Dispose();
                }
                catch (Exception ex)
                {
                    ShowWarn("参数错误！");
                    WebApi.Log("360度人脉充值续费websocket:" + ex.ToString());
                }
                return result.ToJsonString();
            }
        }

        /// <summary>
        /// 360度人脉"电话接打设置"
        /// </summary>
        [JSFunctin(3178514)]
        public string rcClient_ui_mng_CallSet(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            // The json argument is not read, so empty input does not trigger a warning here.
            try
            {
                FrmCallSettings frmSmslist = new FrmCallSettings(); 
                if (frmSmslist.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                    // The success notice appears only when the settings dialog returns OK.
                    ShowSuccess("保存成功！");
                }
                frmSmslist.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("参数错误！");
                WebApi.Log("360度人脉电话接打设置websocket:" + ex.ToString());
            }
            return result.ToJsonString();
        }

        [JSFunctin(3178497)]
        public string rcClient_ui_mng_Pay(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json字符串不能为空！");
                return result.ToJsonString();
            }
            else
            {
                try
                {
                    JObject jobj = JObject.Parse(json);
                    // All five keys are read before the product type is checked, so input without
                    // "num" fails even for SMS or phone payments.
                    string OUTTRADENO = jobj["WIDout_trade_no"].Value<string>();
                    string NAME = jobj["name"].Value<string>();
                    double TotalFee = jobj["favprice"].Value<double>();
                     int NUM = jobj["num"].Value<int>();
                    string type = jobj["type"].Value<string>();
                    // Type is compared as a string with the ProductsType constants. An unmatched
                    // type opens no dialog and returns false.
                    if (type == EVLAVAN.HR.Main.Common.Enums.ProductsType.AgentsSms)
                    {
                        //短信支付
                        EVLAVAN.HR.Main.Model.SmsContentModel sc = new EVLAVAN.HR.Main.Model.SmsContentModel();
                        sc.WIDout_trade_no = OUTTRADENO;
                        sc.name = NAME;
                        sc.favprice = TotalFee;
                        FrmSmsList frmSmslist = new FrmSmsList();
                        frmSmslist.SelectSmsModel = sc;
                        // Buy tells the SMS form to start at the purchase step with the given
                        // order.
                        frmSmslist.Steps = EnumSteps.Buy;
                        if (frmSmslist.ShowDialog(this) == DialogResult.OK)
                        {
                            result.result = true;
                        }
                        frmSmslist.Dispose();
                    }
                    else if (type == EVLAVAN.HR.Main.Common.Enums.ProductsType.InviteQuota)
                    {
                        //微招聘职位数支付
                        FrmAddQuota frmSmslist = new FrmAddQuota();
                        frmSmslist.Steps = EnumSteps.Buy;
                        QuotaModel qm = new QuotaModel();
                        qm.WIDout_trade_no = OUTTRADENO;
                        qm.name = NAME;
                        qm.num = NUM;
                        // The page sends a total price, but the quota model stores a unit price.
                        // For example, favprice 300 and num 3 give 100. With num 0, the division
                        // is done in double and yields Infinity or NaN instead of throwing.
                        qm.favprice = TotalFee / NUM;
                        frmSmslist.SelectQuotaModel = qm;
                        if (frmSmslist.ShowDialog(this) == DialogResult.OK)
                        {
                            result.result = true;
                        }
                        frmSmslist.Dispose();
                    }
                    else if (type == EVLAVAN.HR.Main.Common.Enums.ProductsType.Pcc)
                    {
                        //VIP电话邀约支付
                        EVLAVAN.HR.Main.Model.PhoneContentModel sc = new EVLAVAN.HR.Main.Model.PhoneContentModel();
                        sc.WIDout_trade_no = OUTTRADENO;
                        sc.name = NAME;
                        sc.favprice = TotalFee;
                        FrmPhoneRecharge frmSmslist = new FrmPhoneRecharge();
                        frmSmslist.SelectModel = sc;
                        // The phone form also opens at the purchase step.
                        frmSmslist.Steps = EnumSteps.Buy;
                        if (frmSmslist.ShowDialog(this) == DialogResult.OK)
                        {
                            result.result = true;
                        }
                        frmSmslist.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    ShowWarn("参数错误！");
                    WebApi.Log("websocket:" + ex.ToString());
                }
                return result.ToJsonString();
            }
        }

        /// <summary>
        /// Returns nothing to the page. Empty input only shows a warning.
        /// </summary>
        [JSFunctin(3178498)]
        public void rcClient_ui_mng_Invoice(string json)
        { 
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json字符串不能为空！");
                return ;
            }
            else
            {
                try
                {
                    JObject jobj = JObject.Parse(json);
                    string url = jobj["url"].Value<string>(); 
                    // A null or empty URL is silently skipped.
                    if (!string.IsNullOrEmpty(url))
                    {
                        // BeginInvoke queues the call on the control's UI thread and returns at
                        // once, so this method finishes before the window opens. It needs the
                        // control's handle to exist.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            SingleBrowser.GetInstance().OpenUrl(url);
                        }));
                    } 
                }
                catch (Exception ex)
                {
                    ShowWarn("参数错误！");
                    WebApi.Log("申请电子发票websocket:" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 升级为团队-弹框，官网主页面
        /// </summary>
        [JSFunctin(3162121)]
        public string rcClient_ui_mng_UpgradeTeamVer()
        {  
            // The dialog's result is ignored, so this method always reports false to the page.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false; 
            try
            { 
                FrmUpgradeTeam frmSmslist = new FrmUpgradeTeam();
                frmSmslist.ShowDialog(this); 
                frmSmslist.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("参数错误！");
                WebApi.Log("申请电子发票websocket:" + ex.ToString());
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 升级为团队-顶部菜单
        /// </summary>
        [JSFunctin(3162115)]
        public string rcClient_ui_mng_UpgradeTeam()
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false; 
            // The event is raised with null sender and arguments, so handlers must not rely on
            // either. The page gets true only when at least one handler is attached.
            if (UpgradeTeamClick != null)
            {
                UpgradeTeamClick(null, null);
                result.result = true;
            } 
            return result.ToJsonString();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 更新头像事件
        /// </summary>
        [Description("更新头像事件")]
        public event UpdateIHeadermageEventHandler UpdateIHeadermage;

        /// <summary>
        /// Takes no arguments, so subscribers must read the new avatar from shared state such as
        /// UserToken.
        /// </summary>
        public delegate void UpdateIHeadermageEventHandler();

        /// <summary>
        /// 升级为团队事件
        /// </summary>
        [Description("升级为团队事件")]
        public event EventHandler UpgradeTeamClick;
        #endregion

    }

}
