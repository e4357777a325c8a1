/*
 * Runs a team-quota purchase dialog through four stacked panels: loading (Step_0), package and
 * payment-method choice (Step_1), payment code (Step_2) and result (Step_3). On load it either
 * fetches the package list and builds one ucQuota per package, or, when Steps was set to something
 * other than Step_0 beforehand, goes straight to the payment panel and re-requests an existing
 * order from the trade number carried by SelectQuotaModel. Web calls run on Task threads and hand
 * their JSON back to the UI thread with Invoke. selectQuotaModel is the shared state: it is set by
 * the load, by the package controls and by the SelectQuotaModel setter, then read by pricing and
 * ordering. A paid result reaches the form through the SocketManage ClearWait event, subscribed on
 * load and removed on close, or through QueryPayResult; either one sets isPaySuccess, which turns
 * into DialogResult.OK when the form closes.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Forms.Team
{ 
    /// <summary>
    /// 买配额
    /// </summary>
    public partial class FrmAddQuota : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Backing field of SelectQuotaModel. BindData and the ucQuota SelectChange handler assign
        /// it directly, so the setter's num fill-in runs only for outside callers.
        /// </summary>
        private QuotaModel selectQuotaModel;

        /// <summary>
        /// 选中的配额套餐
        /// </summary>
        public QuotaModel SelectQuotaModel
        {
            get { return selectQuotaModel; }
            // When the incoming model has num 0 and a non-blank son_name, num is filled from
            // Config.GetStringToNum(son_name). A null value throws NullReferenceException here,
            // because selectQuotaModel.num is read without a null check.
            set
            {
                selectQuotaModel = value;
                if (selectQuotaModel.num == 0 && !string.IsNullOrWhiteSpace(selectQuotaModel.son_name))
                {
                    int num = Config.GetStringToNum(selectQuotaModel.son_name);
                    selectQuotaModel.num = num;
                }
            }
        }
        /// <summary>
        /// Only FrmAddQuota_Load reads this. ShowPanl never updates it, so it records the requested
        /// starting step and not the panel currently shown.
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumSteps steps = EnumSteps.Step_0;

        /// <summary>
        /// 当前步骤步骤
        /// </summary>
        public EVLAVAN.HR.Common.Enums.EnumSteps Steps
        {
            get { return steps; }
            set { steps = value; }

        }
        /// <summary>
        /// Selects the mode. form_step_1 and form_step_2 leave the count box editable and request
        /// the list with sign 0. form_step_3 locks the count and uses sign 1. BindData can change
        /// form_step_1 to form_step_2 while it loads.
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumAddQuota addQuota;

        /// <summary>
        /// 购买配额发起形式
        /// </summary>
        public EVLAVAN.HR.Common.Enums.EnumAddQuota AddQuota
        {
            get { return addQuota; }
            set { addQuota = value; }
        }
        /// <summary>
        /// Shown in square brackets between the two title parts by SetTitle.
        /// </summary>
        string teamName;

        /// <summary>
        /// 团队名称
        /// </summary>
        public string TeamName
        {
            get { return teamName; }
            set { teamName = value; }
        }
        /// <summary>
        /// Hold the last order response's code_url and url. The first is passed to ShowQrCode and
        /// the second to ucHtmlAlipay_my.GotoUrl, depending on payType.
        /// </summary>
        string wx_native = string.Empty;//扫码
        string alipay_native = string.Empty;//扫码
        /// <summary>
        /// Replaced by every successful QuotaBuy or OrderBuy response, and read by QueryPayResult.
        /// It stays empty until the first order succeeds.
        /// </summary>
        private string WIDout_trade_no = string.Empty;//订单号
        /// <summary>
        /// Decides which of the two order URLs is shown once an order response arrives; None shows
        /// neither. It is written by btn_pay_Click, lb_switch_pay_type_Click and the Share branch
        /// of PayQuota.
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumPayType payType = EnumPayType.None;
        /// <summary>
        /// Set by the socket callback or QueryPayResult, and read only in FrmAddQuota_FormClosed.
        /// </summary>
        bool isPaySuccess = false;
        /// <summary>
        /// Overwritten with each package's param during BindData, so it ends as the last package's
        /// param.
        /// </summary>
        int number = 1;
        public FrmAddQuota()
        {
            InitializeComponent();
        }

        #region 界面载入及样式

        /// <summary>
        /// Chooses between the normal flow, which loads packages, and the direct-payment flow,
        /// which pays an existing order. It then subscribes to socket payment results.
        /// </summary>
        private void FrmAddQuota_Load(object sender, EventArgs e)
        {
            // In the designer there is no network or socket setup.
            if (this.DesignMode)
            {
                return;
            }
            // If anything before the ClearWait subscription throws, the catch only logs it and the
            // form never receives socket payment results.
            try
            {
                // Load runs after the window handle exists, so ShowPanl's handle check passes and
                // its Invoke runs inline. BindData then starts its background fetch, and WeChat is
                // preselected so the two pay buttons' Tag values are both set before btn_pay_Click
                // parses them.
                if (Steps == EnumSteps.Step_0)
                {
                    ShowPanl(EnumSteps.Step_0);
                    //加载数据
                    BindData();
                    //默认微信支付
                    SetBtn(EnumPayType.WeChat, true);
                }
                else
                {
                    // The caller is expected to have set SelectQuotaModel with a WIDout_trade_no.
                    // PayQuota with Share forces WeChat and re-requests that order.
                    PayQuota(EnumOrderForm.Share);
                }
                //注册成功接收协议
                SocketManage.GetInstance().ClearWait += new EventHandler<SocketMessageEventArgs>(ucWxQRCode1_QRCodeCallbacks);
            }
            catch (Exception e1)
            {
                WebApi.Log(e1.ToString());
            }
        }
        /// <summary>
        /// 设置支付型式
        /// </summary>
        /// <param name="payType"></param>
        private void SetBtn(EVLAVAN.HR.Common.Enums.EnumPayType payType, bool isCheck)
        {
            // Keeps the two pay buttons mutually exclusive. Each Tag holds a bool that
            // btn_pay_Click parses back. For example, SetBtn(WeChat, true) gives the WeChat button
            // Tag true with the selected image and #4c89fb text, and the Alipay button Tag false
            // with normal images and #8899aa text. With isCheck false the roles swap, so
            // SetBtn(WeChat, false) marks Alipay as selected. Every call in this form passes true.
            switch (payType)
            {
                case EnumPayType.WeChat:
                    btn_wechat_pay.Tag = isCheck;
                    btn_wechat_pay.NormalImage = isCheck ? Resources.btn_wechat_sel : Resources.btn_wechat_nor;
                    btn_wechat_pay.HoverImage = isCheck ? Resources.btn_wechat_sel : Resources.btn_wechat_hov;
                    btn_wechat_pay.ForeColor = isCheck ? ColorTranslator.FromHtml("#4c89fb") : ColorTranslator.FromHtml("#8899aa");
                    btn_alipay_pay.Tag = !isCheck;
                    btn_alipay_pay.NormalImage = isCheck ? Resources.btn_alipay_nor : Resources.btn_alipay_sel;
                    btn_alipay_pay.HoverImage = isCheck ? Resources.btn_alipay_hov : Resources.btn_alipay_sel;
                    btn_alipay_pay.ForeColor = !isCheck ? ColorTranslator.FromHtml("#4c89fb") : ColorTranslator.FromHtml("#8899aa");
                    break;
                case EnumPayType.Alipay:
                    btn_alipay_pay.Tag = isCheck;
                    btn_alipay_pay.NormalImage = isCheck ? Resources.btn_alipay_sel : Resources.btn_alipay_nor;
                    btn_alipay_pay.HoverImage = isCheck ? Resources.btn_alipay_sel : Resources.btn_alipay_hov;
                    btn_alipay_pay.ForeColor = isCheck ? ColorTranslator.FromHtml("#4c89fb") : ColorTranslator.FromHtml("#8899aa");
                    btn_wechat_pay.Tag = !isCheck;
                    btn_wechat_pay.NormalImage = isCheck ? Resources.btn_wechat_nor : Resources.btn_wechat_sel;
                    btn_wechat_pay.HoverImage = isCheck ? Resources.btn_wechat_hov : Resources.btn_wechat_sel;
                    btn_wechat_pay.ForeColor = !isCheck ? ColorTranslator.FromHtml("#4c89fb") : ColorTranslator.FromHtml("#8899aa");
                    break;
                // None leaves both buttons' Tag and images as they were.
                default:
                    break;
            }
        }
        /// <summary>
        /// 显示界面
        /// </summary>
        /// <param name="enumSteps"></param>
        private void ShowPanl(EnumSteps enumSteps)
        {
            // Shows exactly one of the four step panels and hides the other three. It does nothing
            // if the handle is not yet created. Invoke runs the delegate on the UI thread and
            // waits for it, so the method works from worker threads and, run inline, from
            // UI-thread callers such as the BindData callback.
            try
            {
                if (!IsHandleCreated)
                    return;
                MethodInvoker mi = delegate()
                        {
                            // Step_0 and Step_1 rebuild the three-part title through SetTitle.
                            // Step_2 and Step_3 hide the team and suffix labels and centre
                            // dui_title alone. For example, a form 750 wide with a 40-wide title
                            // puts it at x = (750 - 40) / 2 = 355.
                            switch (enumSteps)
                            {
                                case EnumSteps.Step_0:
                                    SetTitle();
                                    pnl_main_step_0.Visible = true;
                                    pnl_main_step_0.BringToFront();
                                    pnl_main_step_1.Visible = false;
                                    pnl_main_step_2.Visible = false;
                                    pnl_main_step_3.Visible = false;
                                    break;
                                case EnumSteps.Step_1:
                                    SetTitle();
                                    pnl_main_step_1.Visible = true;
                                    pnl_main_step_1.BringToFront();
                                    pnl_main_step_0.Visible = false;
                                    pnl_main_step_2.Visible = false;
                                    pnl_main_step_3.Visible = false;
                                    break;
                                case EnumSteps.Step_2:
                                    dui_title.Text = "支付";
                                    dui_team.Visible = false;
                                    dui_titile2.Visible = false;
                                    int location_x = (this.Width - dui_title.Width )/ 2 ;
                                    dui_title.Location = new Point(location_x, dui_title.Location.Y);
                                    pnl_main_step_2.Visible = true;
                                    pnl_main_step_2.BringToFront();
                                    pnl_main_step_0.Visible = false;
                                    pnl_main_step_1.Visible = false;
                                    pnl_main_step_3.Visible = false;
                                    break;
                                case EnumSteps.Step_3:
                                    dui_title.Text = "支付";
                                    dui_team.Visible = false;
                                    dui_titile2.Visible = false;
                                    int location_x2 = (this.Width - dui_title.Width) / 2;
                                    dui_title.Location = new Point(location_x2, dui_title.Location.Y);
                                    pnl_main_step_3.Visible = true;
                                    pnl_main_step_3.BringToFront();
                                    pnl_main_step_0.Visible = false;
                                    pnl_main_step_1.Visible = false;
                                    pnl_main_step_2.Visible = false;
                                    break;
                            }
                            // Repainted whatever step was chosen.
                            pnl_content.Refresh();
                        };

                Invoke(mi);
            }
            catch (Exception e)
            {
                // A failure leaves the previously visible panel in place.
                WebApi.Log("【界面显示控制异常】：" + e.ToString());
            }
        }
        /// <summary>
        /// 设置头部显示值
        /// </summary>
        private void SetTitle()
        {
            // Values other than the three form steps leave the title untouched. Both branches
            // centre the combined title, leaving room for the close box. With Width 750, CloseBox
            // 37 and label widths title 40, team 80, suffix 60: x = (750 - 40 - 60 - 80 - 37) / 2
            // = 266 in integer division. The team label goes to 266 + 40 - 8 = 298 and the suffix
            // to 298 + 80 - 8 = 370. Each label overlaps its left neighbour by 8 px.
            switch (addQuota)
            {
                case EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_1:
                case EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_2:
                    // Adding quota lets the user change the count.
                    IsEnableSetNum(true);
                    dui_title.Text = " - 为";
                    dui_team.Text = string.Format("[{0}]", teamName);
                    dui_titile2.Text = "添加配额";
                    dui_team.Visible = true;
                    dui_titile2.Visible = true;
                    int location_x1 = (this.Width - dui_title.Width - dui_titile2.Width - dui_team.Width - this.CloseBox.Size.Width) / 2;
                    dui_title.Location = new Point(location_x1, dui_title.Location.Y);
                    dui_team.Location = new Point(dui_title.Location.X + dui_title.Width - 8, dui_team.Location.Y);
                    dui_titile2.Location = new Point(dui_team.Location.X + dui_team.Width - 8, dui_titile2.Location.Y);
                    break;
                case EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_3:
                    // Renewal locks the count. BindData may still have written the package's param
                    // into it.
                    IsEnableSetNum(false);
                    dui_title.Text = " - 续费";
                    dui_team.Text = string.Format("[{0}]", teamName);
                    dui_titile2.Text = "配额";
                    dui_team.Visible = true;
                    dui_titile2.Visible = true;
                    int location_x2 = (this.Width - dui_title.Width - dui_titile2.Width - dui_team.Width - this.CloseBox.Size.Width) / 2;
                    dui_title.Location = new Point(location_x2, dui_title.Location.Y);
                    dui_team.Location = new Point(dui_title.Location.X + dui_title.Width - 8, dui_team.Location.Y);
                    dui_titile2.Location = new Point(dui_team.Location.X + dui_team.Width - 8, dui_titile2.Location.Y);
                    break;
            }
        }
        /// <summary>
        /// 是否启用设置NUM
        /// </summary>
        /// <param name="isEnable"></param>
        private void IsEnableSetNum(bool isEnable)
        {
            // Changes colours and Enabled together, so a greyed-out control is also inert. It is
            // called only from SetTitle.
            if (isEnable)
            {
                dui_btn_sub.BaseColor = ColorTranslator.FromHtml("#F8F9FB");
                dui_btn_add.BaseColor = ColorTranslator.FromHtml("#F8F9FB");
                txt_Num.BackColor = Color.White;
                txt_Num.ForeColor = ColorTranslator.FromHtml("#333333");
                dui_btn_sub.Enabled = true;
                dui_btn_add.Enabled = true;
                txt_Num.Enabled = true;
            }
            else
            {
                dui_btn_sub.BaseColor = ColorTranslator.FromHtml("#DEDEDE");
                dui_btn_add.BaseColor = ColorTranslator.FromHtml("#DEDEDE");
                txt_Num.BackColor = ColorTranslator.FromHtml("#DEDEDE");
                txt_Num.ForeColor = ColorTranslator.FromHtml("#626262");
                dui_btn_sub.Enabled = false;
                dui_btn_add.Enabled = false;
                txt_Num.Enabled = false;
            }
        }
        #endregion
        #region 加载数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Fetches the packages on a worker task and then builds the Step_1 list on the UI
            // thread. The task is not awaited, so Load returns while the loading panel is still
            // visible.
            Task task = new Task(() =>
            {
                try
                {
                    List<QuotaModel> list = new List<QuotaModel>();
                    // Renewal mode, or any value other than form_step_1 and form_step_2, requests
                    // the list with 1. Both adding modes use 0.
                    int sign = (addQuota == EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_1
                        || addQuota == EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_2)
                        ? 0 : 1;
                    var job = WebApi.GetAddMemberList(sign);
                    // If the handle is gone when the reply arrives, the reply is dropped.
                    if (IsHandleCreated)
                    {
                        this.Invoke(new Action(() =>
                        {
                            // Success needs a present, true success flag and a non-empty data
                            // array. Anything else goes to the error branch and the loading panel
                            // stays.
                            if (job["success"] != null && job["success"].Value<bool>()
                                                    && job["data"].Count() > 0)
                            {
                                // A null or empty list still reaches ShowPanl(Step_1), which shows
                                // an empty package area.
                                list = Config.JSONStringToList<QuotaModel>(
                                    job["data"].ToString());
                                if (list != null && list.Count > 0)
                                {
                                    int index = 0;
                                    // A package is checked when it is the default outside
                                    // form_step_2, when it is first under form_step_2, or when it
                                    // has a positive param under form_step_1. Several may match;
                                    // each becomes isCheck and the last match wins
                                    // selectQuotaModel. Because addQuota can change inside the
                                    // loop, later items use the new mode. For example, under
                                    // form_step_1 with A (default, param 0) and then B (param 2),
                                    // A is checked by the default rule and B by the param rule.
                                    // The mode then becomes form_step_2 and B ends selected.
                                    foreach (QuotaModel item in list)
                                    {
                                        if ((item.is_default == 1
                                            && addQuota != EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_2)
                                            || (index == 0 && addQuota == EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_2)
                                            || (addQuota == EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_1 && item.param > 0))
                                        {
                                            item.isCheck = true;
                                            selectQuotaModel = item;
                                        }
                                        number = item.param;
                                        // Renewal copies a param above 1 into the count box before
                                        // CreateItem, so AllNum below already uses it. Setting
                                        // Text fires txt_Num_TextChanged, whose empty catch
                                        // absorbs the error if nothing is selected yet.
                                        if (addQuota == EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_3)
                                        {
                                            if (number > 1)
                                            {
                                                txt_Num.Text = number.ToString();
                                            }
                                        }
                                        // A positive param under an adding mode switches the form
                                        // to form_step_2 for this and every later item and
                                        // control, and refreshes the title through ShowPanl.
                                        if (addQuota != EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_3 && item.param > 0)
                                        {
                                            addQuota = EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_2;
                                            ShowPanl(EnumSteps.Step_1);
                                        }
                                        // CreateItem writes the total into item.num and, for a
                                        // checked item, updates the price area.
                                        var ucQuota = CreateItem(item);
                                        flp_quota.Controls.Add(ucQuota);
                                        index++;
                                    }
                                }
                                ShowPanl(EnumSteps.Step_1);
                            }
                            else
                            {
                                // Error code 98 shows the server's err text modally, then starts
                                // EVLAVAN.HR.UpdateWeb.exe from the application's base directory
                                // with an empty first argument and the user token, and disposes
                                // this form.
                                if (job.Value<int>("errCode") == 98)
                                {
                                    FrmMessageBox read = new FrmMessageBox(job.Value<string>("err"), MessageBoxButtons.OK, @"提示", "", "知道了", MessageBoxIcon.Error);
                                    read.ShowDialog(this);
                                    read.Dispose();
                                    string dir = System.AppDomain.CurrentDomain.BaseDirectory;
                                    ProcessHelper.RunProcess(@"EVLAVAN.HR.UpdateWeb.exe", string.Format(@"""{0}"" ""{1}""", "", EVLAVAN.HR.Common.Modl.UserToken.token), dir);
                                    this.Dispose();
                                }
                                else
                                {
                                    // Any other failure shows a warning and leaves the loading
                                    // panel visible.
                                    ShowWarn("系统异常", false);
                                }
                            }
                        }));
                    }
                }
                catch (Exception e)
                {
                    // Reached for failures on the worker thread, such as the web call throwing.
                    // The loading panel is left visible.
                    ShowError("系统异常", false);
                    WebApi.Log("【加载配额信息异常】：" + e.ToString());
                }
            });
            task.Start();
        }
        /// <summary>
        /// 计算合计数量
        /// </summary>
        /// <param name="sonProductName"></param>
        /// <returns></returns>
        private int AllNum(string sonProductName)
        {
            // Total = count box value × the number from Config.GetStringToNum(sonProductName). For
            // example, a count of 3 with son_name giving 10 returns 30. A non-numeric count parses
            // as 0, so the total is 0.
            int allNum = 0;
            int.TryParse(txt_Num.Text, out allNum);
            int num = Config.GetStringToNum(sonProductName);
            return allNum * num;
        }
        /// <summary>
        /// 创建子元素
        /// </summary>
        /// <returns></returns>
        private usContrl.Sms.ucQuota CreateItem(QuotaModel item)
        {
            // The total is stored on the model before the control is built, so the control and
            // SetPrice see the same num.
            item.num = AllNum(item.son_name);
            usContrl.Sms.ucQuota _ucQuota = new usContrl.Sms.ucQuota();
            _ucQuota.AddQuota = addQuota;
            _ucQuota.QuotaModel = item;
            _ucQuota.Margin = new Padding(0, 0, 20, 0);
            // This fixed name is what the SelectChange handler searches for in flp_quota, so every
            // package control must keep it.
            _ucQuota.Name = "ucQuota";
            // Picking a package makes it selectQuotaModel, reprices it for the current count and
            // unchecks every other ucQuota. Find with false searches only flp_quota's direct
            // children.
            _ucQuota.SelectChange += delegate(object sender, QuotaModel sm)
            {
                //使其他选项失效
                selectQuotaModel = sm;
                this.SetPrice(AllNum(sm.son_name));
                var tempQuota = flp_quota.Controls.Find("ucQuota", false);
                for (int i = 0; i < tempQuota.Length; i++)
                {
                    var tempCtrl = tempQuota[i];
                    if (tempCtrl.GetType() == typeof(EVLAVAN.HR.Main.usContrl.Sms.ucQuota))
                    {
                        var tempItem = tempCtrl as EVLAVAN.HR.Main.usContrl.Sms.ucQuota;
                        // Compares by reference, so the control that raised the event keeps its
                        // check.
                        if (tempItem.QuotaModel != null && tempItem != _ucQuota)
                        {
                            tempItem.SetCheck(false);
                        }
                    }
                }

            };
            // Only checked packages reprice the panel. When several are checked, the last one
            // created decides the shown price.
            if (item.isCheck)
            {
                SetPrice(item.num);
            }
            return _ucQuota;
        }
        #endregion
        /// <summary>
        /// 获取当前选中的配额
        /// </summary>
        /// <returns></returns>
        private QuotaModel GetSelectyQuota()
        {
            // May return null before any package is selected.
            QuotaModel model = selectQuotaModel;
            return model;
        }



        #region 下单支付
        /// <summary>
        /// 微信支付点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_wechat_pay_Click(object sender, EventArgs e)
        {
            // Switches only the button state. payType is set later by btn_pay_Click.
            SetBtn(EnumPayType.WeChat, true);
        }
        /// <summary>
        /// 支付宝点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_alipay_pay_Click(object sender, EventArgs e)
        {
            SetBtn(EVLAVAN.HR.Common.Enums.EnumPayType.Alipay, true);
        }
        /// <summary>
        /// 购买配额
        /// </summary>
        /// <param name="orderForm">下单来源</param>
        private void PayQuota(EVLAVAN.HR.Common.Enums.EnumOrderForm orderForm)
        {
            // The payment panel is shown before the order request. Without a selected model, the
            // Step_2 labels keep their earlier or designer text.
            try
            {
                ShowPanl(EnumSteps.Step_2);
                QuotaModel model = selectQuotaModel;//配额套餐
                if (model != null)
                    SetPriceStep2(model);
                switch (orderForm)
                {
                    // Own places a new order and lets the user return to Step_1.
                    case EVLAVAN.HR.Common.Enums.EnumOrderForm.Own:
                        lb_return.Visible = true;
                        lb_switch_pay_type.Visible = false;
                        QuotaBuy();
                        break;
                    // Share re-requests the existing order and offers a method switch instead of a
                    // return link. ShowPayType is not called, so the designer's WeChat icon and
                    // label stay, matching the forced WeChat payType.
                    case EVLAVAN.HR.Common.Enums.EnumOrderForm.Share:
                        lb_return.Visible = false;
                        lb_switch_pay_type.Visible = true;
                        payType = EVLAVAN.HR.Common.Enums.EnumPayType.WeChat;
                        OrderBuy();
                        break;
                }

            }
            catch (Exception e)
            {
                WebApi.Log("【付款异常】：" + e.ToString());
            }
        }
        /// <summary>
        /// 配额购买
        /// </summary>
        private void QuotaBuy()
        {
            // Places a new order on a worker task. A null selection throws inside the task and
            // ends in the outer catch's warning.
            Task task = new Task(() =>
            {
                try
                {
                    // num is the total SetPrice stored on the model, for example count 3 × 10 =
                    // 30. The raw count text is sent alongside it.
                    int type = selectQuotaModel.cate;
                    int num = selectQuotaModel.num;
                    var p = new EVLAVAN.HR.Main.Model.Product()
                    {
                        product_id = selectQuotaModel.id,
                        merchantid = selectQuotaModel.merchantid,
                        type=selectQuotaModel.type,
                        number = num

                    };
                    var job = WebApi.Buy(num, p, type, txt_Num.Text.Trim());
                    // Unlike BindData, this does not check IsHandleCreated first. If the form is
                    // gone, Invoke throws into the outer catch.
                    this.Invoke(new Action(() =>
                    {
                        try
                        {
                            if (job["success"] != null && job["success"].Value<bool>()
                                                    && job["data"].Count() > 0)
                            {
                                // A missing key makes ToString throw, which the inner catch turns
                                // into a warning. In that case the trade number may keep its
                                // previous value.
                                wx_native = job["data"]["code_url"].ToString();
                                alipay_native = job["data"]["url"].ToString();
                                WIDout_trade_no = job["data"]["WIDout_trade_no"].ToString();
                                // The payType chosen before the call decides what is shown. None
                                // stores the URLs and trade number but displays nothing.
                                switch (payType)
                                {
                                    case EVLAVAN.HR.Common.Enums.EnumPayType.None:
                                        break;
                                    case EVLAVAN.HR.Common.Enums.EnumPayType.WeChat:
                                        ShowQrCode(wx_native);
                                        break;
                                    case EVLAVAN.HR.Common.Enums.EnumPayType.Alipay:
                                        ucHtmlAlipay_my.Visible = true;
                                        ucHtmlAlipay_my.GotoUrl = alipay_native;
                                        break;
                                }
                            }
                            else
                            {
                                ShowWarn("请求数据异常！", false);
                                WebApi.Log(string.Format(@"【下单数据异常】{0}", job.ToString(Newtonsoft.Json.Formatting.None)));
                            }
                        }
                        catch (Exception e)
                        {
                            ShowWarn("请求数据异常！", false);
                            WebApi.Log(string.Format(@"【下单数据异常】{0},{1}", job.ToString(Newtonsoft.Json.Formatting.None), e.ToString()));
                        }
                    }));
                }
                catch (Exception e)
                {
                    ShowWarn("请求数据异常！", false);
                    WebApi.Log("【下单异常】" + e.ToString());
                }
            });
            task.Start();
        }
        /// <summary>
        /// 生成支付订单（APP分享）
        /// </summary>
        private void OrderBuy()
        {
            // Returns silently without a selection or a carried trade number, leaving the payment
            // panel with no code.
            if (selectQuotaModel == null || string.IsNullOrEmpty(selectQuotaModel.WIDout_trade_no))
            {
                return;
            }
            Task task = new Task(() =>
            {
                try
                {
                    // Re-requests the order by the trade number on the model and not by the
                    // WIDout_trade_no field. The field is then replaced by the response's value.
                    var job = WebApi.OrderBuy(selectQuotaModel.WIDout_trade_no);
                    this.Invoke(new Action(() =>
                        {
                            try
                            {
                                if (job["success"] != null && job["success"].Value<bool>()
                                                    && job["data"].Count() > 0)
                                {
                                    wx_native = job["data"]["code_url"].ToString();
                                    alipay_native = job["data"]["url"].ToString();
                                    WIDout_trade_no = job["data"]["WIDout_trade_no"].ToString();
                                    switch (payType)
                                    {
                                        case EVLAVAN.HR.Common.Enums.EnumPayType.None:
                                            break;
                                        case EVLAVAN.HR.Common.Enums.EnumPayType.WeChat:
                                            ShowQrCode(wx_native);
                                            break;
                                        case EVLAVAN.HR.Common.Enums.EnumPayType.Alipay:
                                            ucHtmlAlipay_my.Visible= true;
											ucHtmlAlipay_my.GotoUrl = alipay_native;
                                            break;
                                    }
                                }
                                else
                                {
                                    ShowWarn("请求数据异常！", false);
                                    WebApi.Log(string.Format(@"【下单数据异常】{0}", job.ToString(Newtonsoft.Json.Formatting.None)));
                                }
                            }
                            catch (Exception e)
                            {
                                ShowWarn("请求数据异常！", false);
                                WebApi.Log(string.Format(@"【下单数据异常】{0},{1}", job.ToString(Newtonsoft.Json.Formatting.None), e.ToString()));
                            }
                        }));
                }
                catch (Exception e)
                {
                    ShowWarn("请求数据异常！", false);
                    WebApi.Log("【下单异常】" + e.ToString());
                }
            });
            task.Start();
        }
        #endregion
        #region 公用方法

        private void btn_contact_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenQQ(this);
        }

        /// <summary>
        /// 减配额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_btn_sub_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Decrements the count with a floor of 1. "3" becomes "2", values of 1 or less are
            // written back unchanged, and non-numeric text becomes "1". Any resulting text change
            // goes through txt_Num_TextChanged, which reprices.
            int num = 1;
            if (int.TryParse(txt_Num.Text.Trim(), out num))
            {
                if (num > 1)
                {
                    num--;
                    txt_Num.Text = num.ToString();
                }
                else
                {
                    txt_Num.Text = num.ToString();
                }
            }
            else
            {
                txt_Num.Text = "1";
            }
        }
        /// <summary>
        /// 设置价格
        /// </summary>
        /// <param name="num"></param>
        private void SetPrice(int num)
        {
            // num is written back onto the selected model first, so QuotaBuy later sends this
            // total. A null selection throws here.
            selectQuotaModel.num = num;
            QuotaModel model = GetSelectyQuota();
            //整体会员价格
            lb_dis__price.Text = "" + (Convert.ToDouble(model.favprice) * num).ToString("0");
            lb_discount_desc.Text = string.Format(@"{0}{1}后{2}/个", txt_Num.Text, model.son_name, model.favprice);
            //设置原售价同会员购买集合
            if (model.is_fav == 1)
            {
                // A discounted package shows the original-price row, so the info panel keeps its
                // full 150 px and the discounted price returns to x 208.
                pnl_pay_info.Height = 150;
                lb_discount_name.Visible = true;
                lb_origl_name.Visible = true;
                lb_orig_price.Visible = true;
                lb_orig_price_unit.Visible = true;
                lb_dis__price.Location=new System.Drawing.Point(208, lb_dis__price.Location.Y);
            }
            else
            {
                // Without a discount the row is hidden, the panel shrinks to 115 px and the price
                // moves to the label column minus 5, giving 157 - 5 = 152 with the designer
                // layout.
                pnl_pay_info.Height = 115;
                lb_discount_name.Visible = false;
                lb_origl_name.Visible = false;
                lb_orig_price.Visible = false;
                lb_orig_price_unit.Visible = false;
                lb_dis__price.Location = new System.Drawing.Point(lb_discount_name.Location.X -5, lb_dis__price.Location.Y);
            }
            // Chains the row left to right. With the price at 208 and 93 wide, the unit goes to
            // 208 + 93 - 3 = 298, the icon to 298 + 20 + 16 = 334 and the text to 334 + 16 + 4 =
            // 354, the same positions as the designer.
            lb_dis__price_unit.Location = new System.Drawing.Point(lb_dis__price.Location.X + lb_dis__price.Width - 3, lb_dis__price_unit.Location.Y);
            pic_discount_desc.Location = new System.Drawing.Point(lb_dis__price_unit.Location.X + lb_dis__price_unit.Width + 16, pic_discount_desc.Location.Y);
            lb_discount_desc.Location = new System.Drawing.Point(pic_discount_desc.Location.X + pic_discount_desc.Width + 4, lb_discount_desc.Location.Y);
            // The original total uses oriprice × num even when the row is hidden. Its unit follows
            // at 212 + 51 - 3 = 260.
            lb_orig_price.Text = (Convert.ToDouble(model.oriprice) * num).ToString("0");
            lb_orig_price_unit.Location = new System.Drawing.Point(lb_orig_price.Location.X + lb_orig_price.Width - 3, lb_orig_price_unit.Location.Y);
        }
        /// <summary>
        /// 加配额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_btn_add_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // There is no upper bound here. For example, "9999" becomes "10000", which
            // txt_Num_TextChanged caps back to 9999.
            int num = 1;
            if (int.TryParse(txt_Num.Text.Trim(), out num))
            {
                num++;
                txt_Num.Text = num.ToString();
            }
            else
            {
                txt_Num.Text = "1";
            }
        }
        /// <summary>
        /// 限制数字输入，最大4位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Num_KeyPress(object sender, KeyPressEventArgs e)
        {
            //取消空格，取消特殊字符
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';
            // A leading minus into an empty box is let through, and txt_Num_TextChanged then turns
            // the non-positive result into "1". Control keys such as backspace are below ' ' and
            // skip the check.
            if (e.KeyChar == '-' && ((DuiTextBox)sender).Text.Length == 0)
                return;
            // 只允许数字,最大为4位数字  
            if (e.KeyChar > ' ')
            {
                try
                {
                    // Checks the text with the typed character appended at the end, whatever the
                    // caret position. For example, "12" plus 'a' gives "12a", which fails to
                    // parse, so the key is dropped and the box is reset to "1".
                    int num = 0;
                    int.TryParse(string.Format("{0}{1}", ((DuiTextBox)sender).Text, e.KeyChar.ToString()), out num);
                    if (!(num > 0))
                    {
                        e.KeyChar = '\0';
                        txt_Num.Text = "1";
                    }
                }
                catch
                {
                    e.KeyChar = '\0';
                    txt_Num.Text = "1";
                }

            }
        }
        /// <summary>
        /// Clamps the count to 1..9999 and reprices. Writing Text here raises this handler again.
        /// The outer call still finishes and reprices from the clamped text, since AllNum reads the
        /// box anew.
        /// </summary>
        private void txt_Num_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int num = 0;
                int.TryParse(((DuiTextBox)sender).Text, out num);
                if (!(num > 0))
                {
                    txt_Num.Text = "1";
                }
                if (num > 9999)
                {
                    txt_Num.Text = "9999";
                }
                // Before a package is selected, selectQuotaModel is null. The exception is
                // absorbed by the empty catch below, so the count still updates.
                SetPrice(AllNum(selectQuotaModel.son_name));
            }
            catch
            {
            }
        }
        #endregion
        #region  悬浮颜色改变
        private void btn_contact_MouseEnter(object sender, EventArgs e)
        {

        }

        private void btn_contact_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared hover handler for lb_return, lb_switch_pay_type and lb_pay_record. The sender is
        /// checked with as, so other senders are ignored.
        /// </summary>
        private void lb_return_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            if (lb != null)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#4c89fb");
            }
        }

        /// <summary>
        /// On leave the colour is set to #9999aa.
        /// </summary>
        private void lb_return_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            if (lb != null)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#9999aa");
            }
        }
        #endregion


        #region  Step_3支付界面处理

        /// <summary>
        /// Closes this form first, which runs FormClosed and so sets DialogResult.OK after a
        /// payment. It then closes the owner unless the owner's Name is "FrmCreateQR", and opens
        /// the trading record page.
        /// </summary>
        private void lb_pay_record_Click(object sender, EventArgs e)
        {
            this.Close();
            if (this.Owner != null && this.Owner.Name != "FrmCreateQR")
            {
                this.Owner.Close();
            }
            MenuManage.GetInstance().GotoPersonalCenterTradingRecord();
        }

        #endregion
        #region  支付
        /// <summary>
        /// 计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick starts an independent QueryPayResult task without waiting for the previous
            // one, so slow replies can overlap.
            try
            {
                Task task = new Task(() =>
                {
                    QueryPayResult();

                });
                task.Start();
            }
            catch (Exception e1)
            {
                WebApi.Log("【微信支付检查出勤异常】：" + e1.ToString());
            }
        }
        /// <summary>
        /// 设置支付价格
        /// </summary>
        /// <param name="model"></param>
        private void SetPriceStep2(QuotaModel model)
        {
            // The count label shows model.num, the total set by SetPrice. The price is favprice ×
            // num, rounded with "0".
            lb_product_name_step_2.Text = model.name;
            lb_num_step_2.Text = model.num.ToString();
            lb_price_step_2.Text = "" + (Convert.ToDouble(model.favprice) * model.num).ToString("0");
            // Lays out the Step_2 price row from the count label. With designer sizes: 76 + 14 +
            // 23 = 113 for the label, 113 + 46 - 6 = 153 for the price and 153 + 93 - 3 = 243 for
            // the unit.
            lb_fav_pay_name_step_2.Location = new Point(lb_num_step_2.Location.X + lb_num_step_2.Width + 23, lb_fav_pay_name_step_2.Location.Y);
            lb_price_step_2.Location = new Point(lb_fav_pay_name_step_2.Location.X + lb_fav_pay_name_step_2.Width - 6, lb_price_step_2.Location.Y);
            lb_price_unit_step_2.Location = new Point(lb_price_step_2.Location.X + lb_price_step_2.Width - 3, lb_price_unit_step_2.Location.Y);
        }

        /// <summary>
        /// Sets the Step_2 icon, label and QR frame for the chosen method. It hides both the QR
        /// code and the Alipay control, so the previous code disappears until the new order reply
        /// shows one. Without a selection it changes nothing.
        /// </summary>
        private void ShowPayType(EVLAVAN.HR.Common.Enums.EnumPayType payType)
        {
            try
            {
                QuotaModel model = selectQuotaModel;//配额套餐
                if (model == null)
                {
                    return;
                }
                SetPriceStep2(model);
                switch (payType)
                {
                    case EVLAVAN.HR.Common.Enums.EnumPayType.WeChat:
                        pic_ico_type.Image = Resources.ic_wechat_pay;
                        lb_pay_type.Text = "微信支付";
                        lb_pay_type_desc.Text = "";
                        pic_qrCode_type.BackgroundImage = Resources.pic_wechat_type;
                        pic_qrCode.Visible = false;
                        ucHtmlAlipay_my.Visible = false;
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumPayType.Alipay:
                        pic_ico_type.Image = Resources.ic_alipay_pay__1_;
                        lb_pay_type.Text = "支付宝支付";
                        lb_pay_type_desc.Text = "";
                        pic_qrCode_type.BackgroundImage = Resources.pic_alipay_type;
                        pic_qrCode.Visible = false;
                        ucHtmlAlipay_my.Visible = false;
                        break;
                }
                // The description follows directly after the method label, at 52 + 83 = 135 with
                // the designer sizes.
                lb_pay_type_desc.Location = new Point(lb_pay_type.Location.X + lb_pay_type.Width, lb_pay_type_desc.Location.Y);
            }
            catch (Exception e)
            {
                WebApi.Log("【显示支付方式异常】" + e.ToString());
            }

        }
        /// <summary>
        /// 立即支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pay_Click(object sender, EventArgs e)
        {
            // WeChat is chosen only when its Tag is true and Alipay's is false; any other
            // combination pays by Alipay. Each click places a new order through QuotaBuy.
            try
            {
                ShowPanl(EnumSteps.Step_2);
                bool isWeChat = bool.Parse(btn_wechat_pay.Tag.ToString());
                bool isAlipay = bool.Parse(btn_alipay_pay.Tag.ToString());
                if (isWeChat && !isAlipay)
                {
                    ShowPayType(EnumPayType.WeChat);
                    payType = EnumPayType.WeChat;
                }
                else
                {
                    ShowPayType(EnumPayType.Alipay);
                    payType = EnumPayType.Alipay;
                }
                QuotaBuy();
            }
            catch (Exception e1)
            {
                WebApi.Log("【立即支付异常】" + e1.ToString());
            }
        }
        #endregion

        #region 微信二维码相关处理
        /// <summary>
        /// 显示二维码
        /// </summary>
        /// <param name="qrCode"></param>
        private void ShowQrCode(string qrCode)
        {
            // An empty URL leaves the code hidden.
            if (string.IsNullOrEmpty(qrCode))
                return;
            try
            {
                MethodInvoker mi = delegate()
                        {
                            pic_qrCode.Visible = true;
                            pic_qrCode.Url = qrCode;
                        };
                // BeginInvoke posts the update and returns at once, so it works from the UI-thread
                // order callbacks without blocking.
                this.BeginInvoke(mi);
            }
            catch (Exception e)
            {
                WebApi.Log("【微信二维码显示异常】：" + e.ToString());
            }
        }
        #endregion
        #region 指令处理
        /// <summary>
        /// 指令回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            // Parses the socket message off the UI thread. Only replies whose data.res is
            // createEWMResultRes or QueryPayResultRes are acted on; the rest are ignored.
            Task.Factory.StartNew(() =>
                {
                    try
                    {
                        var job = JObject.Parse(e.Data);
                        if (job["success"].Value<bool>() && job["data"] != null
                            && (job["data"]["res"].Value<string>() == "createEWMResultRes"
                            || job["data"]["res"].Value<string>() == "QueryPayResultRes"))
                            if (this.IsHandleCreated)
                                this.Invoke(new Action(() =>
                                {
                                    try
                                    {
                                        //微信订单完成回调
                                        if (job["data"]["isPay"].Value<int>() == 1)
                                        {
                                            ShowPanl(EnumSteps.Step_3);
                                            pic_step4.Image = Resources.pic_success_big;
                                            lb_pay_record.Visible = true;
                                            lb_step4_status.Text = "支付成功";
                                            isPaySuccess = true;
                                        }
                                        else
                                        {
                                            ShowPanl(EnumSteps.Step_3);
                                            pic_step4.Image = Resources.pic_failure_big;
                                            lb_pay_record.Visible = false;
                                            lb_step4_status.Text = "请求数据异常！";
                                            isPaySuccess = false;
                                            WebApi.Log(string.Format(@"【微信支付回调数据异常】{0}", job.ToString(Newtonsoft.Json.Formatting.None)));
                                        }
                                    }
                                    catch (Exception e1)
                                    {
                                        WebApi.Log(string.Format(@"【微信支付回调数据异常】{0}，{1}", job.ToString(Newtonsoft.Json.Formatting.None), e1.ToString()));
                                    }
                                }));
                    }
                    catch (Exception e1)
                    {
                        WebApi.Log("【微信二维码回调处理异常】：" + e1.ToString());
                    }
                });
        }
        #endregion
        #region 自绘事件）
        /// <summary>
        /// Returns to package selection without touching the pending order. Paying again places a
        /// new one.
        /// </summary>
        private void lb_return_Click(object sender, EventArgs e)
        {
            ShowPanl(EnumSteps.Step_1);
        }

        /// <summary>
        /// Highlights the count box border only when the count is editable.
        /// </summary>
        private void baseCtrl_Num_MouseEnter(object sender, EventArgs e)
        {
            if (addQuota != EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_3)
                baseCtrl_Num.Borders.AllColor = ColorTranslator.FromHtml("#4c89fb");
        }

        private void baseCtrl_Num_MouseLeave(object sender, EventArgs e)
        {
            if (addQuota != EVLAVAN.HR.Common.Enums.EnumAddQuota.form_step_3)
                baseCtrl_Num.Borders.AllColor = Color.Transparent;
        }

        private void FrmAddQuota_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a new delegate works because delegates with the same target and method
            // compare equal, so this detaches the handler added in Load.
            SocketManage.GetInstance().ClearWait -= new EventHandler<SocketMessageEventArgs>(ucWxQRCode1_QRCodeCallbacks);
            if (isPaySuccess)
                this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 支付方式切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_switch_pay_type_Click(object sender, EventArgs e)
        {
            // The Tag starts as "0" from the designer. The first click switches to Alipay and
            // stores "1", and the next switches back to WeChat. Each switch re-requests the
            // carried order through OrderBuy.
            try
            {
                ShowPanl(EnumSteps.Step_2);
                string tag = lb_switch_pay_type.Tag.ToString();
                if (tag == "1")
                {
                    ShowPayType(EnumPayType.WeChat);
                    payType = EnumPayType.WeChat;
                    lb_switch_pay_type.Tag = "0";
                }
                else
                {
                    ShowPayType(EnumPayType.Alipay);
                    payType = EnumPayType.Alipay;
                    lb_switch_pay_type.Tag = "1";
                }
                OrderBuy();
            }
            catch (Exception e1)
            {
                WebApi.Log("【支付方式切换异常】" + e1.ToString());
            }
        }


        #endregion
        #region
        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region  查询订单信息
        /// <summary>
        /// Asks the server for the status of WIDout_trade_no, which is empty before any order
        /// succeeds. It runs on a timer task and applies the result on the UI thread.
        /// </summary>
        private void QueryPayResult()
        {
            try
            {
                var job = WebApi.CheckOrderPay(WIDout_trade_no);
                if (IsHandleCreated)
                    this.Invoke(new Action(() =>
                    {
                        try
                        {
                            if (job["success"] != null && job["success"].Value<bool>()
                                                    && job["data"].Count() > 0)
                            {
                                int result = 0;
                                // A payment of 1 shows success. Any other value, including a
                                // non-numeric one that parses as 0, leaves the payment panel as it
                                // is so later ticks can check again.
                                int.TryParse(job["data"]["payment"].ToString(), out result);
                                if (result == 1)
                                {
                                    ShowPanl(EnumSteps.Step_3);
                                    pic_step4.Image = Resources.pic_success_big;
                                    lb_pay_record.Visible = true;
                                    lb_step4_status.Text = "支付成功";
                                    isPaySuccess = true;
                                }
                            }
                            else
                            {
                                // An unsuccessful reply, unlike an unpaid one, ends on the failure
                                // panel.
                                ShowPanl(EnumSteps.Step_3);
                                pic_step4.Image = Resources.pic_failure_big;
                                lb_pay_record.Visible = false;
                                lb_step4_status.Text = "请求数据异常！";
                                isPaySuccess = false;
                                WebApi.Log(string.Format(@"【微信支付回调数据异常】{0}", job.ToString(Newtonsoft.Json.Formatting.None)));
                            }
                        }
                        catch (Exception e1)
                        {
                            WebApi.Log(string.Format(@"【微信支付回调数据异常】{0}，{1}", job.ToString(Newtonsoft.Json.Formatting.None), e1.ToString()));
                        }
                    }));
            }
            catch (Exception e1)
            {
                WebApi.Log("【查询该订单信息支付结果异常】" + e1.ToString());
            }
        }

        #endregion
    }
}
