/*
 * Drives a compose window for interview emails. The constructor adds a rich-text editor and two
 * contact pop-ups. Load binds the sender mailboxes, the contact tree and the attachment list, then
 * starts a background request for Rid that returns interview records, templates and company
 * records. Picking a template fills the subject box and the editor, turning company placeholders
 * into company-info HTML and company names. The CC box opens a typed-suggestion pop-up and a
 * picker pop-up; both read the concactList filled by BindContactData. Send checks the subject,
 * body and sender, then on a worker thread checks the mailbox authorization, stores the packaged
 * mail in emailData and emaiTplModel, and ends the dialog with OK.
 */
using DSkin.Controls;
using HtmlAgilityPack;
using Knote.Widgets;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.Email
{
    /// <summary>
    /// 新建邮件
    /// </summary>
    public partial class FrmEditEmail : FrmBaseForm
    {
        #region 字段
        /// <summary>
        /// Send mode exposed through EmailType; starts as New.
        /// </summary>
        private EnumEmail.EnumSendType emailType = EnumEmail.EnumSendType.New;

        public EnumEmail.EnumSendType EmailType
        {
            get { return emailType; }
            set { emailType = value; }
        }
        /// <summary>
        /// 收件箱ID
        /// </summary>
        private string inboxId;

        public string InboxId
        {
            get { return inboxId; }
            set { inboxId = value; }
        }

        /// <summary>
        /// Filled by GetEmailData(3) during a send; the send worker then reads its email_id and cc
        /// to build emaiTplModel.
        /// </summary>
        private e_email_data emailData;

        /// <summary>
        /// Result of a send, exposed through EmaiTplModel: the sender mailbox id, the subject and
        /// body with labels removed, cc/bcc, type 3 and the name of the selected template.
        /// </summary>
        private EmaiTplModel emaiTplModel;

        public EmaiTplModel EmaiTplModel
        {
            get { return emaiTplModel; }
            set { emaiTplModel = value; }
        }

        /// <summary>
        /// When greater than zero, BindSendEmialDropDown preselects the mailbox with this id
        /// instead of the default mailbox.
        /// </summary>
        private int currentEmailId;

        public int CurrentEmailId
        {
            get { return currentEmailId; }
            set { currentEmailId = value; }
        }
        private string currentName;

        public string CurrentName
        {
            get { return currentName; }
            set { currentName = value; }
        }

        private string currentEmail;

        public string CurrentEmail
        {
            get { return currentEmail; }
            set { currentEmail = value; }
        }

        /// <summary>
        /// Interview records for the mail. GetOutEmailInfo replaces any list set through
        /// List_Source once the request succeeds with data, stamping each record with the Interview
        /// state and reformatting its dateline; preview shows these records.
        /// </summary>
        private List<InterviewInfoModel> list_Source;

        public List<InterviewInfoModel> List_Source
        {
            get { return list_Source; }
            set { list_Source = value; }
        }

        /// <summary>
        /// Key sent to WebApi.GetOutEmailInfo during Load to fetch the interview records, templates
        /// and companies.
        /// </summary>
        private string _rid;

        public string Rid
        {
            get { return _rid; }
            set { _rid = value; }
        }
        /// <summary>
        /// 到场原因
        /// </summary>
        private string reason;

        /// <summary>
        /// Reason and Remark are not used when composing; the preview form receives them unchanged.
        /// </summary>
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Rich-text editor created by CreatEdit in the constructor, so it exists before Load runs;
        /// preview, send and GetEmailData all read the body HTML from it.
        /// </summary>
        private NewKEditor uEdit;

        /// <summary>
        /// Picker pop-up, opened by the CC box's add button; it hosts _ucMailDropDownList with the
        /// contact tree and recent contacts.
        /// </summary>
        private DSkinToolStripDropDown dropEmail;
        /// <summary>
        /// Suggestion pop-up, opened while typing in the CC box; it hosts _writeMailDropDownList
        /// with the contacts that match the typed text.
        /// </summary>
        private DSkinToolStripDropDown writeDropEmail;
        private usContrl.Common.ucMailDropDownList_new _ucMailDropDownList;
        public usContrl.RecruitManagement.ucMailDropDownList _writeMailDropDownList;

        /// <summary>
        /// Helper for the suggestion list. Receiver_KeyUp hands it the current text box, the
        /// matches and the list on every key; its SelectItemChange leads to the same handler as a
        /// mouse pick.
        /// </summary>
        private Common.ConcactOpt concactOpt = new ConcactOpt();

        private EmailBLL emailBll = new EmailBLL();

        private ResumeSendEmail resumeSendEmail = new ResumeSendEmail();

        private bool isSetDraf = false;
        /// <summary>
        /// 取消按钮
        /// </summary>
        private bool isCancle = false;
        /// <summary>
        /// Set to true by Receiver_TextChange whenever the CC text changes.
        /// </summary>
        private bool istxtChange = false;

        /// <summary>
        /// Templates from the server. BinducMailTemplateDropDown narrows this list in place to type
        /// 3 and sorts it; templates created through the add dialog are appended to it.
        /// </summary>
        public List<EmaiTplModel> list_EmaiTplModel;

        /// <summary>
        /// Company records from the server. They resolve the company placeholders in the subject
        /// and body and are passed to the label conversions.
        /// </summary>
        public List<EmailCompany> list_EmailCompany;
        #endregion

        #region 联系人
        /// <summary>
        /// Search source for typed suggestions. It holds the collaborators plus the address-book
        /// contacts, appended on the UI thread by BindContactData, and can hold the same name and
        /// mail twice, so Receiver_KeyUp removes repeats when matching.
        /// </summary>
        List<CollaboratorModel> concactList = new List<CollaboratorModel>();
        /// <summary>
        /// 附件数据
        /// </summary>
        public List<e_email_attch> List_attach
        {
            // Reads and writes the attachment control's list directly, so preview and other code
            // see the attachments the user added there.
            get { return this.ucEmailAttachAdd_my.List_attach; }
            set { this.ucEmailAttachAdd_my.List_attach = value; }
        }
        #endregion



        #region Load

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditEmail()
        {
            // InitializeComponent must run first: CreatEdit sizes the editor from pnl_content and
            // adds it into that panel, and both pop-ups below read txt_copyTo.Width.
            InitializeComponent();
            CreatEdit();

            #region dropEmail
            // The list control is wrapped in a UserControl whose minimum, maximum and actual size
            // equal the list's size, then hosted in a ToolStripControlHost with all padding and
            // margins zeroed, so the pop-up is exactly as large as the list. The Width taken from
            // txt_copyTo is later overridden by the Size assignment.
            this.writeDropEmail = new DSkinToolStripDropDown();
            this._writeMailDropDownList = new usContrl.RecruitManagement.ucMailDropDownList();
            UserControl userControl7 = new UserControl();
            userControl7.Size = this._writeMailDropDownList.Size;
            userControl7.MinimumSize = userControl7.Size;
            userControl7.MaximumSize = userControl7.Size;
            userControl7.BorderStyle = BorderStyle.None;
            userControl7.BackColor = Color.Transparent;
            userControl7.Controls.Add(this._writeMailDropDownList);
            ToolStripControlHost toolStripControlHost7 = new ToolStripControlHost(userControl7);
            ((System.Windows.Forms.Control)this.writeDropEmail).Padding = this.writeDropEmail.Margin = this.writeDropEmail.Padding = toolStripControlHost7.Padding = toolStripControlHost7.Margin = toolStripControlHost7.Margin = System.Windows.Forms.Padding.Empty;
            ((System.Windows.Forms.Control)this.writeDropEmail).MinimumSize = userControl7.Size;
            // With AutoClose off the pop-up stays open when focus leaves it; this class closes it
            // itself when no contact matches or after a pick.
            this.writeDropEmail.AutoClose = false;
            ((System.Windows.Forms.Control)this.writeDropEmail).Width = ((System.Windows.Forms.Control)this.txt_copyTo).Width;
            ((System.Windows.Forms.ToolStrip)this.writeDropEmail).BackColor = System.Drawing.Color.Transparent;
            this.writeDropEmail.BorderColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.writeDropEmail).Size = userControl7.Size;
            this.writeDropEmail.DropShadowEnabled = false;
            this.writeDropEmail.BorderColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.ToolStrip)this.writeDropEmail).Items.Add((System.Windows.Forms.ToolStripItem)toolStripControlHost7);

            // A mouse pick in the suggestion list inserts the contact into the CC box and closes
            // this pop-up.
            _writeMailDropDownList.SelectChange += ucWriteMailDropDownList_SelectChange;

            // The picker pop-up is built the same way, around the contact tree list.
            this.dropEmail = new DSkinToolStripDropDown();
            this._ucMailDropDownList = new usContrl.Common.ucMailDropDownList_new();
            UserControl userControl6 = new UserControl();
            userControl6.Size = this._ucMailDropDownList.Size;
            userControl6.MinimumSize = userControl6.Size;
            userControl6.MaximumSize = userControl6.Size;
            userControl6.BorderStyle = BorderStyle.None;
            userControl6.BackColor = Color.Transparent;
            userControl6.Controls.Add(this._ucMailDropDownList);
            ToolStripControlHost toolStripControlHost6 = new ToolStripControlHost(userControl6);
            ((System.Windows.Forms.Control)this.dropEmail).Padding = this.dropEmail.Margin = this.dropEmail.Padding = toolStripControlHost6.Padding = toolStripControlHost6.Margin = toolStripControlHost6.Margin = System.Windows.Forms.Padding.Empty;
            ((System.Windows.Forms.Control)this.dropEmail).MinimumSize = userControl6.Size;
            this.dropEmail.AutoClose = false;
            ((System.Windows.Forms.Control)this.dropEmail).Width = ((System.Windows.Forms.Control)this.txt_copyTo).Width;
            ((System.Windows.Forms.ToolStrip)this.dropEmail).BackColor = System.Drawing.Color.Transparent;
            this.dropEmail.BorderColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.dropEmail).Size = userControl6.Size;
            this.dropEmail.DropShadowEnabled = false;
            this.dropEmail.BorderColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.ToolStrip)this.dropEmail).Items.Add((System.Windows.Forms.ToolStripItem)toolStripControlHost6);

            _ucMailDropDownList.SelectChange += ucMailDropDownList_SelectChange;
            // The picker's clear action deletes the current user's recent contacts through
            // EmailBLL.
            _ucMailDropDownList.ClearRecentContacts += ClearRecentContacts;
            #endregion
        }
        #endregion

        #region FrmWriteEmail_Load
        /// <summary>
        /// FrmWriteEmail_Load
        /// </summary>
        private void FrmWriteEmail_Load(object sender, EventArgs e)
        {
            // Skips all data loading in the designer, where the server and database calls cannot
            // run.
            if (DesignMode)
            {
                return;
            }
            try
            {
                #region 发件箱
                // Clearing the sender mailbox shows the red prompt under the buttons; choosing one
                // hides it again.
                ddl_SendEmail.SelectChange += (obj, ee) 
                    => 
                {
                    if (ee.SelectObj == null)
                        PromptInfo("请选择发件箱", true);
                    else
                        PromptInfo("", false);
                };
                // Runs before a selection commits. For a mailbox that has is_auto set but is not
                // yet active, the binding dialog opens; if it does not end with OK, IsContinue =
                // false cancels the selection and the previous mailbox stays.
                ddl_SendEmail.SelectBefore += (obj, ee) =>
                {
                    if (ee.SelectObj != null)
                    {
                        var mail = ee.SelectObj as MUserEmail;
                        if (mail.is_auto
                            && !mail.is_active)
                        {
                            FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                            frmBindEmail.UserEmail = mail;
                            if (frmBindEmail.ShowDialog(this) != DialogResult.OK)
                                ee.IsContinue = false;
                            frmBindEmail.Dispose();
                        }
                    }
                };
                // Both handlers above are attached before the mailbox list is bound, so they are
                // already in place when BindSendEmialDropDown preselects a mailbox.
                ReSendEmial();
                #endregion

                this.BindContactData();
                this.ucEmailAttachAdd_my.BindAttachList();

                // Returns at once after starting a background task; the template drop-down,
                // subject and body are filled only later, when that task has finished.
                GetOutEmailInfo(Rid);

                // The CC box raises these three events; only KeyUp and the add button open
                // pop-ups.
                this.txt_copyTo.AddSelectClick += new usContrl.Common.ucTextBoxMailLable.AddSelectClickEventHandler(Receiver_AddSelect);
                this.txt_copyTo.KeyUp += new usContrl.Common.ucTextBoxMailLable.KeyUpEventHandler(Receiver_KeyUp);
                this.txt_copyTo.TextChange += new usContrl.Common.ucTextBoxMailLable.TextChangeEventHandler(Receiver_TextChange);

                this.ucMailTemplateDropDown_my.SelectChange += new usContrl.ucMailTemplateDropDown.SelectChangeEventHandler(ucMailTemplateDropDown_my_SelectChange);
                this.ucMailTemplateDropDown_my.AddTemplClick += new usContrl.ucMailTemplateDropDown.AddTemplClickEventHandler(ucMailTemplateDropDown_My_AddTemplClick);
                // The subject box shows a blue border while it has focus and a grey one otherwise.
                ucTextBoxLable_title.GotFocus += (obj, ee) => SetBorder(true);
                ucTextBoxLable_title.LostFocus += (obj, ee) => SetBorder(false);
                // A selection raised by concactOpt goes to the same handler as a mouse pick in the
                // suggestion list, so it inserts the contact and closes the pop-up the same way.
                concactOpt.SelectItemChange += new ConcactOpt.SelectItemChangeEventHandler(ucWriteMailDropDownList_SelectChange);
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmWriteEmail_Load" + ex.ToString());
            }
        }

        /// <summary>
        /// #4c89fb is RGB(76,137,251), the blue the designer uses for hover borders; #d9d9d9 is
        /// RGB(217,217,217), the designer's normal border colour for this box.
        /// </summary>
        private void SetBorder(bool isEnterShowBorder)
        {
            if (isEnterShowBorder)
            {
                this.ucTextBoxLable_title.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#4c89fb");
            }
            else
            {
                this.ucTextBoxLable_title.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#d9d9d9");
            }
        }

        /// <summary>
        /// 得到面试安排信息
        /// </summary>
        /// <returns></returns>
        private string GetEmailString()
        {
            List<string> list = new List<string>();
            if (list_Source != null && list_Source.Count > 0)
            {
                string email;
                foreach (InterviewInfoModel item in list_Source)
                {
                    email = string.Empty;
                    if (!string.IsNullOrEmpty(item.name) && !string.IsNullOrEmpty(item.email))
                    {
                        email = string.Format("{0}<{1}>", item.name, item.email);
                    }
                    else
                    {
                        email = item.email;
                    }
                    list.Add(email);
                }
            }
            return string.Join(",", list);
        }

        private void GetOutEmailInfo(string rid)
        {
            try
            {
                // The body runs on the thread pool and reaches the controls only through Invoke.
                // The surrounding try covers only creating and starting the task; anything thrown
                // inside the lambda stays on the task.
                Task task = new Task(() =>
                {
                    JObject message = WebApi.GetOutEmailInfo(rid);
                    // Expects a response with a boolean IsSuccess and a Data object holding the
                    // lsInterview, EmailContent and lsCompany arrays; Count() on Data counts its
                    // child tokens, so an empty Data skips all parsing.
                    if (message["IsSuccess"] != null && message["IsSuccess"].Value<bool>())
                    {
                        if (message["Data"].Count() > 0)
                        {
                            list_Source = Config.JSONStringToList<InterviewInfoModel>(message["Data"]["lsInterview"].ToString());
                            if (list_Source != null && list_Source.Count > 0)
                            {
                                list_Source.ForEach((item) =>
                                {
                                    // Every record is marked as the Interview stage. A dateline
                                    // made only of digits is converted by
                                    // Config.ConvertStringToDateTime and rewritten as "yyyy-MM-dd
                                    // HH:mm"; any other text, such as "abc", becomes empty.
                                    item.enumZpProcessState = (int)EnumZpProcessState.Interview;
                                    long value = 0;
                                    if (long.TryParse(item.dateline, out value))
                                    {
                                        item.dateline = Config.ConvertStringToDateTime(item.dateline).ToString("yyyy-MM-dd HH:mm");
                                    }
                                    else
                                    {
                                        item.dateline = string.Empty;
                                    }
                                });
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    string email = GetEmailString();
                                }));
                            }
                            // Templates and companies are parsed here; the drop-down is bound on
                            // the UI thread because binding also writes the subject box and the
                            // editor.
                            list_EmaiTplModel = Config.JSONStringToList<EmaiTplModel>(message["Data"]["EmailContent"].ToString());
                            list_EmailCompany = Config.JSONStringToList<EmailCompany>(message["Data"]["lsCompany"].ToString());
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                BinducMailTemplateDropDown();
                            }));
                        }
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("GetOutEmailInfo" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定模板
        /// </summary>
        public void BinducMailTemplateDropDown()
        {
            // Keeps only type-3 templates, ordered by uid and then id. Each template with
            // is_default == 1, and also the first in the list, is marked checked and written to
            // the subject, the editor and SelectEmaiTplModel, so the last such template wins. With
            // ids 5 (not default) then 7 (default), both are checked and the editor and templId
            // end on 7. Running this again, as after adding a template, reloads the subject and
            // body and so discards edits.
            if (list_EmaiTplModel != null && list_EmaiTplModel.Count > 0)
            {
                list_EmaiTplModel = list_EmaiTplModel.FindAll(k => k.type == 3).OrderBy(k => k.uid).ThenBy(k => k.id).ToList();
                List<BindCBModel> list = new List<BindCBModel>();
                int templId = 0;
                EmaiTplModel defaultTemplModel = list_EmaiTplModel.Where(p => p.is_default == 1).FirstOrDefault();
                int index = 0;
                foreach (var item in list_EmaiTplModel)
                {
                    BindCBModel bindCB = new BindCBModel();
                    bindCB.Id = item.id.ToString();
                    bindCB.Name = item.name;
                    if (item.is_default == 1 || index == 0)
                    {
                        templId = item.id;
                        bindCB.IsCheck = true;
                        this.ucTextBoxLable_title.SetValue(item.title, list_EmailCompany);
                        SelectEmaiTplModel = item;
                        SetkEditor(item);
                    }
                    else
                    {
                        bindCB.IsCheck = false;
                    }
                    list.Add(bindCB);
                    index++;
                }

                this.ucMailTemplateDropDown_my.List_DataSource = list;
                this.ucMailTemplateDropDown_my.DataBind();
                this.ucMailTemplateDropDown_my.SetSelectById(templId);

            }
        }

        /// <summary>
        /// Template last applied to the editor; its name goes into the sent model and is null when
        /// a picked id was not found.
        /// </summary>
        public EmaiTplModel SelectEmaiTplModel { get; set; }

        /// <summary>
        /// 得到企业头html
        /// </summary>
        private string GetCompanyInforHtml(EmailCompany company)
        {
            // Builds a five-row table (contact, phone, company name, address, introduction) with
            // slots {0} to {4}. Each slot then gets an empty, non-editable span tagged by its
            // lable-type, with the value carried only in data-id. The template must not gain any
            // other literal braces, or the string.Format at the end throws.
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<table border=""0"" cellpadding=""0"" cellspacing=""0"">");
            sb.Append(@"<tbody style=""font-family: '微软雅黑', sans-serif;font-size: 12px;line-height:20px;"">");
            sb.Append(@"<tr>");
            sb.Append(@"<th width=""60"" style=""padding: 0;margin: 0;text-align: left;vertical-align: text-top;"" >联系人：</th>");
            sb.Append(@"<td style=""padding: 0; margin: 0;color:#666;"">{0}</td>");
            sb.Append(@"</tr>");
            sb.Append(@"<tr>");
            sb.Append(@"<th width=""60"" style=""padding: 0;margin: 0;text-align: left;vertical-align: text-top;"" >联系电话：</th>");
            sb.Append(@"<td style=""padding: 0; margin: 0;color:#666;"">{1}</td>");
            sb.Append(@"</tr>");
            sb.Append(@"<tr>");
            sb.Append(@"<th width=""60"" style=""padding: 0;margin: 0;text-align: left;vertical-align: text-top;"" >公司名称：</th>");
            sb.Append(@"<td style=""padding: 0; margin: 0;color:#666;"">{2}</td>");
            sb.Append(@"</tr>");
            sb.Append(@"<tr>");
            sb.Append(@"<th width=""60"" style=""padding: 0;margin: 0;text-align: left;vertical-align: text-top;"" >公司地址：</th>");
            sb.Append(@"<td style=""padding: 0; margin: 0;color:#666;"">{3}</td>");
            sb.Append(@"</tr>");
            sb.Append(@"<tr>");
            sb.Append(@"<th width=""60"" style=""padding: 0;margin: 0;text-align: left;vertical-align: text-top;"" >公司简介：</th>");
            sb.Append(@"<td style=""padding: 0; margin: 0;color:#666;"">{4}</td>");
            sb.Append(@"</tr>");
            sb.Append(@"</tbody>");
            sb.Append(@"</table>");

            //联系人
            string contacts = string.Format(@"<span lable-type='8' data-id='{0}' title='录入公司负责人' readonly='readonly' contenteditable='false' style='color:#422b2b'></span>", company.contacts);
            //联系电话
            string tel = string.Format(@"<span lable-type='9' data-id='{0}' title='录入公司负责人手机号' readonly='readonly' contenteditable='false' style='color:#666'></span>", company.tel);
            //企业名称
            string name = string.Format(@"<span lable-type='12' data-id='{0}' title='录入企业名称' readonly='readonly' contenteditable='false' style='color:#666'></span>", company.name);
            //公司地址
            string addr = string.Format(@"<span lable-type='10' data-id='{0}' title='录入企业地址' readonly='readonly' contenteditable='false' style='color:#666'></span>", Threads.StaticData.GetCity(company.province.ToString()) + Threads.StaticData.GetCity(company.city.ToString()) + Threads.StaticData.GetCity(company.area.ToString()) + company.addr);
            //公司介绍
            string introduce = string.Format(@"<span lable-type='11' data-id='{0}' title='录入企业介绍' readonly='readonly' contenteditable='false' style='color:#666'></span>", company.introduce);


            // The address slot joins the province, city and area names looked up by code in
            // StaticData with the street text addr.
            return string.Format(sb.ToString(), contacts, tel, name, addr, introduce);
        }

        /// <summary>
        /// 设置内嵌编辑器
        /// </summary>
        private void SetkEditor(EmaiTplModel item)
        {
            // BringToFront keeps the editor above the other children of pnl_content. The subject
            // is read back from the box, which callers set just before, so placeholders in it are
            // resolved as well; the body comes from item.content.
            this.uEdit.BringToFront();
            string html = item.content;
            EmaiTplModel model = ReplaceCompany(this.ucTextBoxLable_title.GetText(), html);
            string companyName = model.company;
            this.ucTextBoxLable_title.SetValue(model.title, list_EmailCompany);
            this.uEdit.Html = EamilDemoManage.ConvertToLable(model.content, list_EmailCompany, true);
        }

        /// <summary>
        /// For each company, the placeholder is "{$EmailInfo.Company[id]}", because the doubled
        /// braces in the format string become literal ones: id 3 gives "{$EmailInfo.Company[3]}".
        /// In the body it becomes that company's info table; in the subject it becomes the company
        /// name.
        /// </summary>
        private EmaiTplModel ReplaceCompany(string title, string html)
        {
            EmaiTplModel model = new EmaiTplModel();
            string companyName = "{EnterpriseName}";
            if (list_EmailCompany != null && list_EmailCompany.Count > 0)
            {
                for (int index = 0; index < list_EmailCompany.Count; index++)
                {
                    EmailCompany item = list_EmailCompany[index];
                    //企业名称占位符
                    string placeholderName = string.Format("{{$EmailInfo.Company[{0}]}}", item.id);
                    if (html.Contains(placeholderName))
                    {
                        html = html.Replace(placeholderName, GetCompanyInforHtml(item));
                        // Replacing the whole placeholder with the name simply yields item.name,
                        // so companyName ends as the name of the last company found in the body.
                        companyName = placeholderName.Replace(placeholderName, item.name);
                    }

                    //邮件主题
                    if (title.Contains(placeholderName))
                    {
                        title = title.Replace(placeholderName, item.name);
                    }
                }
            }
            model.title = title;
            model.content = html;
            // An empty company name falls back to the "{EnterpriseName}" text, the same value used
            // when no company placeholder matched.
            model.company = !string.IsNullOrEmpty(companyName) ? companyName : "{EnterpriseName}";
            return model;
        }

        /// <summary>
        /// 邮件模板change
        /// </summary>
        private void ucMailTemplateDropDown_my_SelectChange(object sender, BindCBModel cb)
        {
            // Looks the template up by comparing its id as a string with cb.Id. When nothing
            // matches, the editor is left unchanged, but SelectEmaiTplModel still becomes null, so
            // a later send carries an empty template name.
            EmaiTplModel emailTplModel = null;
            if (cb != null)
            {
                emailTplModel = list_EmaiTplModel.Where(p => p.id.ToString() == cb.Id).FirstOrDefault();
                if (emailTplModel != null)
                {
                    this.ucTextBoxLable_title.SetValue(emailTplModel.title, list_EmailCompany);
                    SetkEditor(emailTplModel);
                }
                SelectEmaiTplModel = emailTplModel;
            }
        }

        /// <summary>
        /// 邮件模板 新增模板
        /// </summary>
        private void ucMailTemplateDropDown_My_AddTemplClick()
        {
            try
            {
                // Type 3 matches the filter in BinducMailTemplateDropDown, so the new template
                // survives the rebind. The template returned in OldEmailTpl is appended and the
                // whole drop-down is rebound.
                var frm = new FrmAddOrEditTempl_new();
                frm.Type = 3;
                frm.IsEnbaleDropDown = false;
                frm.VariableCompanyList = this.list_EmailCompany;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (list_EmaiTplModel == null)
                    {
                        list_EmaiTplModel = new List<EmaiTplModel>();
                    }
                    if (frm.OldEmailTpl != null)
                    {
                        this.list_EmaiTplModel.Add(frm.OldEmailTpl);
                        BinducMailTemplateDropDown();
                    }
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("新增邮件模板添加成功后回调失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 清空历史联系人
        /// </summary>
        private void ClearRecentContacts()
        {
            emailBll.DeleteRecentContacts(UserToken.UserId);
        }

        private void ucMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                // The pop-up's Tag is copied from the text box's Tag when it opens and defaults to
                // "1"; int.Parse throws on anything that is not a number. Only CopyTo acts,
                // inserting the picked contact as a label in the CC box.
                string type = 1 + "";
                if (((System.Windows.Forms.Control)this.dropEmail).Tag != null)
                {
                    type = dropEmail.Tag.ToString();
                }
                switch ((EnumEmail.EnumReciverType)int.Parse(type))
                {
                    case EnumEmail.EnumReciverType.Receiver:

                        break;
                    case EnumEmail.EnumReciverType.CopyTo:
                        this.txt_copyTo.InsertLable(cb, "", true);
                        break;
                    case EnumEmail.EnumReciverType.SecretSendTo:

                        break;

                    default:
                        break;
                }
            }
        }

        private void ucWriteMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                string type = 1 + "";
                if (((System.Windows.Forms.Control)this.writeDropEmail).Tag != null)
                {
                    type = writeDropEmail.Tag.ToString();
                }
                switch ((EnumEmail.EnumReciverType)int.Parse(type))
                {
                    case EnumEmail.EnumReciverType.Receiver:

                        break;
                    case EnumEmail.EnumReciverType.CopyTo:
                        this.txt_copyTo.InsertLable(cb, "", true);
                        break;
                    case EnumEmail.EnumReciverType.SecretSendTo:

                        break;

                    default:
                        break;
                }
                // The suggestion pop-up closes after any picked contact, whatever the recipient
                // type.
                writeDropEmail.Close();
            }
        }
        /// <summary>
        /// 绑定联系人数据
        /// </summary>
        private void BindContactData()
        {
            try
            {
                // Two root nodes: "1" groups the collaborators and "2" groups the address-book
                // contacts. The three queries run on the calling thread, and BeginInvoke delays
                // building the tree until the message loop runs. concactList is filled only then,
                // so until that point typing finds no suggestions.
                List<MailTreeNode> list = new List<MailTreeNode>();
                list.Add(new MailTreeNode { id = "1", name = "通讯录", pid = "0", type = 0, isOpertation = false });
                list.Add(new MailTreeNode { id = "2", name = "联系人", pid = "0", type = 1, isOpertation = true });


                List<CollaboratorModel> CollaboratorList = Common.CollaboratorManage.GetInstance().Query("");
                List<ContactsModel> contactList = ContactsManage.GetInstance().Query();
                List<CollaboratorModel> recentContacts = new List<CollaboratorModel>();
                List<e_recent_contacts> lastContact = emailBll.QueryRecentContacts(EVLAVAN.HR.Common.Modl.UserToken.UserId);
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    if (CollaboratorList != null && CollaboratorList.Count > 0)
                    {
                        foreach (var concact in CollaboratorList)
                        {
                            // Collaborators keep their full model in concactList; address-book
                            // contacts below are copied into new models with only a name and mail.
                            list.Add(new MailTreeNode { id = concact.id.ToString(), name = concact.name, mail = concact.mail, pid = "1", type = 0, isOpertation = false });
                            this.concactList.Add(concact);
                        }
                    }
                    if (contactList != null && contactList.Count > 0)
                    {
                        foreach (var concact in contactList)
                        {
                            list.Add(new MailTreeNode { id = concact.id.ToString(), name = concact.name, mail = concact.email, pid = "2", type = 1, isOpertation = false });
                            concactList.Add(new CollaboratorModel { name = concact.name, mail = concact.email });
                        }
                    }
                    if (lastContact != null && lastContact.Count > 0)
                    {
                        foreach (var lastC in lastContact)
                        {
                            recentContacts.Add(new CollaboratorModel { name = lastC.name, mail = lastC.email });
                        }
                    }
                    // Recent contacts come from the current user's stored history and are shown by
                    // the picker apart from the tree.
                    this._ucMailDropDownList.List = list;
                    this._ucMailDropDownList.LastContact = recentContacts;
                    this._ucMailDropDownList.BindData(list);

                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("BindContactData" + ex.ToString());
            }
        }

        private void Receiver_TextChange(object sender, EventArgs e)
        {
            try
            {
                // Only records that the CC text changed; the pop-ups are driven by KeyUp.
                istxtChange = true;

            }
            catch (Exception ex)
            {
                WebApi.Log("TextChange" + ex.ToString());
            }
        }

        /// <summary>
        /// 收件人键盘KeyUp事件
        /// </summary>
        private void Receiver_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The sender is the inner text box. Five Parent hops lead up to the
                // ucTextBoxMailLable, so the chain must match that control's internal nesting; if
                // it doesn't, txt_la comes out null.
                DSkin.DirectUI.DuiTextBox txt_email = (DSkin.DirectUI.DuiTextBox)sender;
                if (string.IsNullOrEmpty(((DSkin.DirectUI.DuiBaseControl)txt_email).Text))
                {
                    return;
                }
                var txt_la = ((DSkin.Controls.DSkinBaseControl)(object)txt_email.Parent.Parent).Parent.Parent.Parent as usContrl.Common.ucTextBoxMailLable;
                string inputValue = ((DSkin.DirectUI.DuiBaseControl)txt_email).Text;
                List<CollaboratorModel> userList = new List<CollaboratorModel>();
                if (concactList != null && concactList.Count > 0)
                {
                    foreach (var item in concactList)
                    {
                        if ((item.name.Contains(inputValue) ||
                        item.mail.Contains(inputValue)) && !userList.Any(p => p.name == item.name && p.mail == item.mail))
                        {
                            userList.Add(item);
                        }
                    }
                }
                _writeMailDropDownList.List_DataSouce = userList;
                _writeMailDropDownList.BindData(userList);

                // The pop-up is placed only when it is not already visible, so further typing
                // refreshes its contents without moving it. The box's Tag goes with it so that a
                // pick is sent to the right recipient type. With txt_copyTo at X = 90, the X
                // offset becomes 0, the box's left edge.
                if (userList != null && userList.Count > 0)
                {
                    if (!writeDropEmail.Visible)
                    {
                        writeDropEmail.Tag = txt_la.Tag;
                        int eY = GetDropEmailY(txt_la);
                        writeDropEmail.Show(txt_la, new Point(txt_la.Location.X - 90, eY));
                    }
                }
                else
                {
                    // With no matches the pop-up closes, and an itemIndex of -1 tells concactOpt
                    // that no row is highlighted.
                    writeDropEmail.Close();
                    concactOpt.itemIndex = -1;
                }
                // concactOpt gets the current box, the matches and the list on every key, and only
                // then handles the key itself.
                concactOpt.txt_email = txt_email;
                concactOpt.userList = userList;
                concactOpt._ucMailDropDownList = _writeMailDropDownList;
                concactOpt.txt_email_KeyUp(sender, e);

            }
            catch (Exception ex)
            {
                WebApi.Log("Receiver_KeyUp" + ex.ToString());
            }
        }

        /// <summary>
        /// 根据控件的类型来获得对应的Y轴数值
        /// </summary>
        /// <returns></returns>
        private int GetDropEmailY(usContrl.Common.ucTextBoxMailLable txt_la)
        {
            // Picks the pop-up's Y for each box type. Tag "1" uses the box's Y, plus 26 once its
            // panel has grown past 62. Tags "2" and "3" use the box's bottom minus 2 (or minus 1),
            // plus 26 once the CC panel has grown past 38. All results are reduced by 5. For the
            // CC box at Y 6, height 26, panel 38: 6 + 26 - 2 = 30, minus 5 = 25.
            int eY = txt_la.Location.Y;
            switch (txt_la.Tag.ToString())
            {
                case "1":
                    eY = pnl_recipient.Height == 62 ? txt_la.Location.Y : txt_la.Location.Y + 26;
                    break;
                case "2":
                    eY = this.pnl_copyTo.Height > 38 ? txt_la.Location.Y + txt_la.Height - 2 + 26 : txt_la.Location.Y + txt_la.Height - 2;
                    break;
                case "3":
                    eY = this.pnl_copyTo.Height > 38 ? txt_la.Location.Y + txt_la.Height - 1 + 26 : txt_la.Location.Y + txt_la.Height - 1;
                    break;
                default:

                    break;
            }
            return eY - 5;
        }

        /// <summary>
        /// button点击事件
        /// </summary>
        private void Receiver_AddSelect(object sender, EventArgs e)
        {
            // Walks up from the add button to its ucTextBoxMailLable. The picker is placed at X =
            // box width - picker width, so its right edge lines up with the box: for the 823-wide
            // box and a picker W wide, X = 823 - W.
            DSkin.DirectUI.DuiButton btn_addSelect = (DSkin.DirectUI.DuiButton)sender;
            if (btn_addSelect != null)
            {
                var txt_la = ((DSkinFlowLayoutPanel)(object)btn_addSelect.Parent.InnerDuiControl.Parent).Parent.Parent as usContrl.Common.ucTextBoxMailLable;
                if (txt_la != null)
                {
                    if (!dropEmail.Visible)
                    {

                        int eY = GetDropEmailY(txt_la);
                        // Stored as a string; ucMailDropDownList_SelectChange parses it back into
                        // the recipient type.
                        dropEmail.Tag = txt_la.Tag.ToString();
                        dropEmail.Show(txt_la, new Point(txt_la.Width - _ucMailDropDownList.Width, eY));
                    }
                }
            }
        }

        /// <summary>
        /// 创建编辑器
        /// </summary>
        private void CreatEdit()
        {
            // Placed at x = -1 and sized 2 wider and 1 taller than pnl_content, so it overhangs
            // the panel by one pixel on the left, the right and the bottom; with the designer's
            // 940×401 panel the editor is 942×402. Anchored on all sides, it resizes with the
            // panel.
            this.uEdit = new NewKEditor();
            this.uEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uEdit.BackColor = System.Drawing.Color.Transparent;
            this.uEdit.ImeMode = System.Windows.Forms.ImeMode.Inherit;
            this.uEdit.Location = new System.Drawing.Point(-1, 0);
            this.uEdit.Name = "uEdit";
            this.uEdit.Size = new System.Drawing.Size(this.pnl_content.Width + 2, this.pnl_content.Height + 1);
            this.pnl_content.Controls.Add(this.uEdit);
        }
        #endregion

        #region EditCompanyForm_FormClosed
        /// <summary>
        /// EditCompanyForm_FormClosed
        /// </summary>
        private void EditCompanyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.uEdit.Dispose();
        }
        #endregion


        #region ReSendEmial
        private void ReSendEmial()
        {
            // Loads every stored sender mailbox and binds it to the sender drop-down.
            List<MUserEmail> list = BUserEmail.GetInstance().Query();
            BindSendEmialDropDown(list);
        }
        #endregion


        #region BindSendEmialDropDown
        private void BindSendEmialDropDown(List<MUserEmail> list)
        {
            // DisplayName is the text shown for each mailbox. Preselection order: currentEmailId
            // when greater than zero, else the default mailbox id from EmailManage when greater
            // than zero, else the call by Name with false.
            ddl_SendEmail.DataMember = "DisplayName";
            ddl_SendEmail.DataSource = list;

            if (list != null && list.Count > 0)
            {
                if (currentEmailId > 0)
                {
                    ddl_SendEmail.SetSelectItemByField<MUserEmail>("id", currentEmailId, true);
                }
                else
                {
                    var emailId = EmailManage.GetInstance().GetDefaultEmailId();
                    if (emailId > 0)
                    {
                        ddl_SendEmail.SetSelectItemByField<MUserEmail>("id", emailId, true);
                    }
                    else
                    {
                        ddl_SendEmail.SetSelectItemByField<MUserEmail>("Name", false, true);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region 发送
        /// <summary>
        /// 抄送
        /// </summary>
        private void lb_copyto_Click(object sender, EventArgs e)
        {
            this.SetCopyToValue(false);
        }

        /// <summary>
        /// 设置抄送人
        /// </summary>
        private void SetCopyToValue(bool isFirstLoad)
        {
        }

        /// <summary>
        /// 抄送人lable点击改变高度
        /// </summary>
        private void lb_secretSend_Click(object sender, EventArgs e)
        {
            this.SetSecretSendValue(false);
        }

        private void SetSecretSendValue(bool isFirstLoad)
        {
        }

        /// <summary>
        /// 设置高度
        /// </summary>
        /// <param name="blAddCopyTo">抄送人是否显示</param>
        /// <param name="blAddSecretSend">密送人是否显示</param>
        private void SetHeight(bool blAddCopyTo, bool blAddSecretSend)
        {
        }
        #endregion

        #region 取消按钮
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region 预览
        private void btn_preview_Click(object sender, EventArgs e)
        {
            // AddRange copies references, so the date reformatting below writes back into the
            // records in list_Source. A value already in "yyyy-MM-dd HH:mm" parses and stays the
            // same, so repeated previews give the same text; text that cannot be parsed becomes
            // empty.
            List<InterviewInfoModel> list = new List<InterviewInfoModel>();
            if (list_Source != null)
            {
                list.AddRange(list_Source);
            }
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    DateTime dt = new DateTime();
                    if (DateTime.TryParse(item.dateline, out dt))
                    {
                        item.dateline = dt.ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        item.dateline = string.Empty;
                    }
                }
            }
            EmaiTplModel emaiTplModel = new EmaiTplModel();
            // Labels are turned back into plain placeholders using the company list. Only an empty
            // converted body blocks the preview; the subject and sender are not checked here.
            string title = EamilDemoManage.ConvertToNoLable(this.ucTextBoxLable_title.GetText(), list_EmailCompany);
            string content = EamilDemoManage.ConvertToNoLable(this.uEdit.GetHtmlContent(), list_EmailCompany);
            if (content == string.Empty)
            {
                FrmMessageBox frmMsg = new FrmMessageBox("邮件内容不能为空！", MessageBoxButtons.OK, Resources.info, "确定", "取消", MessageBoxIcon.Warning);
                frmMsg.ShowDialog(this);
                frmMsg.Dispose();
            }
            else
            {
                FrmEmailView frmEmailView = new FrmEmailView();
                frmEmailView.IsCheckInterviewer = false;
                frmEmailView.EmailTitle = title;
                frmEmailView.EmailContent = content;
                frmEmailView.Company = string.Empty;
                frmEmailView.Reason = this.reason;
                frmEmailView.Remark = this.remark;
                frmEmailView.ListInterviewInfoModel = list;
                frmEmailView.EnumZpProcessState = EnumZpProcessState.Interview;
                frmEmailView.List_attach = this.ucEmailAttachAdd_my.List_attach;
                frmEmailView.ShowDialog(this);
                frmEmailView.Dispose();
            }
        }
        #endregion

        #region 草稿
        private void SaveDraft(int emailId)
        {
            // client_inbox 2 marks the data as a draft. When the insert returns a positive id,
            // isCancle is set, a success message shows, and setting DialogResult ends a modal
            // dialog.
            e_email_data emailData = this.GetEmailData(2);
            int r = emailBll.AddEmailData(emailData, emailId);//保存草稿到数据库
            if (r > 0)
            {
                isCancle = true;
                ShowSuccess("草稿保存成功!", true);
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region 发送
        /// <summary>
        /// 发送
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears any old prompt, then checks the trimmed subject, the raw body HTML and
                // the sender in that order; the first failure shows its message and stops.
                PromptInfo("", false);
                string mailText = txt_copyTo.GetEmailString();
                if (string.IsNullOrEmpty(ucTextBoxLable_title.GetText().Trim()))
                {
                    PromptInfo("邮件标题不能为空", true);
                    return;
                }
                if (string.IsNullOrEmpty(uEdit.GetHtmlContent()))
                {
                    PromptInfo("邮件内容不能为空", true);
                    return;
                }
                if (ddl_SendEmail.SelectObj == null)
                {
                    PromptInfo("请选择发件箱", true);
                    return;
                }
                string EmailTplText = string.Empty;
                if (SelectEmaiTplModel != null)
                {
                    EmailTplText = SelectEmaiTplModel.name;
                }
                // Disabled so it can't be clicked again while the worker runs; the finally block
                // below puts it back in every case.
                btn_send.Enabled = false;
                btn_send.Text = "发送中...";
                // The mailbox is read here on the UI thread; the worker itself reaches controls
                // only through Invoke.
                MUserEmail email = ddl_SendEmail.GetSelectObj<MUserEmail>();
                Task.Factory.StartNew(new Action(() =>
                {
                    try
                    {
                        //测试授权是否可用
                        if (!EmailManage.GetInstance().AuthTestMail(email, false))
                        {
                            // When the authorization test fails, the prompt shows, the drop-down
                            // goes back to item 0 and a message asks the user to authorize again;
                            // the return skips the packaging, and finally still restores the
                            // button.
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                PromptInfo("请选择发件箱", true);
                                //是否重新授权
                                ddl_SendEmail.SetSelectItem(0, true);
                                FrmMessageBox frmMessageBox = new FrmMessageBox("您的邮箱授权已过期，请选择发件箱重新授权，并且刷新页面后重新发送邮件", MessageBoxButtons.OK, Resources.info, "确定", "取消", MessageBoxIcon.Asterisk);
                                frmMessageBox.ShowDialog(this);
                                frmMessageBox.Dispose();
                            }));
                            return;
                        }
                        string title = null;
                        string content = null;
                        // GetEmailData and the conversions read controls, so they run through a
                        // blocking Invoke; title and content are set before Invoke returns. Unlike
                        // preview, no company list is passed to the conversion here.
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            this.emailData = this.GetEmailData(3);
                            title = EamilDemoManage.ConvertToNoLable(this.ucTextBoxLable_title.GetText(), null);
                            content = EamilDemoManage.ConvertToNoLable(this.uEdit.GetHtmlContent(), null);
                        }));
                        // outbox_id is the sender mailbox id from emailData; cc and bcc come from
                        // the same data.
                        this.emaiTplModel = new EmaiTplModel
                        {
                            outbox_id = emailData.email_id.ToString(),
                            title = title,
                            content = content,
                            type = 3,
                            cc = emailData.cc,
                            bcc = emailData.bcc,
                            name = EmailTplText
                        };
                        // Queued rather than awaited; setting DialogResult to OK ends the modal
                        // dialog, so the caller's ShowDialog returns OK and EmaiTplModel holds the
                        // result.
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            DialogResult = DialogResult.OK;
                        }));
                    }
                    catch (Exception ex)
                    {
                        WebApi.Log("发送邮件线程失败：" + ex.ToString());
                    }
                    finally
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            btn_send.Enabled = true;
                            btn_send.Text = "发送";
                        }));
                    }

                }));
            }
            catch (Exception x)
            {
                WebApi.Log("btn_send_Click" + x.ToString());
            }

        }
        #endregion

        #region 保存收件人到最近联系人
        /// <summary>
        /// 保存收件人到最近联系人
        /// </summary>
        private void AddRecentContacts()
        {
            // Each address label in the CC box is stored as a recent contact of the current user,
            // stamped with the current time.
            var list = this.txt_copyTo.GetText();
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    emailBll.AddRecentContacts(new e_recent_contacts
                    {
                        uid = UserToken.UserId,
                        name = item.name,
                        email = item.mail,
                        add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                    });
                }
            }
        }
        #endregion

        #region 获得email发送的数据
        /// <summary>
        /// client_inbox is 2 for a draft and 3 for a send in this class. With no sender selected,
        /// email_id stays 0 and that id is the one passed to the mailbox query. The local emailData
        /// hides the field of the same name.
        /// </summary>
        private e_email_data GetEmailData(int client_inbox)
        {
            int email_id = 0;
            e_email_data emailData = new e_email_data();
            if (ddl_SendEmail.SelectObj != null)
            {
                MUserEmail email = ddl_SendEmail.GetSelectObj<MUserEmail>();
                emailData.email_id = email.id;
                email_id = email.id;
                emailData.from_email = email.Name;
            }

            emailData.server_id = "";//邮件服务器ID（暂时没用）
            emailData.inbox_id = inboxId;
            // CC comes from the CC box as an address string; the subject and content keep their
            // labels and raw HTML, unlike the converted text used by send and preview.
            emailData.cc = this.txt_copyTo.GetEmailString();
            emailData.subject = this.ucTextBoxLable_title.GetText();
            emailData.content = this.uEdit.GetHtmlContent();
            // HeaderName of UTF8 is "utf-8".
            emailData.encode = Encoding.UTF8.HeaderName;
            emailData.client_inbox = client_inbox;

            MUserEmail userEmail = EVLAVAN.HR.BLL.BUserEmail.GetInstance().Query(email_id);
            if (userEmail != null)
            {
                emailData.agreement = (int)userEmail.server_type;
                emailData.display_name = userEmail.DisplayName;
            }
            // Creation and mail date share the same conversion of the current time, so both hold
            // the same value apart from the moment between the two calls.
            emailData.create_time = Config.ConvertDateTimeToInt(DateTime.Now);
            emailData.date = Config.ConvertDateTimeToInt(DateTime.Now);
            emailData.is_read = 1;
            emailData.send_flag = 0;
            emailData.client_label = "";
            emailData.send_error = "";
            emailData.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
            return emailData;
        }

        #endregion

        #region 提示
        /// <summary>
        /// Drives the red label above the buttons; an empty message with false hides it.
        /// </summary>
        private void PromptInfo(string msg, bool isShow)
        {
            lb_msg.Text = msg;
            lb_msg.Visible = isShow;
        }

        private void txt_theme_TextChanged(object sender, EventArgs e)
        {
            // A subject that is blank after trimming shows the same message that send shows.
            if (string.IsNullOrEmpty(ucTextBoxLable_title.GetText().Trim()))
            {
                PromptInfo("邮件标题不能为空", true);
            }
            else
            {
                PromptInfo("", false);
            }

        }

        #endregion

        /// <summary>
        /// The base window procedure runs first, then every message is passed to CommonOpt once for
        /// each pop-up.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            Common.CommonOpt.WndProc(m, this.dropEmail);
            Common.CommonOpt.WndProc(m, this.writeDropEmail);
        }

        private void FrmWriteEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 收件人尺寸改变
        /// </summary>
        private void txt_receiver_SizeChanged(object sender, EventArgs e)
        {
            // Handles size changes of the CC box. The panel's Tag picks the case, and each time
            // the box is taller than 26 the panel grows by another 26. Growing 26 → 52 → 78 takes
            // a CC panel from 38 to 64 to 90; a box back at 26 resets the panel to its base height
            // (62 for the recipient panel, 38 otherwise).
            usContrl.Common.ucTextBoxMailLable txt_la = (usContrl.Common.ucTextBoxMailLable)sender;
            if (txt_la != null)
            {
                var pnl_copyTo = txt_la.Parent as DSkinPanel;
                string type = pnl_copyTo.Tag.ToString();
                switch ((EnumEmail.EnumReciverType)int.Parse(type))
                {
                    case EnumEmail.EnumReciverType.Receiver:
                        if (txt_la.Height > 26)
                        {
                            pnl_copyTo.Height += 26;
                        }
                        else
                        {
                            pnl_copyTo.Height = 62;
                        }
                        break;
                    case EnumEmail.EnumReciverType.CopyTo:
                        if (txt_la.Height > 26)
                        {
                            pnl_copyTo.Height += 26;
                        }
                        else
                        {
                            pnl_copyTo.Height = 38;
                        }
                        break;
                    case EnumEmail.EnumReciverType.SecretSendTo:
                        if (txt_la.Height > 26)
                        {
                            pnl_copyTo.Height += 26;
                        }
                        else
                        {
                            pnl_copyTo.Height = 38;
                        }
                        break;

                    default:

                        break;
                }
            }
            // The top area is recalculated after every size change, because the body panel fills
            // whatever space it leaves.
            SetPnl_topHeight();
        }
        /// <summary>
        /// Adds the recipient panel, the CC panel when visible, and the subject panel. With the
        /// designer heights 62 + 38 + 51 this gives 151, so the first call shrinks pnl_top from its
        /// designed 155, and the docked body panel grows to fill the space.
        /// </summary>
        private void SetPnl_topHeight()
        {
            int height = 0;
            height = this.pnl_recipient.Height;
            if (this.pnl_copyTo.Visible)
            {
                height += this.pnl_copyTo.Height;
            }
            height += this.pnl_theme.Height;
            this.pnl_top.Height = height;
        }

        private void lb_copyto_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb_copyto = (DSkinLabel)sender;
            if (lb_copyto != null)
            {
                // #4c89fb is RGB(76,137,251); leaving sets RGB(33,33,33) from #212121.
                lb_copyto.ForeColor = ColorTranslator.FromHtml("#4c89fb");
            }
        }

        private void lb_copyto_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb_copyto = (DSkinLabel)sender;
            if (lb_copyto != null)
            {
                lb_copyto.ForeColor = ColorTranslator.FromHtml("#212121");
            }
        }
    }
}
