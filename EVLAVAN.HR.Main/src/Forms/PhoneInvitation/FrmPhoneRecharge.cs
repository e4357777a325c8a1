/*
 * Runs a five-panel dialog for buying a direct-dial recharge package. The panels are loading,
 * package list, payment-method choice, QR code or Alipay page, and result. On load it either
 * fetches the package list or, when Steps is not Steps0, resumes the order already held by
 * SelectModel. The user's chosen package flows through btn_sure_Click into PaySms. PaySms sends
 * the order from a pool-thread task, and the order's WeChat code, Alipay address and trade number
 * are stored in fields. The payment buttons later read those fields. A result comes either from a
 * socket push or from the timer poll; both show the result panel and set isPaySuccess, which
 * FormClosed turns into DialogResult.OK. Worker tasks change fields and controls only inside
 * delegates marshalled with Invoke.
 */
using DSkin.Framework;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.PhoneInvitation;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.PhoneInvitation
{
    /// <summary>
    /// 直拨电话充值窗体
    /// </summary>
    public class FrmPhoneRecharge : FrmBaseForm
    {
        /// <summary>
        /// 直拨号码余额
        /// </summary>
        private int phoneRechargeTotal;
        /// <summary>
        /// 直拨号码余额
        /// </summary>
        public int PhoneRechargeTotal { get => phoneRechargeTotal; set => phoneRechargeTotal = value; }
        /// <summary>
        /// 步骤
        /// </summary>
        private EnumSteps steps = EnumSteps.Steps0;
        /// <summary>
        /// 步骤
        /// </summary>
        public EnumSteps Steps { get => steps; set => steps = value; }
        /// <summary>
        /// 选中的充值产品
        /// </summary>
        private PhoneContentModel selectModel;
        /// <summary>
        /// 选中的充值产品
        /// </summary>
        public PhoneContentModel SelectModel
        {
            get => selectModel;
            // Callers set this before showing the form when resuming an order. The value must be
            // non-null, because its num is read right after it is stored.
            set
            {
                selectModel = value;
                // Fill num from son_name only when the server left it at 0 and a name exists, so a
                // count already set on the model is never overwritten.
                if (selectModel.num == 0 && !string.IsNullOrWhiteSpace(selectModel.son_name))
                {
                    // The count comes from Config.GetStringToNum applied to the package name, the
                    // same call CreateItem makes for list items.
                    int num = Config.GetStringToNum(selectModel.son_name);
                    selectModel.num = num;
                }
            }
        }
        /// <summary>
        /// 委托-展示二维码
        /// </summary>
        /// <param name="qrCode"></param>
        private delegate void DGShowQrCode(string qrCode);
        /// <summary>
        /// 微信支付二维码
        /// </summary>
        private string wx_native = string.Empty;
        /// <summary>
        /// 支付宝二维码
        /// </summary>
        private string alipay_native = string.Empty;
        /// <summary>
        /// 商户订单号
        /// </summary>
        private string WIDout_trade_no = string.Empty;
        /// <summary>
        /// 支付方式
        /// </summary>
        private EnumPayType payType = EnumPayType.UnKnow;
        /// <summary>
        /// 是否支付成功
        /// </summary>
        private bool isPaySuccess = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPhoneRecharge()
        {
            // Builds all five step panels at the same location, (0,40), and size, 560x360. They
            // overlap, so only the panel ShowPanl brings forward is seen.
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPhoneRecharge_Load(object sender, EventArgs e)
        {
            // Any exception from the setup below is logged. The form then stays on whichever panel
            // was last shown.
            try
            {
                // In the designer, Load would otherwise start web requests and subscribe to the
                // socket singleton.
                if(this.DesignMode)
                {
                    return;
                }
                // Steps0 is a fresh purchase that loads the package list. Any other step resumes
                // an existing order through OrderBuy, which needs SelectModel to already carry
                // WIDout_trade_no.
                if (this.steps == EnumSteps.Steps0)
                {
                    // The handle already exists inside Load, so the loading panel is shown at once
                    // while the list request runs.
                    ShowPanl(EnumSteps.Steps0);
                    // The wheel handler is attached in code rather than in InitializeComponent,
                    // and only on the fresh-purchase path. A resumed order has no list to scroll.
                    this.pnl_rechargeList.MouseWheel += pnl_MouseWheel;
                    // The balance comes from PhoneRechargeTotal, which the caller must set before
                    // Load. It is 0 otherwise.
                    this.lb_shengyu.Text = string.Format(Lang.hfQcxMdWv, this.phoneRechargeTotal);
                    // Returns as soon as the task is started. The list panel appears later, from
                    // the task's UI delegate.
                    BindData();
                }
                else
                {
                    PaySms(EnumOrderForm.OrderBuy);
                }
                // Pushed payment results arrive through this event. FormClosed removes it with a
                // new delegate of the same target and method, which delegate equality treats as
                // the same handler.
                SocketManage.GetInstance().ClearWait += new EventHandler<SocketMessageEventArgs>(ucWxQRCode1_QRCodeCallbacks);
            }
            catch (Exception ex)
            {
                // The log line joins a fixed prefix with the full exception text, including the
                // stack trace.
                WebApi.Log(Lang.RMfSssmw7U + ex.ToString());
            }
        }

        /// <summary>
        /// 展示步骤
        /// </summary>
        /// <param name="enumSteps"></param>
        private void ShowPanl(EnumSteps enumSteps)
        {
            // Exceptions from Invoke, for example when the form is disposed between the handle
            // check and the call, are logged rather than raised to the caller.
            try
            {
                // Invoke needs a window handle. Before the handle exists, or after it is
                // destroyed, the step change is skipped instead of throwing.
                if (!this.IsHandleCreated)
                {
                    return;
                }
                // The delegate captures enumSteps, so the UI thread acts on the value passed in
                // even if it runs later.
                MethodInvoker method = delegate ()
                {
                    // Each case makes one panel visible and hides the other four. A value outside
                    // Steps0 to Steps4 changes no panel, and only the refresh below runs.
                    switch (enumSteps)
                    {
                        case EnumSteps.Steps0:
                            {
                                // BringToFront is needed as well as Visible, because the panels
                                // overlap. Designer add order alone would otherwise decide which
                                // one draws on top.
                                this.pnl_main_step_0.Visible = true;
                                this.pnl_main_step_0.BringToFront();
                                this.pnl_main_step_1.Visible = false;
                                this.pnl_main_step_2.Visible = false;
                                this.pnl_main_step_3.Visible = false;
                                this.pnl_main_step_4.Visible = false;
                            }
                            break;
                        case EnumSteps.Steps1:
                            {
                                this.pnl_main_step_1.Visible = true;
                                this.pnl_main_step_1.BringToFront();
                                this.pnl_main_step_0.Visible = false;
                                this.pnl_main_step_2.Visible = false;
                                this.pnl_main_step_3.Visible = false;
                                this.pnl_main_step_4.Visible = false;
                            }
                            break;
                        case EnumSteps.Steps2:
                            {
                                this.pnl_main_step_2.Visible = true;
                                this.pnl_main_step_2.BringToFront();
                                this.pnl_main_step_0.Visible = false;
                                this.pnl_main_step_1.Visible = false;
                                this.pnl_main_step_3.Visible = false;
                                this.pnl_main_step_4.Visible = false;
                            }
                            break;
                        case EnumSteps.Steps3:
                            {
                                this.pnl_main_step_3.Visible = true;
                                this.pnl_main_step_3.BringToFront();
                                this.pnl_main_step_0.Visible = false;
                                this.pnl_main_step_1.Visible = false;
                                this.pnl_main_step_2.Visible = false;
                                this.pnl_main_step_4.Visible = false;
                            }
                            break;
                        case EnumSteps.Steps4:
                            {
                                this.pnl_main_step_4.Visible = true;
                                this.pnl_main_step_4.BringToFront();
                                this.pnl_main_step_0.Visible = false;
                                this.pnl_main_step_1.Visible = false;
                                this.pnl_main_step_2.Visible = false;
                                this.pnl_main_step_3.Visible = false;
                            }
                            break;
                    }
                    // Repaints the package-list content panel even when another step is shown.
                    // This is harmless, because that panel is then hidden.
                    this.pnl_content.Refresh();
                };
                // Invoke runs the body on the UI thread and blocks until it finishes. When already
                // on the UI thread it runs inline, so ShowPanl works from both worker tasks and
                // event handlers.
                this.Invoke(method);
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.lG0Yqd8H + ex.ToString());
            }
        }
        /// <summary>
        /// 查询充值列表
        /// </summary>
        private void BindData()
        {
            // The web request runs on a pool thread. Controls are touched only inside the
            // marshalled delegate.
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate ()
            {
                try
                {
                    // A blocking web call. It runs here on the pool thread so the UI keeps
                    // painting the loading panel.
                    JObject job = WebApi.GetCallList();
                    // Starts empty, so a failed response still reaches ShowPanl with no items
                    // added.
                    List<PhoneContentModel> list = new List<PhoneContentModel>();
                    // The form may have been closed while the request was in flight. Without this
                    // check, Invoke on a destroyed handle would throw.
                    if (!this.IsHandleCreated)
                    {
                        return;
                    }
                    MethodInvoker method = delegate ()
                    {
                        // Items are added only when the success flag is true and the data array is
                        // non-empty. Otherwise the list stays empty, but the dialog still moves to
                        // Steps1.
                        if (job[Lang.kLzDCeEf] != null && job[Lang.kLzDCeEf].Value<bool>() && job[Lang.TA6MC] != null && job[Lang.TA6MC].Count() > 0)
                        {
                            // Deserializes the data array into package models. A null result is
                            // caught by the check that follows.
                            list = Config.JSONStringToList<PhoneContentModel>(job[Lang.TA6MC].ToString());
                            if (list != null && list.Count > 0)
                            {
                                // The counter marks only the first item for default selection;
                                // later items keep whatever isCheck the server sent.
                                int i = 0;
                                foreach (var item in list)
                                {
                                    // The first package is checked by default, so the confirm
                                    // button has a selection even if the user never clicks. The
                                    // field is assigned directly, bypassing the SelectModel
                                    // setter; CreateItem sets num itself.
                                    if (i == 0)
                                    {
                                        item.isCheck = true;
                                        this.selectModel = item;
                                    }

                                    ucPhone uc = CreateItem(item);

                                    // The flow layout panel places each item after the previous
                                    // one, wrapping rows within its 516px width.
                                    this.pnl_rechargeList.Controls.Add(uc);
                                    i++;
                                }
                                // SetPnl measures from the last added control, so it must run
                                // after every item is in the panel.
                                SetPnl();
                            }
                        }
                        // Runs inside the Invoke delegate, already on the UI thread, so ShowPanl's
                        // own Invoke executes inline.
                        ShowPanl(EnumSteps.Steps1);
                    };
                    // Blocks the pool thread until the UI delegate finishes. The task therefore
                    // ends only after the list is built.
                    this.Invoke(method);
                }
                catch (Exception ex)
                {
                    // A failure here leaves the dialog on the loading panel, because the move to
                    // Steps1 is inside the delegate that never ran.
                    ShowError(Lang.pw4s7Wq, false);
                    // The error dialog is shown before logging, so the user sees the failure even
                    // if logging is slow.
                    WebApi.Log(Lang.RMfSssmwqkk6Q + ex.ToString());
                }
            });
            // The task runs on the default scheduler, which uses a thread-pool thread.
            task.Start();
        }
        /// <summary>
        /// 创建item
        /// </summary>
        /// <returns></returns>
        private ucPhone CreateItem(PhoneContentModel item)
        {
            // Unlike the SelectModel setter, this always overwrites num, even when the server sent
            // a non-zero count.
            int num = Config.GetStringToNum(item.son_name);
            item.num = num;
            ucPhone uc = new ucPhone();
            // The control keeps a reference to the same model object. Changes the control makes to
            // isCheck are therefore seen by GetSelectySms.
            uc.PhoneContentModel = item;
            // The 20px right and bottom margins set the gap between cards. They are included in
            // the last card's bottom used by SetPnl.
            uc.Margin = new Padding(0, 0, 20, 20);
            // Every card gets the same Name, which is how uc_SelectChange and GetSelectySms find
            // them all with one Find call.
            uc.Name = Lang.kgbOBx;
            // Clicking a card raises SelectChange with that card's model, routing the choice back
            // into this form.
            uc.SelectChange += new ucPhone.SelectChangeEventHandler(this.uc_SelectChange);
            return uc;
        }
        /// <summary>
        /// 选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="sm"></param>
        private void uc_SelectChange(object sender, PhoneContentModel sm)
        {
            // The field is written directly, so the setter's num fill is skipped. CreateItem has
            // already set num for list models.
            this.selectModel = sm;
            // Every package control shares the same Name, so Find returns all of them. Each one
            // whose id differs from the clicked model is unchecked, giving single selection.
            Control[] arr = this.pnl_rechargeList.Controls.Find(Lang.kgbOBx, false);
            for (int i = 0; i < arr.Length; i++)
            {
                var ctl = arr[i];
                // An exact type test, so controls of a subclass of ucPhone are ignored.
                if (ctl.GetType() == typeof(ucPhone))
                {
                    ucPhone uc = (ucPhone)ctl;
                    if (uc != null)
                    {
                        if (uc.PhoneContentModel != null && uc.PhoneContentModel.id != sm.id)
                        {
                            // Only the other cards are unchecked. The clicked card keeps whatever
                            // state its own control gave it.
                            uc.SetCheck(false);
                        }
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
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowQrCode does nothing while IsLoadedImage is true. Clearing it lets the QR
                // code of the new order load.
                this.pic_qrCode.IsLoadedImage = false;
                // Clearing the image removes the previous order's QR code before the new one
                // arrives.
                this.pic_qrCode.Image = null;
                PaySms(EnumOrderForm.SmsBuy);
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.FvaadbsrM + ex.ToString());
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="orderForm"></param>
        private void PaySms(EnumOrderForm orderForm)
        {
            try
            {
                // The payment-method panel is shown and its labels filled before the order request
                // returns. The QR code or Alipay page is attached later, when the response
                // arrives.
                ShowPanl(EnumSteps.Steps2);
                var model = this.selectModel;
                if (model != null)
                {
                    // The discounted price is shown. The same favprice is read again in SmsBuy and
                    // ShowPayType.
                    double fprice = model.favprice;
                    this.lb_step2_price.Text = string.Format(Lang._g1EzR, fprice);
                    // Places the unit label right after the price label's current width. This must
                    // run after the price text is set.
                    this.lb_step2_price_unit.Location = new Point(this.lb_step2_price.Location.X + this.lb_step2_price.Width, this.lb_step2_price_unit.Location.Y);

                    this.lb_step2_rechargeName.Text = string.Format(Lang.ShFursdspa, model.name);
                }
                // Only SmsBuy and OrderBuy start a request. Any other value leaves the method
                // panel showing with no order.
                switch (orderForm)
                {
                    case EnumOrderForm.SmsBuy:
                        SmsBuy();
                        break;
                    case EnumOrderForm.OrderBuy:
                        OrderBuy();
                        break;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.WsWiFjgb + ex.ToString());
            }
        }

        /// <summary>
        /// 短信直拨充值
        /// </summary>
        private void SmsBuy()
        {
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate ()
            {
                // The selection is read when the task runs, not when the button was pressed. A
                // click in between changes which package is ordered.
                var model = this.selectModel;
                // The category is fixed at 1 and one unit of the chosen package is ordered. The
                // package's own cate is passed separately.
                int cate = 1;
                double favprice = model.favprice;
                int phonecate = model.cate;
                // The product id, merchant id and type are copied from the package model. number
                // is always 1.
                Product product = new Product()
                {
                    product_id = model.id,
                    merchantid = model.merchantid,
                    type = model.type,
                    number = 1
                };
                // A blocking order request. Its reply carries the two payment codes and the trade
                // number that the timer poll later uses.
                var job = WebApi.Buy(cate, product, phonecate);
                if (!this.IsHandleCreated)
                {
                    return;
                }
                MethodInvoker method = delegate ()
                {
                    // All of null reply, missing or false success flag, and empty data leave the
                    // three order fields unchanged. No error is shown.
                    if (job != null && job[Lang.kLzDCeEf] != null && job[Lang.kLzDCeEf].Value<bool>() && job[Lang.TA6MC] != null && job[Lang.TA6MC].Count() > 0)
                    {
                        // These assignments happen on the UI thread, so the payment buttons never
                        // see a half-written set of fields.
                        this.wx_native = job[Lang.TA6MC][Lang.J24r].ToString();
                        this.alipay_native = job[Lang.TA6MC][Lang.re6lD].ToString();
                        this.WIDout_trade_no = job[Lang.TA6MC][Lang.CU6NLw].ToString();

                        // The user usually picks a method after this response, and ShowPayType
                        // then reads wx_native or alipay_native. This switch covers a method
                        // chosen before the response came back. UnKnow only stores the codes.
                        switch (this.payType)
                        {
                            // No method has been chosen yet. The stored codes are used once a
                            // payment button is clicked.
                            case EnumPayType.UnKnow:
                                break;
                            case EnumPayType.Wechat:
                                // Goes through ShowQrCode, which keeps an image already loaded for
                                // this order.
                                ShowQrCode(this.wx_native);
                                break;
                            case EnumPayType.Alipay:
                                // Setting GotoUrl loads the Alipay page in the embedded control.
                                this.ucHtmlAlipay_my.GotoUrl = this.alipay_native;
                                break;
                        }
                    }
                };
                this.Invoke(method);
            });
            task.Start();
        }
        /// <summary>
        /// 订单直拨充值
        /// </summary>
        private void OrderBuy()
        {
            // Without a known trade number there is no order to resume. The dialog stays on Steps2
            // with no QR code or Alipay page.
            if (this.selectModel == null || string.IsNullOrEmpty(this.selectModel.WIDout_trade_no))
            {
                // Nothing is logged here. The method panel shown by PaySms simply stays.
                return;
            }
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate ()
            {
                // Read again inside the task, so the trade number sent is the one current when the
                // task runs.
                var model = this.selectModel;
                // Reuses the existing order's trade number. The three fields below are then
                // refreshed from the server's reply, as in SmsBuy.
                JObject job = WebApi.OrderBuy(model.WIDout_trade_no);
                if (!this.IsHandleCreated)
                {
                    return;
                }
                MethodInvoker method = delegate ()
                {
                    if (job != null && job[Lang.kLzDCeEf] != null && job[Lang.kLzDCeEf].Value<bool>() && job[Lang.TA6MC] != null && job[Lang.TA6MC].Count() > 0)
                    {
                        this.wx_native = job[Lang.TA6MC][Lang.J24r].ToString();
                        this.alipay_native = job[Lang.TA6MC][Lang.re6lD].ToString();
                        this.WIDout_trade_no = job[Lang.TA6MC][Lang.CU6NLw].ToString();
                        // Applies the new codes to whichever method is already chosen, the same
                        // way SmsBuy does.
                        switch (this.payType)
                        {
                            case EnumPayType.UnKnow:
                                break;
                            case EnumPayType.Wechat:
                                ShowQrCode(this.wx_native);
                                break;
                            case EnumPayType.Alipay:
                                this.ucHtmlAlipay_my.GotoUrl = this.alipay_native;
                                break;
                        }
                    }
                };
                this.Invoke(method);
            });
            // Each call starts a new task. Calling this twice sends two requests, and the later
            // reply overwrites the fields.
            task.Start();
        }
        /// <summary>
        /// 获取选中的充值产品
        /// </summary>
        /// <returns></returns>
        private PhoneContentModel GetSelectySms()
        {
            // Null is the result when nothing matches.
            PhoneContentModel model = null;
            // Returns the first package control whose model is checked, or null when none is
            // checked or the list is empty.
            Control[] arr = this.pnl_rechargeList.Controls.Find(Lang.kgbOBx, false);
            for (int i = 0; i < arr.Length; i++)
            {
                var ctl = arr[i];
                if (ctl.GetType() == typeof(ucPhone))
                {
                    // The exact type test above means this as-cast never yields null.
                    ucPhone uc = ctl as ucPhone;
                    if (uc.PhoneContentModel != null && uc.PhoneContentModel.isCheck)
                    {
                        model = uc.PhoneContentModel;
                        break;
                    }
                }
            }
            return model;
        }
        /// <summary>
        /// 鼠标滚轮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_MouseWheel(object sender, MouseEventArgs e)
        {
            // Exceptions from setting Value, for example a value outside the bar's range, are
            // logged.
            try
            {
                // Scrolling applies only when the list is taller than its viewport. Delta is
                // negated, so a wheel step toward the user (Delta -120) raises Value by 120 and
                // moves the list up.
                if (this.pnl_rechargeList.Height > this.pnl_smsList_main.Height)
                {
                    // Changing Value raises ValueChanged, which moves the list. The list's
                    // position follows from this one assignment.
                    this.ScrollBar_variable.Value += e.Delta * -1;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.jru3BdrxwFs + ex.ToString());
            }

        }
        /// <summary>
        /// 设置panl
        /// </summary>
        private void SetPnl()
        {
            // With no cards, nothing changes, and the scrollbar keeps its designer state, which is
            // hidden.
            if (this.pnl_rechargeList.Controls.Count > 0)
            {
                // In a flow layout the last added control is the lowest. Its bottom edge gives the
                // height the list needs.
                var lastCons = this.pnl_rechargeList.Controls[this.pnl_rechargeList.Controls.Count - 1];
                // The list is resized to fit all cards, so it can be taller than its 235px
                // viewport and be clipped by it.
                this.pnl_rechargeList.Height = lastCons.Location.Y + lastCons.Height;
                if (this.pnl_rechargeList.Height > this.pnl_smsList_main.Height)
                {
                    // Shown only when the list overflows. A list that fits never has a visible
                    // bar.
                    this.ScrollBar_variable.Visible = true;
                    // Maximum is the overflow in pixels. For example, a 400px list in the 235px
                    // viewport gives Maximum 165 and a thumb of 235/400*235, truncated to 138px.
                    this.ScrollBar_variable.Maximum = this.pnl_rechargeList.Height - this.pnl_smsList_main.Height;
                    // The thumb length shrinks as the list grows: visible height divided by total
                    // height, times the bar's own height.
                    this.ScrollBar_variable.ScrollBarLenght = (int)(this.pnl_smsList_main.Height * 1.0 / this.pnl_rechargeList.Height * this.ScrollBar_variable.Height);
                }
                else
                {
                    // Hidden when everything fits, so the wheel handler's height test also blocks
                    // scrolling.
                    this.ScrollBar_variable.Visible = false;
                }
            }
        }
        /// <summary>
        /// 滚轮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrollBar_variable_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // With Maximum set to the overflow, the largest Value moves the list's bottom edge
                // exactly to the viewport's bottom.
                var value = this.ScrollBar_variable.Value;
                // Value is the number of pixels scrolled. Negating it shifts the list up inside
                // the clipping viewport.
                this.pnl_rechargeList.Location = new Point(this.pnl_rechargeList.Location.X, value * -1);
            }
            catch (Exception ex)
            {
                // Logs instead of raising, since this runs from a control event.
                WebApi.Log(Lang.HIXIbsOMf + ex.ToString());
            }
        }
        /// <summary>
        /// 展示二维码
        /// </summary>
        /// <param name="qrCode"></param>
        private void ShowQrCode(string qrCode)
        {
            // An empty code, as before the order reply arrives, does nothing. The QR area stays
            // blank until the reply calls this again.
            if (string.IsNullOrEmpty(qrCode))
            {
                return;
            }
            try
            {
                // Can be called from worker tasks. Off the UI thread it re-enters itself through
                // Invoke with the same code.
                if (this.InvokeRequired)
                {
                    // A typed delegate, so the string argument passes through Invoke unchanged.
                    DGShowQrCode ds = new DGShowQrCode(ShowQrCode);
                    // Blocks the calling thread until the UI thread has run the else branch.
                    this.Invoke(ds, qrCode);
                }
                else
                {
                    // Once an image has loaded, later calls keep it. btn_sure_Click clears the
                    // flag before each new order.
                    if (this.pic_qrCode.IsLoadedImage)
                    {
                        return;
                    }
                    // Setting Url hands loading over to the QR control. This form does not wait
                    // for the image.
                    this.pic_qrCode.Url = qrCode;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.ECx2Fx8U + ex.ToString());
            }
        }

        /// <summary>
        /// 扫码结果事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            // Parsing runs on a pool thread rather than on the thread that raised the socket
            // event.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // Text that is not JSON throws here and ends in the catch, which only logs.
                    JObject job = JObject.Parse(e.Data);
                    // Only pushed messages of the two listed types are treated as payment results;
                    // all others are ignored. A message without the success flag throws and is
                    // only logged.
                    if (job[Lang.kLzDCeEf].Value<bool>() && job[Lang.TA6MC] != null && (job[Lang.TA6MC][Lang.L4HRL].Value<string>() == Lang.J2VOwfryh + Lang.FPtmoQhk || job[Lang.TA6MC][Lang.L4HRL].Value<string>() == Lang.J2VOwfryh + Lang.m49GsCctm2uoz))
                    {
                        // The form may be closed while a push is handled. The check avoids
                        // invoking on a missing handle.
                        if (this.IsHandleCreated)
                        {
                            // Invoke blocks this pool task until the panel change has run on the
                            // UI thread.
                            this.Invoke((Action)(() =>
                            {
                                // Status 1 means paid. Any other value shows the failure panel at
                                // once, unlike the poll, which keeps waiting.
                                if (job[Lang.TA6MC][Lang.ririm].Value<int>() == 1)
                                {
                                    // Same success display as the timer poll, so either source
                                    // leaves the form in the same state.
                                    this.ShowPanl(EnumSteps.Steps4);
                                    this.pic_step4.Image = Properties.Resources.pic_success_big;
                                    this.lb_pay_record.Visible = true;
                                    // This status text is also the designer default of the result
                                    // label.
                                    this.lb_step4_status.Text = Lang.WsWiFjgbsAQo;
                                    // Recorded so FormClosed can report success to the caller.
                                    this.isPaySuccess = true;
                                }
                                else
                                {
                                    this.ShowPanl(EnumSteps.Steps4);
                                    this.pic_step4.Image = Properties.Resources.pic_failure_big;
                                    // The trading-record link is hidden on failure, so it is
                                    // reachable only after payment succeeded.
                                    this.lb_pay_record.Visible = false;
                                    this.lb_step4_status.Text = Lang.kzteufJx;
                                    this.isPaySuccess = false;
                                }
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    WebApi.Log(Lang.hI3SOI7 + ex.ToString());
                }
            });
        }
        /// <summary>
        /// 选择支付方式
        /// </summary>
        /// <param name="payType"></param>
        private void ShowPayType(EnumPayType payType)
        {
            try
            {
                // Without a selected package the labels are left as they were. The method-specific
                // area below is not updated either.
                var model = this.selectModel;
                if (model == null)
                {
                    return;
                }
                double fprice = model.favprice;
                // The name and price are set before measuring, because the placement below uses
                // the labels' widths.
                this.lb_step3_rechargeName.Text = string.Format(Lang.kheCpI, model.name);
                this.lb_step3_price.Text = string.Format(Lang._g1EzR, fprice);
                // The price is right-aligned against the unit label. The package name is then
                // placed to its left, overlapping it by 5px, so the row grows leftwards as the
                // text grows.
                this.lb_step3_price.Location = new Point(this.lb_step3_price_unit.Location.X - this.lb_step3_price.Width, this.lb_step3_price.Location.Y);
                this.lb_step3_rechargeName.Location = new Point(this.lb_step3_price.Location.X - this.lb_step3_rechargeName.Width + 5, this.lb_step3_price_unit.Location.Y);

                // UnKnow, and any other value, matches no case. The panel keeps its previous
                // method's content.
                switch (payType)
                {
                    case EnumPayType.Wechat:
                        this.lb_pay_type.Text = Lang.V5GzhM3;
                        this.lb_pay_type_desc.Text = string.Format(Lang.nw3UnNFxNAJqUMS, Lang.Bhgpk615Ho0ZcsAWO46);
                        // The picture on the right shows the method's instructions. It is swapped
                        // together with the labels.
                        this.pic_qrCode_type.BackgroundImage = Properties.Resources.pic_wechat_type;
                        // Only one of the WeChat QR image and the Alipay page is visible at a
                        // time, both sharing the left area of the panel.
                        this.pic_qrCode.Visible = true;
                        this.ucHtmlAlipay_my.Visible = false;
                        // Before the order reply, wx_native is empty and ShowQrCode returns. The
                        // reply then calls it again.
                        ShowQrCode(this.wx_native);
                        break;
                    case EnumPayType.Alipay:
                        this.lb_pay_type.Text = Lang.grIlaFP6;
                        this.lb_pay_type_desc.Text = string.Format(Lang.nw3UnNFxNAJqUMS, Lang.Y2mS4Hl5TxBul);
                        this.pic_qrCode_type.BackgroundImage = Properties.Resources.pic_alipay_type;
                        this.pic_qrCode.Visible = false;
                        this.ucHtmlAlipay_my.Visible = true;
                        // Set even when alipay_native is still empty. The order reply assigns it
                        // again when it arrives.
                        this.ucHtmlAlipay_my.GotoUrl = this.alipay_native;
                        break;
                }
                // Keeps the description directly after the method label, whose width changes with
                // its text.
                this.lb_pay_type_desc.Location = new Point(this.lb_pay_type.Location.X + this.lb_pay_type.Width, this.lb_pay_type_desc.Location.Y);
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.ocSqAEWNP + ex.ToString());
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
                // payType is set before the panels change, so a late order response in SmsBuy or
                // OrderBuy targets this method.
                this.payType = EnumPayType.Wechat;
                ShowPanl(EnumSteps.Steps3);
                ShowPayType(EnumPayType.Wechat);
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.wPwiQlo3 + ex.ToString());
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
                // Same order as the WeChat button: method first, then panel, then content.
                this.payType = EnumPayType.Alipay;
                ShowPanl(EnumSteps.Steps3);
                ShowPayType(EnumPayType.Alipay);
            }
            catch (Exception ex)
            {
                WebApi.Log(Lang.jG0qjHX + ex.ToString());
            }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_SelectType_Click(object sender, EventArgs e)
        {
            // Going back resets the method so a late order response does not push a QR code or
            // page into the hidden panel.
            this.payType = EnumPayType.UnKnow;
            // Returns to the method panel without clearing the stored codes. Picking a method
            // again reuses them.
            ShowPanl(EnumSteps.Steps2);
        }
        /// <summary>
        /// 交易记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_pay_record_Click(object sender, EventArgs e)
        {
            // Close runs FormClosed first. With a confirmed payment, the dialog's result is OK
            // before the owner is touched.
            this.Close();
            // Closes the owner too, unless it is FrmPhoneCenter, before switching to the
            // trading-record page.
            if (this.Owner != null && this.Owner.Name != "FrmPhoneCenter")
            {
                this.Owner.Close();
            }
            // Navigation happens after both forms have closed.
            MenuManage.GetInstance().GotoPersonalCenterTradingRecord();
        }
        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_SelectType_MouseEnter(object sender, EventArgs e)
        {
            // The direct cast assumes this handler is attached only to DSkinLabel controls. The
            // designer attaches it to lb_SelectType and lb_pay_record.
            DSkin.Controls.DSkinLabel lb = (DSkin.Controls.DSkinLabel)sender;
            if (lb != null)
            {
                // Hover colour shared by lb_SelectType and lb_pay_record. MouseLeave restores the
                // designer grey, 153,153,153.
                lb.ForeColor = ColorTranslator.FromHtml(Lang.cDk9ifP);
            }
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_SelectType_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = (DSkin.Controls.DSkinLabel)sender;
            if (lb != null)
            {
                // Restores the grey the designer gives both labels, so entering and leaving swap
                // between exactly two colours.
                lb.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }
        /// <summary>
        /// Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick starts its own task, so a slow request can still be running when the next
            // tick starts another.
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate ()
            {
                // Polls the payment state of the current trade number, off the UI thread.
                JObject job = WebApi.CheckOrderPay(this.WIDout_trade_no);
                if (!this.IsHandleCreated)
                {
                    return;
                }
                MethodInvoker method = delegate ()
                {
                    if (job != null && job[Lang.kLzDCeEf] != null && job[Lang.kLzDCeEf].Value<bool>() && job[Lang.TA6MC] != null && job[Lang.TA6MC].Count() > 0)
                    {
                        // Starts at 0 so that a failed TryParse leaves a value that is not 1.
                        int status = 0;
                        // An unparsable status stays 0 and is treated as still unpaid, so polling
                        // continues.
                        int.TryParse(job[Lang.TA6MC][Lang.swt3Y].ToString(), out status);
                        // Only status 1 ends the wait. Any other status with a successful response
                        // changes nothing.
                        if (status == 1)
                        {
                            // Matches the socket handler's success display and sets the same flag.
                            this.ShowPanl(EnumSteps.Steps4);
                            this.pic_step4.Image = Properties.Resources.pic_success_big;
                            this.lb_pay_record.Visible = true;
                            this.lb_step4_status.Text = Lang.WsWiFjgbsAQo;
                            this.isPaySuccess = true;
                        }
                    }
                    else
                    {
                        // A null response, a false success flag or empty data shows failure,
                        // unlike an unpaid status.
                        this.ShowPanl(EnumSteps.Steps4);
                        this.pic_step4.Image = Properties.Resources.pic_failure_big;
                        this.lb_pay_record.Visible = false;
                        this.lb_step4_status.Text = Lang.kzteufJx;
                        this.isPaySuccess = false;
                    }
                };
                this.Invoke(method);
            });
            task.Start();
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPhoneRecharge_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing from the singleton stops later pushes from reaching a closed form.
            SocketManage.GetInstance().ClearWait -= new EventHandler<SocketMessageEventArgs>(ucWxQRCode1_QRCodeCallbacks);
            // ShowDialog then returns OK only after a confirmed payment. Any other close keeps the
            // result set elsewhere.
            if (this.isPaySuccess)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds non-control components created by the designer container. The
            // controls themselves are released by base.Dispose.
            if (disposing && (components != null))
            {
                // Releases the container's components only when disposing is true, that is, when
                // called from Dispose rather than from a finalizer.
                components.Dispose();
            }
            // Disposes the form's child controls, including every step panel and card.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPhoneRecharge));
            this.pnl_main_step_1 = new DSkin.Controls.DSkinPanel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_smsList_main = new DSkin.Controls.DSkinPanel();
            this.ScrollBar_variable = new DSkin.Controls.DSkinScrollBar();
            this.pnl_rechargeList = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.lb_shengyu = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.btn_alipay_pay = new DSkin.Controls.DSkinButton();
            this.btn_wechat_pay = new DSkin.Controls.DSkinButton();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.lb_step2_price_unit = new DSkin.Controls.DSkinLabel();
            this.lb_step2_price = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lb_step2_rechargeName = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.ucHtmlAlipay_my = new EVLAVAN.HR.Main.WebUI.App.ucHtmlAlipay();
            this.pic_qrCode = new EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode();
            this.pic_qrCode_type = new DSkin.Controls.DSkinPictureBox();
            this.lb_pay_type_desc = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.lb_pay_type = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.lb_step3_price_unit = new DSkin.Controls.DSkinLabel();
            this.lb_step3_price = new DSkin.Controls.DSkinLabel();
            this.lb_step3_rechargeName = new DSkin.Controls.DSkinLabel();
            this.lb_SelectType = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_4 = new DSkin.Controls.DSkinPanel();
            this.lb_pay_record = new DSkin.Controls.DSkinLabel();
            this.lb_step4_status = new DSkin.Controls.DSkinLabel();
            this.pic_step4 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main_step_0 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main_step_1.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_smsList_main.SuspendLayout();
            this.pnl_main_step_2.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_main_step_3.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.pnl_main_step_4.SuspendLayout();
            this.pnl_main_step_0.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main_step_1
            // 
            this.pnl_main_step_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_1.Controls.Add(this.pnl_bottom);
            this.pnl_main_step_1.Controls.Add(this.pnl_content);
            this.pnl_main_step_1.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_1.Name = "pnl_main_step_1";
            this.pnl_main_step_1.RightBottom = null;
            this.pnl_main_step_1.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_1.TabIndex = 0;
            this.pnl_main_step_1.Text = "dSkinPanel1";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_cancle);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 290);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = null;
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 94;
            this.pnl_bottom.Text = "pnl_bottom";
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BackColor = System.Drawing.Color.White;
            this.btn_cancle.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancle.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancle.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderPenHov = null;
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.DisIcon = null;
            this.btn_cancle.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancle.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.HoverColor = System.Drawing.Color.White;
            this.btn_cancle.HoverIcon = null;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.HoverIsShowButtonBorder = true;
            this.btn_cancle.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancle.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancle.Icon = null;
            this.btn_cancle.IconLocationType = 1;
            this.btn_cancle.IconPadding = 0;
            this.btn_cancle.IconTopPadding = 0;
            this.btn_cancle.IconToTextPadding = 0;
            this.btn_cancle.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancle.IsDrawText = false;
            this.btn_cancle.IsIconLeftToRight = true;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.IsShowText = true;
            this.btn_cancle.Location = new System.Drawing.Point(187, 19);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.White;
            this.btn_cancle.PressedIcon = null;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancle.Radius = 32;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(80, 32);
            this.btn_cancle.TabIndex = 153;
            this.btn_cancle.Text = "";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 34;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 8;
            this.btn_sure.Text = "";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_smsList_main);
            this.pnl_content.Controls.Add(this.lb_shengyu);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = null;
            this.pnl_content.Size = new System.Drawing.Size(560, 289);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_smsList_main
            // 
            this.pnl_smsList_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_smsList_main.Controls.Add(this.ScrollBar_variable);
            this.pnl_smsList_main.Controls.Add(this.pnl_rechargeList);
            this.pnl_smsList_main.Location = new System.Drawing.Point(36, 54);
            this.pnl_smsList_main.Name = "pnl_smsList_main";
            this.pnl_smsList_main.RightBottom = null;
            this.pnl_smsList_main.Size = new System.Drawing.Size(524, 235);
            this.pnl_smsList_main.TabIndex = 2;
            this.pnl_smsList_main.Text = "dSkinPanel1";
            // 
            // ScrollBar_variable
            // 
            this.ScrollBar_variable.ArrowHeight = 0;
            this.ScrollBar_variable.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.ScrollBar_variable.ArrowNormalColor = System.Drawing.Color.Gray;
            this.ScrollBar_variable.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ScrollBar_variable.ArrowScrollBarGap = 0;
            this.ScrollBar_variable.BackColor = System.Drawing.Color.FromArgb(70, 211, 215, 221);
            this.ScrollBar_variable.Dock = System.Windows.Forms.DockStyle.Right;
            this.ScrollBar_variable.Fillet = true;
            this.ScrollBar_variable.LargeChange = 10;
            this.ScrollBar_variable.Location = new System.Drawing.Point(516, 0);
            this.ScrollBar_variable.Maximum = 100;
            this.ScrollBar_variable.Minimum = 0;
            this.ScrollBar_variable.Name = "ScrollBar_variable";
            this.ScrollBar_variable.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ScrollBar_variable.ScrollBarHoverColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarHoverImage = null;
            this.ScrollBar_variable.ScrollBarLenght = 23;
            this.ScrollBar_variable.ScrollBarNormalColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarNormalImage = null;
            this.ScrollBar_variable.ScrollBarPadding = 0;
            this.ScrollBar_variable.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.ScrollBar_variable.ScrollBarPressColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarPressImage = null;
            this.ScrollBar_variable.ShowArrow = false;
            this.ScrollBar_variable.Size = new System.Drawing.Size(8, 235);
            this.ScrollBar_variable.SmallChange = 1;
            this.ScrollBar_variable.TabIndex = 154;
            this.ScrollBar_variable.Text = "";
            this.ScrollBar_variable.Value = 0;
            this.ScrollBar_variable.Visible = false;
            this.ScrollBar_variable.ValueChanged += new System.EventHandler(this.ScrollBar_variable_ValueChanged);
            // 
            // pnl_rechargeList
            // 
            this.pnl_rechargeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_rechargeList.BackColor = System.Drawing.Color.Transparent;
            this.pnl_rechargeList.BitmapCache = false;
            this.pnl_rechargeList.Location = new System.Drawing.Point(0, 0);
            this.pnl_rechargeList.Name = "pnl_rechargeList";
            this.pnl_rechargeList.RightBottom = null;
            this.pnl_rechargeList.Size = new System.Drawing.Size(516, 235);
            this.pnl_rechargeList.TabIndex = 1;
            // 
            // lb_shengyu
            // 
            this.lb_shengyu.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_shengyu.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_shengyu.Location = new System.Drawing.Point(33, 27);
            this.lb_shengyu.Name = "lb_shengyu";
            this.lb_shengyu.Size = new System.Drawing.Size(176, 18);
            this.lb_shengyu.TabIndex = 0;
            this.lb_shengyu.Text = "";
            // 
            // pnl_main_step_2
            // 
            this.pnl_main_step_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_2.Controls.Add(this.dSkinPanel2);
            this.pnl_main_step_2.Controls.Add(this.dSkinPanel1);
            this.pnl_main_step_2.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_2.Name = "pnl_main_step_2";
            this.pnl_main_step_2.RightBottom = null;
            this.pnl_main_step_2.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_2.TabIndex = 3;
            this.pnl_main_step_2.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox5);
            this.dSkinPanel2.Controls.Add(this.btn_alipay_pay);
            this.dSkinPanel2.Controls.Add(this.btn_wechat_pay);
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox2);
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 73);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = null;
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 284);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = Properties.Resources.pic_dash;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] { Properties.Resources.pic_dash };
            this.dSkinPictureBox5.Location = new System.Drawing.Point(279, 84);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(1, 110);
            this.dSkinPictureBox5.TabIndex = 204;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // btn_alipay_pay
            // 
            this.btn_alipay_pay.AdaptImage = true;
            this.btn_alipay_pay.BaseColor = System.Drawing.Color.FromArgb(0, 162, 243);
            this.btn_alipay_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_alipay_pay.ButtonBorderWidth = 0;
            this.btn_alipay_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_alipay_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_alipay_pay.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_alipay_pay.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_alipay_pay.HoverColor = System.Drawing.Color.FromArgb(19, 149, 214);
            this.btn_alipay_pay.HoverImage = null;
            this.btn_alipay_pay.Image = Properties.Resources.pic_alipay_logo;
            this.btn_alipay_pay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_alipay_pay.ImageOffset = new System.Drawing.Point(23, 0);
            this.btn_alipay_pay.IsPureColor = true;
            this.btn_alipay_pay.Location = new System.Drawing.Point(316, 158);
            this.btn_alipay_pay.Name = "btn_alipay_pay";
            this.btn_alipay_pay.NormalImage = null;
            this.btn_alipay_pay.PressColor = System.Drawing.Color.FromArgb(19, 149, 214);
            this.btn_alipay_pay.PressedImage = null;
            this.btn_alipay_pay.Radius = 3;
            this.btn_alipay_pay.ShowButtonBorder = true;
            this.btn_alipay_pay.Size = new System.Drawing.Size(150, 32);
            this.btn_alipay_pay.TabIndex = 203;
            this.btn_alipay_pay.Text = "";
            this.btn_alipay_pay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_alipay_pay.TextInnerPadding = new System.Windows.Forms.Padding(25, 0, 0, 2);
            this.btn_alipay_pay.TextPadding = 0;
            this.btn_alipay_pay.Click += new System.EventHandler(this.btn_alipay_pay_Click);
            // 
            // btn_wechat_pay
            // 
            this.btn_wechat_pay.AdaptImage = true;
            this.btn_wechat_pay.BaseColor = System.Drawing.Color.FromArgb(9, 187, 7);
            this.btn_wechat_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_wechat_pay.ButtonBorderWidth = 0;
            this.btn_wechat_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wechat_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_wechat_pay.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_wechat_pay.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_wechat_pay.HoverColor = System.Drawing.Color.FromArgb(22, 163, 20);
            this.btn_wechat_pay.HoverImage = null;
            this.btn_wechat_pay.Image = Properties.Resources.pic_wechat_logo;
            this.btn_wechat_pay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_wechat_pay.ImageOffset = new System.Drawing.Point(27, 0);
            this.btn_wechat_pay.IsPureColor = true;
            this.btn_wechat_pay.Location = new System.Drawing.Point(93, 158);
            this.btn_wechat_pay.Name = "btn_wechat_pay";
            this.btn_wechat_pay.NormalImage = null;
            this.btn_wechat_pay.PressColor = System.Drawing.Color.FromArgb(22, 163, 20);
            this.btn_wechat_pay.PressedImage = null;
            this.btn_wechat_pay.Radius = 3;
            this.btn_wechat_pay.ShowButtonBorder = true;
            this.btn_wechat_pay.Size = new System.Drawing.Size(150, 32);
            this.btn_wechat_pay.TabIndex = 202;
            this.btn_wechat_pay.Text = "";
            this.btn_wechat_pay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_wechat_pay.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 2);
            this.btn_wechat_pay.TextPadding = 0;
            this.btn_wechat_pay.Click += new System.EventHandler(this.btn_wechat_pay_Click);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = Properties.Resources.pic_alipay_pay;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] { Properties.Resources.pic_alipay_pay };
            this.dSkinPictureBox2.Location = new System.Drawing.Point(316, 82);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(146, 42);
            this.dSkinPictureBox2.TabIndex = 5;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = Properties.Resources.pic_wechat_pay;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] { Properties.Resources.pic_wechat_pay };
            this.dSkinPictureBox1.Location = new System.Drawing.Point(93, 82);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(146, 42);
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel3.Location = new System.Drawing.Point(27, 14);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(129, 22);
            this.dSkinLabel3.TabIndex = 1;
            this.dSkinLabel3.Text = "";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Controls.Add(this.lb_step2_price_unit);
            this.dSkinPanel1.Controls.Add(this.lb_step2_price);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.lb_step2_rechargeName);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 73);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(30, 69);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(500, 1);
            this.dSkinBaseControl1.TabIndex = 4;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // lb_step2_price_unit
            // 
            this.lb_step2_price_unit.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step2_price_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step2_price_unit.Location = new System.Drawing.Point(516, 27);
            this.lb_step2_price_unit.Name = "lb_step2_price_unit";
            this.lb_step2_price_unit.Size = new System.Drawing.Size(20, 21);
            this.lb_step2_price_unit.TabIndex = 3;
            this.lb_step2_price_unit.Text = "";
            // 
            // lb_step2_price
            // 
            this.lb_step2_price.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step2_price.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_step2_price.Location = new System.Drawing.Point(448, 25);
            this.lb_step2_price.Name = "lb_step2_price";
            this.lb_step2_price.Size = new System.Drawing.Size(69, 29);
            this.lb_step2_price.TabIndex = 2;
            this.lb_step2_price.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new System.Drawing.Point(379, 27);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "";
            // 
            // lb_step2_rechargeName
            // 
            this.lb_step2_rechargeName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lb_step2_rechargeName.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step2_rechargeName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step2_rechargeName.Location = new System.Drawing.Point(27, 27);
            this.lb_step2_rechargeName.Name = "lb_step2_rechargeName";
            this.lb_step2_rechargeName.Size = new System.Drawing.Size(210, 21);
            this.lb_step2_rechargeName.TabIndex = 0;
            this.lb_step2_rechargeName.Text = "";
            // 
            // pnl_main_step_3
            // 
            this.pnl_main_step_3.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_3.Controls.Add(this.dSkinPanel3);
            this.pnl_main_step_3.Controls.Add(this.dSkinPanel4);
            this.pnl_main_step_3.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_3.Name = "pnl_main_step_3";
            this.pnl_main_step_3.RightBottom = null;
            this.pnl_main_step_3.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_3.TabIndex = 5;
            this.pnl_main_step_3.Text = "dSkinPanel3";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.ucHtmlAlipay_my);
            this.dSkinPanel3.Controls.Add(this.pic_qrCode);
            this.dSkinPanel3.Controls.Add(this.pic_qrCode_type);
            this.dSkinPanel3.Controls.Add(this.lb_pay_type_desc);
            this.dSkinPanel3.Controls.Add(this.dSkinPictureBox4);
            this.dSkinPanel3.Controls.Add(this.lb_pay_type);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 73);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = null;
            this.dSkinPanel3.Size = new System.Drawing.Size(560, 284);
            this.dSkinPanel3.TabIndex = 3;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // ucHtmlAlipay_my
            // 
            this.ucHtmlAlipay_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlAlipay_my.BitmapCache = false;
            this.ucHtmlAlipay_my.GotoUrl = null;
            this.ucHtmlAlipay_my.IsLoaded = true;
            this.ucHtmlAlipay_my.Location = new System.Drawing.Point(97, 68);
            this.ucHtmlAlipay_my.Name = "ucHtmlAlipay_my";
            this.ucHtmlAlipay_my.RightBottom = null;
            this.ucHtmlAlipay_my.Size = new System.Drawing.Size(168, 168);
            this.ucHtmlAlipay_my.TabIndex = 10;
            this.ucHtmlAlipay_my.Visible = false;
            // 
            // pic_qrCode
            // 
            this.pic_qrCode.BackColor = System.Drawing.Color.White;
            this.pic_qrCode.Image = ((System.Drawing.Image)(resources.GetObject("pic_qrCode.Image")));
            this.pic_qrCode.Location = new System.Drawing.Point(90, 61);
            this.pic_qrCode.Name = "pic_qrCode";
            this.pic_qrCode.Size = new System.Drawing.Size(175, 175);
            this.pic_qrCode.TabIndex = 9;
            this.pic_qrCode.Text = "dSkinPictureBox5";
            // 
            // pic_qrCode_type
            // 
            this.pic_qrCode_type.BackgroundImage = Properties.Resources.pic_alipay_type;
            this.pic_qrCode_type.Image = null;
            this.pic_qrCode_type.Images = new System.Drawing.Image[] { null };
            this.pic_qrCode_type.Location = new System.Drawing.Point(290, 55);
            this.pic_qrCode_type.Name = "pic_qrCode_type";
            this.pic_qrCode_type.Size = new System.Drawing.Size(158, 190);
            this.pic_qrCode_type.TabIndex = 8;
            this.pic_qrCode_type.Text = "dSkinPictureBox3";
            // 
            // lb_pay_type_desc
            // 
            this.lb_pay_type_desc.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_type_desc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_pay_type_desc.Location = new System.Drawing.Point(121, 14);
            this.lb_pay_type_desc.Name = "lb_pay_type_desc";
            this.lb_pay_type_desc.Size = new System.Drawing.Size(279, 21);
            this.lb_pay_type_desc.TabIndex = 7;
            this.lb_pay_type_desc.Text = "";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackgroundImage = Properties.Resources.pic_qrcode_b;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] { null };
            this.dSkinPictureBox4.Location = new System.Drawing.Point(83, 55);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(188, 188);
            this.dSkinPictureBox4.TabIndex = 2;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // lb_pay_type
            // 
            this.lb_pay_type.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_type.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.lb_pay_type.Location = new System.Drawing.Point(27, 14);
            this.lb_pay_type.Name = "lb_pay_type";
            this.lb_pay_type.Size = new System.Drawing.Size(98, 22);
            this.lb_pay_type.TabIndex = 1;
            this.lb_pay_type.Text = Lang.grIlaFP6;
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Controls.Add(this.dSkinBaseControl4);
            this.dSkinPanel4.Controls.Add(this.lb_step3_price_unit);
            this.dSkinPanel4.Controls.Add(this.lb_step3_price);
            this.dSkinPanel4.Controls.Add(this.lb_step3_rechargeName);
            this.dSkinPanel4.Controls.Add(this.lb_SelectType);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel4.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = null;
            this.dSkinPanel4.Size = new System.Drawing.Size(560, 73);
            this.dSkinPanel4.TabIndex = 2;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(30, 69);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(500, 1);
            this.dSkinBaseControl4.TabIndex = 4;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // lb_step3_price_unit
            // 
            this.lb_step3_price_unit.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step3_price_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step3_price_unit.Location = new System.Drawing.Point(514, 27);
            this.lb_step3_price_unit.Name = "lb_step3_price_unit";
            this.lb_step3_price_unit.Size = new System.Drawing.Size(20, 21);
            this.lb_step3_price_unit.TabIndex = 3;
            this.lb_step3_price_unit.Text = "";
            // 
            // lb_step3_price
            // 
            this.lb_step3_price.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step3_price.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_step3_price.Location = new System.Drawing.Point(447, 25);
            this.lb_step3_price.Name = "lb_step3_price";
            this.lb_step3_price.Size = new System.Drawing.Size(69, 29);
            this.lb_step3_price.TabIndex = 2;
            this.lb_step3_price.Text = "";
            // 
            // lb_step3_rechargeName
            // 
            this.lb_step3_rechargeName.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step3_rechargeName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step3_rechargeName.Location = new System.Drawing.Point(337, 27);
            this.lb_step3_rechargeName.Name = "lb_step3_rechargeName";
            this.lb_step3_rechargeName.Size = new System.Drawing.Size(115, 21);
            this.lb_step3_rechargeName.TabIndex = 1;
            this.lb_step3_rechargeName.Text = "";
            // 
            // lb_SelectType
            // 
            this.lb_SelectType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_SelectType.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_SelectType.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_SelectType.Location = new System.Drawing.Point(27, 27);
            this.lb_SelectType.Name = "lb_SelectType";
            this.lb_SelectType.Size = new System.Drawing.Size(135, 21);
            this.lb_SelectType.TabIndex = 0;
            this.lb_SelectType.Text = "";
            this.lb_SelectType.Click += new System.EventHandler(this.lb_SelectType_Click);
            this.lb_SelectType.MouseEnter += new System.EventHandler(this.lb_SelectType_MouseEnter);
            this.lb_SelectType.MouseLeave += new System.EventHandler(this.lb_SelectType_MouseLeave);
            // 
            // pnl_main_step_4
            // 
            this.pnl_main_step_4.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_4.Controls.Add(this.lb_pay_record);
            this.pnl_main_step_4.Controls.Add(this.lb_step4_status);
            this.pnl_main_step_4.Controls.Add(this.pic_step4);
            this.pnl_main_step_4.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_4.Name = "pnl_main_step_4";
            this.pnl_main_step_4.RightBottom = null;
            this.pnl_main_step_4.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_4.TabIndex = 5;
            this.pnl_main_step_4.Text = "";
            // 
            // lb_pay_record
            // 
            this.lb_pay_record.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_pay_record.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_record.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_pay_record.Location = new System.Drawing.Point(232, 240);
            this.lb_pay_record.Name = "lb_pay_record";
            this.lb_pay_record.Size = new System.Drawing.Size(92, 21);
            this.lb_pay_record.TabIndex = 2;
            this.lb_pay_record.Text = "";
            this.lb_pay_record.Click += new System.EventHandler(this.lb_pay_record_Click);
            this.lb_pay_record.MouseEnter += new System.EventHandler(this.lb_SelectType_MouseEnter);
            this.lb_pay_record.MouseLeave += new System.EventHandler(this.lb_SelectType_MouseLeave);
            // 
            // lb_step4_status
            // 
            this.lb_step4_status.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step4_status.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step4_status.Location = new System.Drawing.Point(238, 196);
            this.lb_step4_status.Name = "lb_step4_status";
            this.lb_step4_status.Size = new System.Drawing.Size(81, 27);
            this.lb_step4_status.TabIndex = 1;
            this.lb_step4_status.Text = Lang.WsWiFjgbsAQo;
            // 
            // pic_step4
            // 
            this.pic_step4.Image = Properties.Resources.pic_success_big;
            this.pic_step4.Images = new System.Drawing.Image[] { Properties.Resources.pic_success_big };
            this.pic_step4.Location = new System.Drawing.Point(228, 78);
            this.pic_step4.Name = "pic_step4";
            this.pic_step4.Size = new System.Drawing.Size(110, 110);
            this.pic_step4.TabIndex = 0;
            this.pic_step4.Text = "dSkinPictureBox3";
            // 
            // pnl_main_step_0
            // 
            this.pnl_main_step_0.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_0.Controls.Add(this.dSkinLabel1);
            this.pnl_main_step_0.Controls.Add(this.dSkinPictureBox3);
            this.pnl_main_step_0.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_0.Name = "pnl_main_step_0";
            this.pnl_main_step_0.RightBottom = null;
            this.pnl_main_step_0.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_0.TabIndex = 3;
            this.pnl_main_step_0.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(256, 207);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(50, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = Properties.Resources.pic_loading;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] { Properties.Resources.pic_loading };
            this.dSkinPictureBox3.Location = new System.Drawing.Point(237, 106);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(85, 85);
            this.dSkinPictureBox3.TabIndex = 0;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // FrmPhoneRecharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main_step_2);
            this.Controls.Add(this.pnl_main_step_3);
            this.Controls.Add(this.pnl_main_step_1);
            this.Controls.Add(this.pnl_main_step_4);
            this.Controls.Add(this.pnl_main_step_0);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmPhoneRecharge";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPhoneRecharge_FormClosed);
            this.Load += new System.EventHandler(this.FrmPhoneRecharge_Load);
            this.pnl_main_step_1.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_smsList_main.ResumeLayout(false);
            this.pnl_main_step_2.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_main_step_3.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel4.PerformLayout();
            this.pnl_main_step_4.ResumeLayout(false);
            this.pnl_main_step_4.PerformLayout();
            this.pnl_main_step_0.ResumeLayout(false);
            this.pnl_main_step_0.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Step 1: the package list with the bottom cancel and confirm buttons.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_main_step_1;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_cancle;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinLabel lb_shengyu;
        /// <summary>
        /// Its Location.Y is moved by the scrollbar handler, so its top can sit above the viewport.
        /// </summary>
        private DSkin.Controls.DSkinFlowLayoutPanel pnl_rechargeList;
        /// <summary>
        /// A fixed 524x235 viewport that clips the package list as it scrolls.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_smsList_main;
        /// <summary>
        /// Docked to the right of the viewport. Its Maximum and thumb length are set by SetPnl.
        /// </summary>
        private DSkin.Controls.DSkinScrollBar ScrollBar_variable;
        /// <summary>
        /// Step 2: the order summary plus the WeChat and Alipay buttons.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_main_step_2;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel lb_step2_rechargeName;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lb_step2_price;
        private DSkin.Controls.DSkinLabel lb_step2_price_unit;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        /// <summary>
        /// Step 3: the chosen method's QR code or Alipay page, with a back link.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_main_step_3;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinLabel lb_pay_type;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinLabel lb_step3_price_unit;
        private DSkin.Controls.DSkinLabel lb_step3_price;
        private DSkin.Controls.DSkinLabel lb_step3_rechargeName;
        private DSkin.Controls.DSkinLabel lb_SelectType;
        private DSkin.Controls.DSkinLabel lb_pay_type_desc;
        private DSkin.Controls.DSkinPictureBox pic_qrCode_type;
        /// <summary>
        /// Sits in the same area as ucHtmlAlipay_my; ShowPayType keeps only one of them visible.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode pic_qrCode;
        /// <summary>
        /// Step 4: the result picture, the status text and the trading-record link.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_main_step_4;
        private DSkin.Controls.DSkinPictureBox pic_step4;
        private DSkin.Controls.DSkinLabel lb_step4_status;
        private DSkin.Controls.DSkinLabel lb_pay_record;
        /// <summary>
        /// Step 0: the loading picture shown while the list is requested.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_main_step_0;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinButton btn_wechat_pay;
        private DSkin.Controls.DSkinButton btn_alipay_pay;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        /// <summary>
        /// Hidden in the designer; shown only when Alipay is chosen.
        /// </summary>
        private EVLAVAN.HR.Main.WebUI.App.ucHtmlAlipay ucHtmlAlipay_my;
    }
}
