/*
 * Runs a paged SMS-package purchase dialog: a loading page, a package list, a payment-method
 * choice, a QR-code payment page and a result page, with exactly one page visible at a time
 * through ShowPanl. On load it either fetches the package list in a background Task or, when Steps
 * was set to something other than LOADING, goes straight to paying the existing order held in
 * SelectSmsModel. Network calls run on Tasks, and their results are applied on the UI thread
 * through Invoke. The order response fills wx_native, alipay_native and WIDout_trade_no, which the
 * payment buttons read later. The payment outcome arrives through the SocketManage ClearWait
 * event, which sets isPaySuccess; FormClosed turns that flag into DialogResult.OK.
 */
using DSkin.Controls;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.Sms;

namespace EVLAVAN.HR.Main.Forms.SMS
{
    public partial class FrmSmsList : FrmBaseForm
    {
        /// <summary>
        /// 剩余短信
        /// </summary>
        private int smsTotal = 0;
        /// <summary>
        /// Only read into the lb_shengyu caption during Load, so it must be set before the form
        /// loads to show a real count.
        /// </summary>
        public int SmsTotal
        {
            get { return smsTotal; }
            set { smsTotal = value; }
        }

        private EnumSteps steps = EnumSteps.LOADING;
        /// <summary>
        /// Decides the Load path: LOADING shows the package list, and any other value skips
        /// straight to order payment.
        /// </summary>
        public EnumSteps Steps
        {
            get { return steps; }
            set { steps = value; }
        }

        private SmsContentModel selectSmsModel = null;
        public SmsContentModel SelectSmsModel
        {
            get { return selectSmsModel; }
            // The setter reads the assigned model's fields, so it expects a non-null value.
            set
            {
                selectSmsModel = value;
                // Fills num from son_name only when num is still 0; for example, "500条" has the 条
                // removed, parses to 500 and sets num to 500. A text that fails to parse leaves
                // num at 0, because TryParse writes 0 on failure.
                if (selectSmsModel.num == 0 && !string.IsNullOrWhiteSpace(selectSmsModel.son_name))
                {
                    int count = 0;
                    int.TryParse(selectSmsModel.son_name.Replace("条", ""), out count);
                    selectSmsModel.num = count;
                }
            }
        }

        /// <summary>
        /// These three hold the payment links and trade number from the latest Buy or OrderBuy
        /// response; they stay empty until that response arrives.
        /// </summary>
        string wx_native = string.Empty;
        string alipay_native = string.Empty;
        string WIDout_trade_no = string.Empty;
        /// <summary>
        /// Set by the payment-method buttons and read by the order-response callbacks, so a
        /// response that arrives after the user has picked a method goes straight to the right QR
        /// control.
        /// </summary>
        EnumPayType payType = EnumPayType.NONE;
        /// <summary>
        /// Set only by the payment-result handlers; FormClosed maps true to DialogResult.OK.
        /// </summary>
        bool isPaySuccess = false;


        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSmsList()
        {
            InitializeComponent();
        }


        /// <summary>
        /// load方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSmsList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips all network and event wiring when the form is hosted by the designer.
                if (DesignMode)
                    return;
            
                if(steps == EnumSteps.LOADING)
                {
                    ShowPanl(EnumSteps.LOADING);

                    // Wheel events on the flow panel drive the custom scroll bar, because the list
                    // is scrolled by moving the panel rather than by native scrolling.
                    pnl_smsList.MouseWheel += pnl_MouseWheel;

                    lb_shengyu.Text = string.Format("您还可以购买{0}套：", SmsTotal);

                    BindData();
                }
                else
                {
                    // The non-loading path uses SelectSmsModel.WIDout_trade_no from an earlier
                    // order, so the caller must set SelectSmsModel before showing the form.
                    PaySms(EnumOrderForm.ORDER);
                }

                // Subscribed here and removed in FormClosed, so a closed form no longer receives
                // payment-result messages.
                SocketManage.GetInstance().ClearWait += ucWxQRCode1_QRCodeCallbacks;
            }
            catch (Exception ex)
            {
                WebApi.Log("短信充值FrmSmsList_Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// 显示下一界面
        /// </summary>
        /// <param name="enumSteps"></param>
        private void ShowPanl(EnumSteps enumSteps)
        {
            // Each case makes its own panel visible and brings it to the front, then hides the
            // other four. All five panels share the same location and size, so this is what
            // switches pages.
            MethodInvoker showPnl = delegate ()
            {
                switch (enumSteps)
                {
                    case EnumSteps.LOADING:
                        pnl_main_step_0.Visible = true;
                        pnl_main_step_0.BringToFront();
                        pnl_main_step_1.Visible = false;
                        pnl_main_step_2.Visible = false;
                        pnl_main_step_3.Visible = false;
                        pnl_main_step_4.Visible = false;
                        break;
                    case EnumSteps.STEP1:
                        pnl_main_step_1.Visible = true;
                        pnl_main_step_1.BringToFront();
                        pnl_main_step_0.Visible = false;
                        pnl_main_step_2.Visible = false;
                        pnl_main_step_3.Visible = false;
                        pnl_main_step_4.Visible = false;
                        break;
                    case EnumSteps.STEP2:
                        pnl_main_step_2.Visible = true;
                        pnl_main_step_2.BringToFront();
                        pnl_main_step_0.Visible = false;
                        pnl_main_step_1.Visible = false;
                        pnl_main_step_3.Visible = false;
                        pnl_main_step_4.Visible = false;
                        break;
                    case EnumSteps.STEP3:
                        pnl_main_step_3.Visible = true;
                        pnl_main_step_3.BringToFront();
                        pnl_main_step_0.Visible = false;
                        pnl_main_step_1.Visible = false;
                        pnl_main_step_2.Visible = false;
                        pnl_main_step_4.Visible = false;
                        break;
                    case EnumSteps.STEP4:
                        pnl_main_step_4.Visible = true;
                        pnl_main_step_4.BringToFront();
                        pnl_main_step_0.Visible = false;
                        pnl_main_step_1.Visible = false;
                        pnl_main_step_2.Visible = false;
                        pnl_main_step_3.Visible = false;
                        break;
                }

                pnl_content.Refresh();
            };
            try
            {
                // Background callers can reach this before the window handle exists; Invoke would
                // fail then, so the page switch is dropped instead.
                if (!IsHandleCreated)
                    return;

                // Invoke runs the switch synchronously on the UI thread, both from worker Tasks
                // and from UI-thread callers.
                Invoke(showPnl);
            }
            catch (Exception ex)
            {
                WebApi.Log("ShowPanl:" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定短信数据
        /// </summary>
        private void BindData()
        {
            // GetSmsList runs on a worker thread so the loading page stays responsive; the
            // controls are built afterwards inside showAccounts on the UI thread.
            Task task = new Task(delegate ()
            {
                try
                {
                    List<SmsContentModel> list = new List<SmsContentModel>();

                    JObject job = WebApi.GetSmsList();

                    Action showAccounts = delegate ()
                    {
                        // A missing success flag, a false flag or an empty data array creates no
                        // items, but the STEP1 page is still shown with an empty list. If
                        // GetSmsList throws, the exception is only logged and the loading page
                        // stays up.
                        if (job[ApiKey.SUCCESS] != null
                            && job[ApiKey.SUCCESS].Value<Boolean>()
                            && job[ApiKey.DATA].Count() > 0)
                        {
                            list = EVLAVAN.HR.Common.Config.JSONStringToList<SmsContentModel>(job[ApiKey.DATA].ToString());

                            if(list != null && list.Count > 0)
                            {
                                int index = 0;
                                foreach (SmsContentModel item in list)
                                {
                                    // The first package starts out checked and selected, so
                                    // Confirm always has a selection whenever the list is
                                    // non-empty.
                                    if(index == 0)
                                    {
                                        item.isCheck = true;
                                        SelectSmsModel = item;
                                    }

                                    ucSms uc = CreateItem(item);

                                    pnl_smsList.Controls.Add(uc);

                                    index++;
                                }
                                // Called after all items are added, because the list height is
                                // taken from the last control's position.
                                SetPnl();
                            }
                        }

                        ShowPanl(EnumSteps.STEP1);
                    };
                    if (!this.IsHandleCreated)
                        return;

                    this.Invoke(showAccounts);
                }
                catch (Exception ex)
                {
                    EVLAVAN.HR._2haoZP.Common.WebApi.Log("BindData:" + ex.ToString());
                }
            });
            task.Start();
        }

        /// <summary>
        /// 创建项目
        /// </summary>
        /// <returns></returns>
        private ucSms CreateItem(SmsContentModel item)
        {
            int count = 0;
            // Unlike the SelectSmsModel setter, this overwrites num from son_name unconditionally,
            // and it sets 0 when the text does not parse.
            int.TryParse(item.son_name.Replace("条", ""), out count);
            item.num = count;

            ucSms uc = new ucSms();
            uc.SmsContentModel = item;
            uc.Margin = new Padding(0, 0, 20, 20);
            // Every item gets the same Name, so Controls.Find("ucSms") in Uc_SelectChange and
            // GetSelectySms returns all of them.
            uc.Name = "ucSms";
            uc.SelectChange += Uc_SelectChange;
            return uc;
        }

        private void Uc_SelectChange(object sender, SmsContentModel sm)
        {
            SelectSmsModel = sm;

            // The search covers only direct children of pnl_smsList, which is where CreateItem's
            // controls are added.
            Control[] controls = pnl_smsList.Controls.Find("ucSms", false);
            foreach (var item in controls)
            {
                if (item.GetType() == typeof(ucSms))
                {
                    ucSms uc = item as ucSms;
                    // Unchecks every item whose id differs from the new selection, which gives
                    // single-select behaviour. Items that share the selected id keep their check
                    // state.
                    if(uc.SmsContentModel != null && uc.SmsContentModel.id != sm.id)
                    {
                        uc.SetCheck(false);
                    }
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectSmsModel == null)
                    return;

                // Clears the loaded flag so that ShowQrCode, which skips work once an image is
                // loaded, will load the QR code of the new order.
                pic_qrCode.IsLoadedImage = false;
                pic_qrCode.Image = null;

                PaySms(EnumOrderForm.SMS);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_sure_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 购买短信
        /// </summary>
        private void PaySms(EnumOrderForm orderForm)
        {
            try
            {
                ShowPanl(EnumSteps.STEP2);

                SmsContentModel sm = SelectSmsModel;
                if (sm != null)
                {
                    double price = sm.favprice;
                    lb_step2_sms_num.Text = string.Format("套餐：{0}", sm.name);
                    lb_step2_price.Text = string.Format("￥{0}", price);
                    // Places the unit label right after the price text; for example, a price label
                    // at X 448 with width 69 puts the unit at X 517.
                    lb_step2_price_unit.Location = new Point(lb_step2_price.Location.X + lb_step2_price.Width, lb_step2_price_unit.Location.Y);
                }

                switch(orderForm)
                {
                    case EnumOrderForm.SMS:
                        // A new package purchase creates an order, while ORDER only requests
                        // payment links for the existing trade number.
                        SmsBuy();
                        break;
                    case EnumOrderForm.ORDER:
                        OrderBuy();
                        break;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("PaySms:" + ex.ToString());
            }
        }

        /// <summary>
        /// 购买短信
        /// </summary>
        private void SmsBuy()
        {
            Task task = new Task(delegate ()
            {
                // The type argument is the constant 1, and the product is always ordered with
                // quantity 1.
                int type = 1;
                // SelectSmsModel is read on the worker thread; btn_sure_Click returns early when
                // it is null, so this path starts with a selection.
                double price = SelectSmsModel.favprice;
                int cate = SelectSmsModel.cate;
                Product model = new Product()
                {
                    product_id = SelectSmsModel.id,
                    merchantid = SelectSmsModel.merchantid,
                    type = SelectSmsModel.type,
                    number = 1
                };

                JObject job = WebApi.Buy(type, model, cate, "");

                Action showAccounts = delegate ()
                {
                    if (job[ApiKey.SUCCESS] != null
                        && job[ApiKey.SUCCESS].Value<Boolean>()
                        && job[ApiKey.DATA].Count() > 0)
                    {
                        wx_native = job[ApiKey.DATA]["wx_native"].ToString();
                        alipay_native = job[ApiKey.DATA]["alipay_native"].ToString();
                        WIDout_trade_no = job[ApiKey.DATA]["WIDout_trade_no"].ToString();

                        // NONE only stores the links, and ShowPayType uses them once the user
                        // picks a method. The other cases cover a method picked before the
                        // response arrived.
                        switch (payType)
                        {
                            case EnumPayType.NONE:

                                break;
                            case EnumPayType.WECHAT:
                                ShowQrCode(wx_native);

                                break;
                            case EnumPayType.ALIPAY:
                                ucHtmlAlipay_my.GotoUrl = alipay_native;
                                break;
                        }
                    }
                };
                if (!this.IsHandleCreated)
                    return;

                this.Invoke(showAccounts);
            });
            task.Start();
        }

        /// <summary>
        /// 订单支付
        /// </summary>
        private void OrderBuy()
        {
            // Without a stored trade number, no request is made; the STEP2 page stays up with
            // empty payment links.
            if (selectSmsModel == null || string.IsNullOrEmpty(selectSmsModel.WIDout_trade_no))
                return;

            Task task = new Task(delegate ()
            {
                // This reads the field directly, not the property, so the setter's num fix-up
                // plays no part here.
                JObject job = WebApi.OrderBuy(selectSmsModel.WIDout_trade_no);

                Action showAccounts = delegate ()
                {
                    if (job[ApiKey.SUCCESS] != null
                        && job[ApiKey.SUCCESS].Value<Boolean>()
                        && job[ApiKey.DATA].Count() > 0)
                    {
                        wx_native = job[ApiKey.DATA]["wx_native"].ToString();
                        alipay_native = job[ApiKey.DATA]["alipay_native"].ToString();
                        WIDout_trade_no = job[ApiKey.DATA]["WIDout_trade_no"].ToString();

                        // Uses the same dispatch as SmsBuy: links are stored first, then pushed to
                        // the visible QR control if a method is already chosen.
                        switch (payType)
                        {
                            case EnumPayType.NONE:

                                break;
                            case EnumPayType.WECHAT:
                                ShowQrCode(wx_native);

                                break;
                            case EnumPayType.ALIPAY:
                                ucHtmlAlipay_my.GotoUrl = alipay_native;
                                break;
                        }
                    }
                };
                if (!this.IsHandleCreated)
                    return;

                this.Invoke(showAccounts);
            });
            task.Start();
        }

        /// <summary>
        /// 获取选中套餐
        /// </summary>
        /// <returns></returns>
        private SmsContentModel GetSelectySms()
        {
            SmsContentModel sm = null;
            // Returns the first checked item in control order, or null if none is checked or the
            // list is empty.
            Control[] controls = pnl_smsList.Controls.Find("ucSms", false);
            foreach (var item in controls)
            {
                if(item.GetType() == typeof(ucSms))
                {
                    ucSms uc = item as ucSms;
                    if(uc.SmsContentModel != null && uc.SmsContentModel.isCheck)
                    {
                        sm = uc.SmsContentModel;
                        break;
                    }
                }
            }

            return sm;
        }

        /// <summary>
        /// 调整列表
        /// </summary>
        private void SetPnl()
        {
            if (pnl_smsList.Controls.Count > 0)
            {
                // pnl_smsList is a flow layout, so the last child's bottom edge is the height of
                // the content.
                Control last = pnl_smsList.Controls[pnl_smsList.Controls.Count - 1];

                pnl_smsList.Height = last.Location.Y + last.Height;

                // The scroll range is the overflow in pixels, and the thumb is scaled by the
                // visible fraction; for example, content 470 high in a 235-high viewport gives
                // Maximum 235 and a thumb of 0.5 × 235 = 117.
                if (pnl_smsList.Height > pnl_smsList_main.Height)
                {
                    ScrollBar_variable.Visible = true;
                    ScrollBar_variable.Maximum = pnl_smsList.Height - pnl_smsList_main.Height;
                    ScrollBar_variable.ScrollBarLenght = (int)((pnl_smsList_main.Height * 1.0 / pnl_smsList.Height) * ScrollBar_variable.Height);
                }
                else
                {
                    ScrollBar_variable.Visible = false;
                }
            }
        }

        /// <summary>
        /// 鼠标滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // The wheel is ignored when the whole list fits, which matches the scroll bar
                // being hidden in SetPnl.
                if (pnl_smsList.Height > pnl_smsList_main.Height)
                {
                    // The delta is negated so that scrolling down, which gives a negative delta
                    // such as -120 per notch, raises the value by 120 and moves the list up.
                    ScrollBar_variable.Value = ScrollBar_variable.Value + e.Delta * (-1);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_MouseWheel" + ex.ToString());
            }
        }

        /// <summary>
        /// 滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrollBar_variable_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int value = ScrollBar_variable.Value;

                // The value is the number of pixels the list is shifted up; for example, 120 puts
                // the panel's top at Y -120 inside pnl_smsList_main.
                pnl_smsList.Location = new Point(pnl_smsList.Location.X, value * (-1));
            }
            catch (Exception ex)
            {
                WebApi.Log("ScrollBar_variable_ValueChanged" + ex.ToString());
            }
        }

        /// <summary>
        /// Lets ShowQrCode re-invoke itself on the UI thread with the same argument.
        /// </summary>
        delegate void DGShowQrCode(string qrCode);
        private void ShowQrCode(string qrCode)
        {
            // Empty links are ignored, which covers calls made before an order response has filled
            // wx_native.
            if(string.IsNullOrEmpty(qrCode))
            {
                return;
            }

            try
            {
                if (this.InvokeRequired)
                {
                    DGShowQrCode dg = ShowQrCode;
                    this.Invoke(dg, new object[] { qrCode });
                }
                else
                {
                    // Once an image is loaded, further calls do nothing until btn_sure_Click
                    // resets IsLoadedImage, so repeated switches to WeChat do not reload the code.
                    if (pic_qrCode.IsLoadedImage)
                        return;

                    pic_qrCode.Url = qrCode;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ShowQrCode:" + ex.ToString());
            }
        }

        private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            // Parsing runs off the socket's thread; only the page update is marshalled back
            // through Invoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    JObject job = JObject.Parse(e.Data);
                    // Only successful messages whose voucho_type is "sms" or "recharge" are
                    // handled; others are ignored. A missing key throws and is logged.
                    if (job[ApiKey.SUCCESS].Value<Boolean>()
                        && job[ApiKey.DATA] != null
                        && (job[ApiKey.DATA]["voucho_type"].Value<string>() == "sms" || job[ApiKey.DATA]["voucho_type"].Value<string>() == "recharge")
                        )
                    {
                        if (this.IsHandleCreated)
                        {
                            Action showAccounts = delegate ()
                            {
                                // recharge_result 1 shows the success page and enables the
                                // trading-record link; any other value shows the failure page.
                                if (job[ApiKey.DATA]["recharge_result"].Value<int>() == 1)
                                {
                                    this.ShowPanl(EnumSteps.STEP4);

                                    pic_step4.Image = EVLAVAN.HR.Main.Properties.Resources.pic_success_big;
                                    lb_pay_record.Visible = true;
                                    lb_step4_status.Text = "充值成功";

                                    isPaySuccess = true;
                                }
                                else
                                {
                                    this.ShowPanl(EnumSteps.STEP4);

                                    pic_step4.Image = EVLAVAN.HR.Main.Properties.Resources.pic_failure_big;
                                    lb_pay_record.Visible = false;
                                    lb_step4_status.Text = "充值失败";

                                    isPaySuccess = false;
                                }
                            };

                            this.Invoke(showAccounts);
                        }
                    }
                }
                catch (Exception ex)
                {
                    EVLAVAN.HR._2haoZP.Common.WebApi.Log("ExlyzeMessage" + ex.ToString());
                }
            });
        }

        private void ShowPayType(EnumPayType payType)
        {
            try
            {
                SmsContentModel sm = SelectSmsModel;
                if (sm == null)
                    return;

                double price = sm.favprice;
                lb_step3_sms_num.Text = string.Format("套餐：{0}", sm.name);
                lb_step3_price.Text = string.Format("￥{0}", price);
                // Right-aligns the price against the fixed unit label, then places the package
                // name to its left with a 5-pixel overlap; for example, unit X 514 and width 69
                // give price X 445, and with name width 115 the name goes to X 335.
                lb_step3_price.Location = new Point(lb_step3_price_unit.Location.X - lb_step3_price.Width, lb_step3_price.Location.Y);
                lb_step3_sms_num.Location = new Point(lb_step3_price.Location.X - lb_step3_sms_num.Width + 5, lb_step3_price_unit.Location.Y);

                switch (payType)
                {
                    case EnumPayType.WECHAT:
                        lb_pay_type.Text = "微信支付";
                        lb_pay_type_desc.Text = string.Format("请打开手机{0}，扫一扫完成支付", "微信");

                        pic_qrCode_type.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_wechat_type;

                        pic_qrCode.Visible = true;
                        ucHtmlAlipay_my.Visible = false;

                        // Passes wx_native as it is now; if the order response has not arrived
                        // yet, this does nothing and the SmsBuy or OrderBuy callback shows the
                        // code later.
                        ShowQrCode(wx_native);
                        break;
                    case EnumPayType.ALIPAY:
                        lb_pay_type.Text = "支付宝支付";
                        lb_pay_type_desc.Text = string.Format("请打开手机{0}，扫一扫完成支付", "支付宝");

                        pic_qrCode_type.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_alipay_type;

                        pic_qrCode.Visible = false;
                        ucHtmlAlipay_my.Visible = true;

                        // With an empty alipay_native the control gets an empty URL until the
                        // order callback sets GotoUrl again.
                        ucHtmlAlipay_my.GotoUrl = alipay_native;
                        break;
                }
                // Puts the description right after the title label; for example, X 27 + width 98
                // gives X 125.
                lb_pay_type_desc.Location = new Point(lb_pay_type.Location.X + lb_pay_type.Width, lb_pay_type_desc.Location.Y);
            }
            catch (Exception ex)
            {
                WebApi.Log("ShowPayType" + ex.ToString());
            }
        }

        /// <summary>
        /// 微信支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_wechat_pay_Click(object sender, EventArgs e)
        {
            try
            {
                // payType is set before the page switch so that an order response arriving during
                // the switch already routes to WeChat.
                payType = EnumPayType.WECHAT;

                ShowPanl(EnumSteps.STEP3);
                ShowPayType(EnumPayType.WECHAT);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_wechat_pay_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 支付宝支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_alipay_pay_Click(object sender, EventArgs e)
        {
            try
            {
                payType = EnumPayType.ALIPAY;

                ShowPanl(EnumSteps.STEP3);
                ShowPayType(EnumPayType.ALIPAY);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_alipay_pay_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 返回修改套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_SelectType_Click(object sender, EventArgs e)
        {
            // Going back clears the chosen method but keeps the stored links, so picking a method
            // again reuses the same order without a new request.
            payType = EnumPayType.NONE;

            ShowPanl(EnumSteps.STEP2);
        }

        /// <summary>
        /// 查看交易记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_pay_record_Click(object sender, EventArgs e)
        {
            this.Close();
            // The owner is also closed unless it is named "ucCustomerManage"; navigation to the
            // trading record follows either way.
            if(this.Owner != null && this.Owner.Name != "ucCustomerManage")
            {
                this.Owner.Close();
            }
            MenuManage.GetInstance().GotoPersonalCenterTradingRecord();
        }

        /// <summary>
        /// Shared by lb_SelectType and lb_pay_record for the hover highlight.
        /// </summary>
        private void lb_SelectType_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            if (label != null)
            {
                label.ForeColor = ColorTranslator.FromHtml("#0099ff");
            }
        }

        private void lb_SelectType_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            if (label != null)
            {
                // Restores the grey (153,153,153) that both labels are given in the designer.
                label.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        /// <summary>
        /// Polls the order status for WIDout_trade_no. Status 1 shows success, and any other status
        /// changes nothing. A failed or empty response shows the failure page.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Task task = new Task(delegate ()
            {
                JObject job = WebApi.CheckOrderPay(WIDout_trade_no);

                Action showAccounts = delegate ()
                {
                    if (job[ApiKey.SUCCESS] != null
                        && job[ApiKey.SUCCESS].Value<Boolean>()
                        && job[ApiKey.DATA].Count() > 0)
                    {
                        int status = 0;
                        int.TryParse(job[ApiKey.DATA]["status"].ToString(), out status);

                        if(status == 1)
                        {
                            this.ShowPanl(EnumSteps.STEP4);

                            pic_step4.Image = EVLAVAN.HR.Main.Properties.Resources.pic_success_big;
                            lb_pay_record.Visible = true;
                            lb_step4_status.Text = "充值成功";

                            isPaySuccess = true;
                        }
                    }
                    else
                    {
                        this.ShowPanl(EnumSteps.STEP4);

                        pic_step4.Image = EVLAVAN.HR.Main.Properties.Resources.pic_failure_big;
                        lb_pay_record.Visible = false;
                        lb_step4_status.Text = "充值失败";

                        isPaySuccess = false;
                    }
                };
                if (!this.IsHandleCreated)
                    return;

                this.Invoke(showAccounts);
            });
            task.Start();
        }

        private void FrmSmsList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Must match the subscription in Load; otherwise the singleton keeps calling into this
            // disposed form.
            SocketManage.GetInstance().ClearWait -= ucWxQRCode1_QRCodeCallbacks;

            // Closing without a recorded success leaves DialogResult unchanged.
            if (isPaySuccess)
                this.DialogResult = DialogResult.OK;
        }
    }
}
