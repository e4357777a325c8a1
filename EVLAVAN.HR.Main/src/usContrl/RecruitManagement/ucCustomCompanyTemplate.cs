/*
 * Hosts the recruitment message editor: a company dropdown and an SMS-template dropdown feed a
 * preview browser and an SMS cost line. BindData fills both dropdowns from list_sms and
 * list_EmailCompany, picks initial selections and renders a preview. Either dropdown's
 * SelectChange then looks up the matching company, stores the chosen SMS template id on it as
 * smsId, and re-renders through SetkEditor. SetkEditor fills the template's placeholder words from
 * interviewInfoModel and the company, shows the HTML-encoded text in blink_html, and calls
 * SetSmsAmount to recompute the segment count. Preview, add-company, selection and recharge
 * actions are raised as events for the host.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using BelriRio;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucCustomCompanyTemplate : DSkinUserControl
    {   
        /// <summary>
        /// Cast to EnumZpProcessState in SetkEditor; only the interview-invitation and
        /// interview-result states produce any preview text.
        /// </summary>
        int _type;
        /// <summary>
        /// 面试动作
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }


        /// <summary>
        /// Shown as the remaining balance and compared with the computed segment count to decide
        /// whether "条(余额不足)" is shown.
        /// </summary>
        int smsTotal = 0;
        /// <summary>
        /// 短信剩余
        /// </summary>
        public int SmsTotal
        {
            get { return smsTotal; }
            set { smsTotal = value; }
        }
        /// <summary>
        /// Must be set before any rendering; SetkEditor returns without touching the preview while
        /// it is null.
        /// </summary>
        public InterviewInfoModel interviewInfoModel = null;
        [Description("预览事件")]
        public event PreviewClickEventHandler PreviewClick;
        public delegate void PreviewClickEventHandler(object sender, string url);
        [Description("添加公司")]
        public event AddCompanyClickEventHandler AddCompanyClick;
        public delegate void AddCompanyClickEventHandler();
        [Description("选中公司")]
        public event SelectClickEventHandler SelectClick;
        public delegate void SelectClickEventHandler(object sender, BindCBModel cb);
        [Description("充值事件")]
        public event RechargeClickEventHandler RechargeClick;
        public delegate void RechargeClickEventHandler(object sender,DuiMouseEventArgs e);
        /// <summary>
        /// Searched by both selection handlers and BindData by matching id.ToString() against the
        /// dropdown's BindCBModel.Id string.
        /// </summary>
        public List<EmailCompany> list_EmailCompany = null;
        /// <summary>
        /// Current company; its smsId is overwritten with the SMS dropdown's selected id each time
        /// either dropdown changes.
        /// </summary>
        public EmailCompany SelectEmailCompany { get; set; }
        public List<SmsModel> list_sms { get; set; }
        /// <summary>
        /// 短信内容是否被用户修改过
        /// </summary>
        public bool IsChanSms { get; set; }

        /// <summary>
        /// Last rendered preview markup, kept so GetHtml and timer1 can reassign it to the browser.
        /// </summary>
        private string html = "";
        /// <summary>
        /// Plain, non-encoded filled template after Config.ReplaceHtmlTag; SetSmsAmount counts
        /// characters in this, not in the encoded html.
        /// </summary>
        string content {
            get; set;
        }

        public ucCustomCompanyTemplate()
        {
            InitializeComponent();
        }
        private void ucCustomCompanyTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                // Handlers are wired only at run time so the designer never runs lookup or browser
                // code.
                if (this.DesignMode)
                {
                    return;
                }
                this.ucCompanyDropDown_my.SelectChange += ucMailTemplateDropDown_my_SelectChange;
                this.ucCompanyDropDown_my.AddCompanyClick += ucCompanyDropDown_my_AddCompanyClick;
                this.ucSelectSMSDropDown_my.SelectChange += ucSelectSMSDropDown_my_SelectChange;

                // Every navigation in the preview browser is routed to miniBlink_Navigating.
                blink_html.Navigating += miniBlink_Navigating;
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCustomCompanyTemplate_Load error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Fires when the SMS template changes: the company comes from the company dropdown's
        /// current selection, and the SMS id cb.Id is stored on it before re-rendering, so the
        /// preview and the stored smsId stay in step.
        /// </summary>
        private void ucSelectSMSDropDown_my_SelectChange(object sender, BindCBModel cb)
        {
            if (cb != null)
            {
                var model = list_EmailCompany.Where(p => p.id.ToString() == (ucCompanyDropDown_my.SelectCB != null ? ucCompanyDropDown_my.SelectCB.Id : string.Empty)).FirstOrDefault();
                SelectEmailCompany = model;
                if (SelectEmailCompany != null)
                {
                    SelectEmailCompany.smsId = cb.Id;
                }
                if (model != null)
                {
                    SetkEditor(model);
                }
                if (SelectClick != null)
                {
                    SelectClick(sender, cb);
                }
            }
        }

        /// <summary>
        /// Cancels the browser's own navigation and instead raises PreviewClick with a fixed
        /// preview URL built from UrlManage.webDomainName, leaving the host to open it.
        /// </summary>
        private void miniBlink_Navigating(object sender, NavigationEventArgs e)
        {
            e.Continue = false;
            if (PreviewClick != null)
            {
                PreviewClick(sender, UrlManage.webDomainName + "/mobile/linkCustomPreview");
            }
        }

        private void ucCompanyDropDown_my_AddCompanyClick()
        {
            try
            {
                if (AddCompanyClick != null)
                {
                    AddCompanyClick();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCompanyDropDown_my_AddCompanyClick error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of the SMS handler: the company comes from cb, and smsId is copied from the SMS
        /// dropdown's current selection (empty string when nothing is selected).
        /// </summary>
        private void ucMailTemplateDropDown_my_SelectChange(object sender, BindCBModel cb)
        {
            if (cb != null)
            {
                var model = list_EmailCompany.Where(p => p.id.ToString() == cb.Id).FirstOrDefault();
                if (model != null)
                {
                    SetkEditor(model);
                }
                // Assigned even when no company matches, so SelectEmailCompany becomes null for an
                // unknown id.
                SelectEmailCompany = model;
                if (SelectEmailCompany != null)
                {
                    SelectEmailCompany.smsId = ucSelectSMSDropDown_my.SelectCB != null ? ucSelectSMSDropDown_my.SelectCB.Id : string.Empty;
                }
              
                if (SelectClick != null)
                {
                    SelectClick(sender, cb);
                }
            }
        }

        #region 绑定数据
        private delegate void DGBindData();
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            try
            {
                // Marshals the whole call to the UI thread so callers on worker threads can bind
                // safely.
                if (this.InvokeRequired)
                {
                    DGBindData tempDG = BindData;
                    this.Invoke(tempDG);
                }
                else
                {
                    var n = 1;
                    {
                        // The SMS dropdown is bound first because the company loop below reads
                        // ucSelectSMSDropDown_my.SelectCB to fill smsId and to render the default
                        // company.
                        List<BindCBModel> cbSourceSource = null;
                        int sms_id = 0;
                        //绑定短信模板
                        if (list_sms != null && list_sms.Count > 0)
                        {
                            cbSourceSource = new List<BindCBModel>();
                            var k = 0;
                            foreach (var item in list_sms)
                            {
                                cbSourceSource.Add(new BindCBModel()
                                {
                                    Id = item.id.ToString(),
                                    Name = item.title,
                                    OtherName = item.msg,
                                });
                                // Records only the first template's id; with an empty or null
                                // list_sms the source is null and id 0 is passed to SetSelectById.
                                if (k == 0)
                                {
                                    sms_id = item.id;
                                }
                                k++;
                            }
                        }
                        ucSelectSMSDropDown_my.List_DataSource = cbSourceSource;
                        ucSelectSMSDropDown_my.DataBind();
                        //默认选中第一个
                        ucSelectSMSDropDown_my.SetSelectById(sms_id);

                    }

                    {
                        List<BindCBModel> cbSource = null;
                        int id = 0;
                        //绑定公司
                        if (list_EmailCompany != null && list_EmailCompany.Count > 0)
                        {
                            cbSource = new List<BindCBModel>();
                            var k = 0;
                            var model = list_EmailCompany.Where(p => p.is_default == 1).FirstOrDefault();
                            //当有默认公司时
                            if (model != null)
                            {
                                n = list_EmailCompany.Count;
                            }
                            else
                            {
                                n = 0;
                            }
                            foreach (var item in list_EmailCompany)
                            {
                                // The company with id 2 is never added to the dropdown; it only
                                // fills the preview when it is the sole entry in the list.
                                if (item.id == 2)
                                {
                                    //仅有平台公司时默认显示
                                    if (list_EmailCompany.Count == 1)
                                    {
                                        SetkEditor(item);
                                    }
                                }
                                else
                                {
                                {
                                        var tpl_name = item.tpl_name;
                                        var info = new BindCBModel()
                                        {
                                            Id = item.id.ToString(),
                                            Name = item.name,
                                            OtherName = tpl_name,
                                        };
                                        // A company flagged is_default == 1 is checked, becomes
                                        // SelectEmailCompany and is rendered; SelectClick is not
                                        // raised for it.
                                        if (item.is_default == 1)
                                        {
                                            id = item.id;
                                            info.IsCheck = true;
                                            SelectEmailCompany = item;
                                            SelectEmailCompany.smsId = ucSelectSMSDropDown_my.SelectCB!=null? ucSelectSMSDropDown_my.SelectCB.Id:string.Empty;
                                        SetkEditor(item);
                                    }
                                    else
                                    {
                                            // The Any check matches the item itself, so this
                                            // branch runs whenever the list has exactly two
                                            // companies. Example: ids {2, 15} with no default
                                            // gives 15 checked, rendered and reported through
                                            // SelectClick with a null sender.
                                            if (list_EmailCompany.Count == 2 && list_EmailCompany.Any(p => p.id == item.id))
                                            {
                                                id = item.id;
                                                info.IsCheck = true;
                                                SelectEmailCompany = item;
                                                SelectEmailCompany.smsId = ucSelectSMSDropDown_my.SelectCB != null ? ucSelectSMSDropDown_my.SelectCB.Id : string.Empty;
                                                SetkEditor(item);
                                                if (SelectClick != null)
                                                {
                                                    SelectClick(null, info);
                                                }
                                            }
                                            else
                                            {
                                       info.IsCheck = false;
                                            }
                                    }

                                    cbSource.Add(info);
                                    n++;
                                        k++;
                                    }
                                }
                            }
                            ucCompanyDropDown_my.List_DataSource = cbSource;
                            ucCompanyDropDown_my.DataBind();
                            // id stays 0 when no company was chosen above, e.g. three companies
                            // with no default.
                            ucCompanyDropDown_my.SetSelectById(id);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCustomCompanyTemplate BindData error" + ex.ToString());
            }
        }

        #region 设置编辑器
        /// <summary>
        /// Renders the preview for one company; it is a no-op without interviewInfoModel and
        /// otherwise always ends by recalculating the SMS cost.
        /// </summary>
        private void SetkEditor(EmailCompany item)
        {
            if (interviewInfoModel == null)
            {
                return;
            }
            blink_html.BringToFront();
            var body = new System.Text.StringBuilder();
            var videc =(EnumZpProcessState)_type;
            var commpanyName = string.IsNullOrEmpty(item.name) ? "XXX公司" : item.name;
            content = string.Empty;
            var intertime = string.Empty;
                // dateline is parsed with DateTime.Parse and reformatted to minutes, e.g.
                // "yyyy-MM-dd HH:mm"; an empty dateline leaves the time placeholder replaced by an
                // empty string.
                if (!string.IsNullOrEmpty(interviewInfoModel.dateline))
                {
                    intertime = DateTime.Parse(interviewInfoModel.dateline).ToString("yyyy-MM-dd HH:mm");
                }
            switch (videc)
            {
                case EnumZpProcessState.面试邀请:
                    {
                        var info = ucSelectSMSDropDown_my.SelectCB;
                        if (info != null)
                        {
                            // The template is filled twice: unencoded for content, which drives
                            // character counting, and HTML-encoded for the markup shown in the
                            // browser.
                            var _content = FillSmsTemplate(info.OtherName, item, intertime, true, s => s);
                            content =Config.ReplaceHtmlTag(_content, 0);
                            body.AppendFormat(@"{0}<br/>", FillSmsTemplate(info.OtherName, item, intertime, true, System.Net.WebUtility.HtmlEncode));
                      
                            // Starts the one-shot timer that reassigns html to the browser once
                            // more after this render.
                            timer1.Enabled = true;
                        }
                    }
                    break;
                case EnumZpProcessState.面试结果:
                    {
                        var info = ucSelectSMSDropDown_my.SelectCB;
                        if (info != null)
                        {
                            var _content = FillSmsTemplate(info.OtherName, item, intertime, false, s => s);
                            content = Config.ReplaceHtmlTag(_content, 0);
                            body.AppendFormat(@"{0}<br/>", FillSmsTemplate(info.OtherName, item, intertime, false, System.Net.WebUtility.HtmlEncode));
                            timer1.Enabled = true;
                        }
                    }
                    break;
             }
             // Appended even when Type matches neither case, so the preview then holds only
             // "</html>" and content stays empty.
             body.Append("</html>");
                    html = body.ToString();
                    blink_html.HTML = html;
                    SetSmsAmount();
        }

        /// <summary>
        /// Replaces each placeholder word in sequence, passing every inserted value through encode;
        /// interview-invitation renders also fill the reply-email placeholder when withEmail is
        /// true.
        /// </summary>
        private string FillSmsTemplate(string template, EmailCompany item, string intertime, bool withEmail, Func<string, string> encode)
        {
            // Replacements run on the already modified string, so an inserted value that contains
            // a later placeholder word is replaced as well; the address joins the province, city
            // and area names from StaticData.GetCity with item.addr.
            var filledText = template.Replace("人姓", encode(interviewInfoModel.name.Trim())).Replace("公司", encode(item.name)).Replace("时间", encode(intertime)).Replace("职位", encode(interviewInfoModel.job_name))
                .Replace("联系电话", encode(item.tel))
                .Replace("地址", encode(StaticData.GetCity(item.province.ToString()) + StaticData.GetCity(item.city.ToString()) + StaticData.GetCity(item.area.ToString()) + item.addr))
                .Replace("联系人", encode(item.contacts))
                .Replace("网址", encode(string.Format("http://{0}.recruit.example/", UrlManage.zpDomainName)));
            return withEmail ? filledText.Replace("回复邮箱", encode(interviewInfoModel.email)) : filledText;
        }
        #endregion

        /// <summary>
        /// 重新加载Html
        /// </summary>
        public void GetHtml()
        {
            // Reassigns the cached markup without rebuilding it; interviewInfoModel and the
            // dropdowns are not read.
            blink_html.HTML = html;
        }

        /// <summary>
        /// 获取选中的公司
        /// </summary>
        /// <returns></returns>
        public EmailCompany GetEmailCompany()
        {
            // Returns the current SelectEmailCompany, which is null before any selection.
            EmailCompany item = new EmailCompany();
            item = SelectEmailCompany;
            return item;
        }

        /// <summary>
        /// Disables itself first so each SetkEditor render triggers exactly one reload.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            GetHtml();
        }

        #region 充值
        /// <summary>
        /// Hover feedback: the recharge label is underlined on enter and returned to regular style
        /// on leave.
        /// </summary>
        private void dui_cb_recharge_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.dui_lb_recharge.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        private void dui_cb_recharge_MouseLeave(object sender, EventArgs e)
        {
            this.dui_lb_recharge.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Forwards the click to the host with the original sender and DSkin mouse arguments.
        /// </summary>
        private void dui_lb_recharge_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (RechargeClick != null)
            {
                RechargeClick(sender,e);
            }
        }
        #endregion

        private delegate void DGSetSmsAmount();
        /// <summary>
        /// 设置剩余短信条数
        /// </summary>
        private void SetSmsAmount()
        {
            try
            {
                // Marshals to the UI thread, since it updates DirectUI labels.
                if (this.InvokeRequired)
                {
                    DGSetSmsAmount tempDG = SetSmsAmount;
                    this.Invoke(tempDG);
                }
                else
                {
                    this.dui_tiaoshu.Text = SmsTotal.ToString();
                    int count = 0;
                    int onesms = 140;
                    // Text containing this unsubscribe phrase gets 8 extra characters added to the
                    // count from Config.AllCharStat.
                    if (content.Contains("发送时需加退订TD退订"))
                    {
                        count = Config.AllCharStat(content) + 8;
                    }
                    else
                    {
                        count = Config.AllCharStat(content);
                    }
                    // Segments are a ceiling division by 140: 150 characters gives 150/140 = 1
                    // plus 1 for the remainder 10, so 2; exactly 140 gives 1; an empty content
                    // gives 0.
                    int sms_Length = int.Parse((count / onesms).ToString()) + ((count % onesms) > 0 ? 1 : 0);
                    this.dui_kouchu.Text = sms_Length.ToString();
                    // A zero balance always shows the insufficient-balance unit, even when zero
                    // segments are needed.
                    if (this.SmsTotal == 0 || sms_Length > this.SmsTotal)
                        this.dui_kouchu_unit.Text = "条(余额不足)";
                    else
                        this.dui_kouchu_unit.Text = "条";

                    // Relaid out after the texts change because the labels are AutoSize and their
                    // widths follow the new numbers.
                    SetSmsLocation();
                }
            }
            catch (System.Exception ex)
            {

                WebApi.Log("ucCustomCompanyTemplate SetSmsAmount error:" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置短信文本条数控件位置
        /// </summary>
        private void SetSmsLocation()
        {
            try
            {
                // Places each label right after the previous one's right edge, starting from
                // dui_shengyu; the count unit is pulled 5 pixels left and the recharge link pushed
                // 5 pixels right, and Y positions stay as set in the designer.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    this.dui_tiaoshu.Location = new System.Drawing.Point(this.dui_shengyu.Location.X + this.dui_shengyu.Width, this.dui_tiaoshu.Location.Y);
                    this.dui_tiaoshu_unit.Location = new System.Drawing.Point(this.dui_tiaoshu.Location.X + this.dui_tiaoshu.Width - 5, this.dui_tiaoshu_unit.Location.Y);
                    this.dui_kouchu.Location = new System.Drawing.Point(this.dui_tiaoshu_unit.Location.X + this.dui_tiaoshu_unit.Width, this.dui_kouchu.Location.Y);
                    this.dui_kouchu_unit.Location = new System.Drawing.Point(this.dui_kouchu.Location.X + this.dui_kouchu.Width, this.dui_kouchu_unit.Location.Y);
                    this.dui_lb_recharge.Location = new System.Drawing.Point(this.dui_kouchu_unit.Location.X + this.dui_kouchu_unit.Width+5, this.dui_lb_recharge.Location.Y);
                }));
            }
            catch (System.Exception ex)
            {

                WebApi.Log("ucCustomCompanyTemplate SetSmsLocation error:" + ex.ToString());
            }
        }
    }
    #endregion
}
