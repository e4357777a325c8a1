/*
 * A WinForms user control for writing recruitment notification emails from stored templates. It
 * holds a sender mailbox drop-down, a recipient label box with two contact drop-downs, a title
 * box, an HTML editor, an attachment strip and a reply-link label. The owner fills the template,
 * company and user caches, sets Type, and calls BindData. BindData filters the templates, loads
 * the checked one and binds the sender mailboxes. Load wires the child events and loads contacts.
 * Picking a template runs ReplaceCompany and SetkEditor, which fill the title and editor and
 * rebuild the reply link. GetEmaiTplModel reads the edited state back for preview or sending, and
 * the public events let the owner handle preview, reply, template adds and checkbox changes.
 */
#region

using DSkin.Controls;
using DSkin.DirectUI;
using Knote.Widgets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.Email;
using EVLAVAN.HR.Model;

#endregion

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    ///     自定义邮件模板
    /// </summary>
    public class ucCustomEmailTemplate : BaseUserContrl
    {
        #region 事件

        /// <summary>
        ///     预览事件
        /// </summary>
        [Description("预览事件")]
        public event PreviewClickEventHandler PreviewClick;

        /// <summary>
        ///     回复录用通知
        /// </summary>
        [Description("回复录用通知")]
        public event ReplyClickEventHandler ReplyClick;

        /// <summary>
        ///     添加面试官
        /// </summary>
        [Description("添加面试官")]
        public event InterviewerClickEventHandler InterviewerClick;

        /// <summary>
        ///     添加模板
        /// </summary>
        [Description("添加模板")]
        public event AddTemplClickEventHandler AddTemplClick;

        /// <summary>
        ///     邮件通知复选框值改变
        /// </summary>
        [Description("当邮件通知面试官复选框值发生改变时")]
        public event EventHandler CheckChanged;

        /// <summary>
        /// The handler receives the reply link held in url at the moment the label is clicked.
        /// </summary>
        public delegate void ReplyClickEventHandler(object sender, string url);

        /// <summary>
        /// The handler gets no arguments, so the owner must read any state it needs from the
        /// control itself.
        /// </summary>
        public delegate void InterviewerClickEventHandler();

        /// <summary>
        /// The model is built fresh by GetEmaiTplModel on each preview click and is not cached.
        /// </summary>
        public delegate void PreviewClickEventHandler(object sender, EmaiTplModel emailModel);

        /// <summary>
        /// The handler receives the template object the add dialog returned.
        /// </summary>
        public delegate void AddTemplClickEventHandler(EmaiTplModel emailModel);

        #endregion 事件

        /// <summary>
        /// This holds an EnumZpProcessState value cast to int. Filtering, the add-template dialog
        /// and the reply-link state all read it directly.
        /// </summary>
        private int _type; //模板类型

        /// <summary>
        /// Setting Type does not rebind anything. A Type change takes effect on templates only at
        /// the next BinducMailTemplateDropDown call.
        /// </summary>
        public int Type
        {
            get { return _type; }
            set
            {
                _type = value;
                // The type only changes the checkbox caption here. Template filtering reads _type
                // later, in BinducMailTemplateDropDown.
                switch (_type)
                {
                    case ((int)EnumZpProcessState.在职邀请):
                        this.cb_interviewer.Text = "邮件通知面试官";
                        break;

                    case ((int)EnumZpProcessState.录用通知):
                        this.cb_interviewer.Text = "邮件通知负责人";
                        break;

                    // Any other type leaves the caption as the designer or an earlier Type set it.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// This starts empty and is replaced each time SetkEditor loads a template. A value set
        /// through Company lasts only until the next template load.
        /// </summary>
        private string company = "";//公司名字

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        #region 字段

        /// <summary>
        /// Both drop-downs are built in the constructor, hosted in ToolStripControlHost wrappers,
        /// and disposed and nulled in Dispose.
        /// </summary>
        internal DSkinToolStripDropDown dropEmail;
        internal DSkinToolStripDropDown writeDropEmail;
        /// <summary>
        /// This hosts the contact tree. BindContactData fills it with tree nodes and the
        /// recent-contact list.
        /// </summary>
        private ucMailDropDownList_new _ucMailDropDownList;
        /// <summary>
        /// This shows the keyword matches from Receiver_KeyUp. It is rebound on every key release
        /// that leaves text in the box.
        /// </summary>
        public ucMailDropDownList _writeMailDropDownList;
        /// <summary>
        /// The helper's userList is pointed at this control's userList during Load. It also handles
        /// selections forwarded from ucSearchDropDownList_My_SelectChange.
        /// </summary>
        private CollaboratorOpt collaboratorOpt = new CollaboratorOpt();
        /// <summary>
        /// This keeps the keyboard position in the suggestion list. Receiver_KeyUp replaces its
        /// box, list and drop-down references before each key it forwards.
        /// </summary>
        private ConcactOpt concactOpt = new ConcactOpt();
        /// <summary>
        /// This merges collaborators and address-book entries for keyword search. The same name and
        /// mail pair can appear twice, and the search removes such repeats.
        /// </summary>
        private List<CollaboratorModel> concactList = new List<CollaboratorModel>();
        /// <summary>
        /// This is recreated whenever it is null or already disposed, so callers never reuse a
        /// closed tooltip form.
        /// </summary>
        public FrmInfoToolTip frmToolTip;


        /// <summary>
        /// This is null until the owner sets it, and BinducMailTemplateDropDown swaps it for a
        /// filtered copy. Template selection reads it without a null check.
        /// </summary>
        public List<EmaiTplModel> list_EmaiTplModel = null;     //模板邮件缓存本地

        /// <summary>
        /// Company placeholders, the title box and the editor label conversion all read from this
        /// list.
        /// </summary>
        public List<EmailCompany> list_EmailCompany = null;     //公司缓存本地

        public List<BindCBModel> list_sendEmail = null;          //发件人缓存本地
        /// <summary>
        /// The same list instance is shared with collaboratorOpt after Load.
        /// </summary>
        public List<CollaboratorModel> userList = new List<CollaboratorModel>();  //邮箱缓存本地
        /// <summary>
        /// The editor is created in code rather than by the designer and lives inside pnl_preview.
        /// </summary>
        private NewKEditor kEditor1 = null;

        /// <summary>
        /// Each read goes to the attachment control's List_attach property, so nothing is cached
        /// here.
        /// </summary>
        public List<e_email_attch> List_attach
        {
            get { return this.ucEmailAttachAdd_my.List_attach; }
        }
        /// <summary>
        /// SetkEditor sets its EnumZpProcessState before each GetUrl call, so the link always
        /// matches the current _type.
        /// </summary>
        private ResumeSendEmail resumeSendEmail = new ResumeSendEmail();
        List<CollaboratorModel> selectCollaborator = null;

        #endregion

        #region 属性

        private string title = string.Empty;
        private string content = string.Empty;
        /// <summary>
        /// This stays empty until the first SetkEditor, so a reply click before any template loads
        /// passes an empty string.
        /// </summary>
        private string url = string.Empty;

        /// <summary>
        ///     当前选中的邮件模板
        /// </summary>
        public EmaiTplModel SelectEmaiTplModel { get; set; }

        /// <summary>
        /// 邮件内容是否被用户修改过
        /// </summary>
        public bool IsChangeEmail { get; set; }

        /// <summary>
        /// 企业短信签名
        /// </summary>
        public string SMS_autograph { get; set; }

        /// <summary>
        /// 邮件模板下拉框
        /// </summary>
        public ucMailTemplateDropDown ComboBoxComplate
        {
            get { return ucMailTemplateDropDown_my; }
        }

        /// <summary>
        /// 打开授权后的跳转地址
        /// </summary>
        public void OperatorUrl(string url)
        {
            // The url is passed straight to the shared browser helper, and no state is kept here.
            EVLAVAN.HR.Main.Common.CommonOpt.OpenUrlInBrowser(url);
        }

        #endregion

        #region 构造方法

        public ucCustomEmailTemplate()
        {
            // This must run first, because every line below uses designer-created controls such as
            // lb_lvyong, pnl_preview and txt_email.
            InitializeComponent();
            // This is a placeholder link shown until a template is loaded and SetkEditor sets the
            // real one.
            lb_lvyong.Text = UrlManage.webDomainName + "/invitation_detail?code=xxx";
            // The editor is added to pnl_preview and brought to front, so it covers the panel.
            // SetkEditor brings it to front again on each load.
            kEditor1 = new NewKEditor();
            pnl_preview.BackColor = Color.White;
            pnl_preview.Controls.Add(kEditor1);
            kEditor1.BringToFront();
            writeDropEmail = new DSkinToolStripDropDown();
            _writeMailDropDownList = new ucMailDropDownList();
            // The list is wrapped in a fixed-size host so the ToolStrip drop-down cannot resize
            // it. Minimum and maximum both equal its own size.
            UserControl writeuc = new UserControl();
            writeuc.Size = _writeMailDropDownList.Size;
            writeuc.MinimumSize = writeuc.Size;
            writeuc.MaximumSize = writeuc.Size;
            writeuc.BorderStyle = BorderStyle.None;
            writeuc.BackColor = Color.Transparent;
            writeuc.Controls.Add(_writeMailDropDownList);
            var writeheb = new ToolStripControlHost(writeuc);
            // The chained assignment sets all four paddings and margins to zero, so the hosted
            // list fills the drop-down edge to edge.
            writeDropEmail.Margin = writeDropEmail.Padding = writeheb.Padding = writeheb.Margin = Padding.Empty;
            writeDropEmail.MinimumSize = writeuc.Size;
            // AutoClose is off, so the drop-down stays open until Close is called, as in the
            // select handlers and the empty-result branch of Receiver_KeyUp.
            writeDropEmail.AutoClose = false;
            writeDropEmail.Width = txt_email.Width;
            writeDropEmail.BackColor = Color.Transparent;
            writeDropEmail.BorderColor = Color.Transparent;
            writeDropEmail.Size = writeuc.Size;
            writeDropEmail.DropShadowEnabled = false;
            writeDropEmail.BorderColor = Color.Transparent;
            writeDropEmail.Items.Add(writeheb);

            writeheb.Margin = new Padding(0);
            // A pick from the suggestion list inserts a recipient label and then closes that list.
            _writeMailDropDownList.SelectChange += ucWriteMailDropDownList_SelectChange;


            // This second drop-down is the contact tree opened by the add button. The one above
            // shows typed-keyword suggestions.
            dropEmail = new DSkinToolStripDropDown();
            _ucMailDropDownList = new ucMailDropDownList_new();
            UserControl uc = new UserControl();
            uc.Size = _ucMailDropDownList.Size;
            uc.MinimumSize = uc.Size;
            uc.MaximumSize = uc.Size;
            uc.BorderStyle = BorderStyle.None;
            uc.BackColor = Color.Transparent;
            uc.Controls.Add(_ucMailDropDownList);
            var heb = new ToolStripControlHost(uc);
            dropEmail.Margin = dropEmail.Padding = heb.Padding = heb.Margin = Padding.Empty;
            dropEmail.MinimumSize = uc.Size;
            dropEmail.AutoClose = false;
            dropEmail.Width = txt_email.Width;
            dropEmail.BackColor = Color.Transparent;
            dropEmail.BorderColor = Color.Transparent;
            dropEmail.Size = uc.Size;
            dropEmail.DropShadowEnabled = false;
            dropEmail.BorderColor = Color.Transparent;
            dropEmail.Items.Add(heb);

            heb.Margin = new Padding(0);
            _ucMailDropDownList.SelectChange += ucMailDropDownList_SelectChange;
            // The tree's clear command goes to the backend through ClearRecentContacts.
            _ucMailDropDownList.ClearRecentContacts += ClearRecentContacts;
            // With Dock set to Fill, the panel layout decides the final bounds, and the fixed
            // location and size only apply until layout runs.
            this.kEditor1.Dock = DockStyle.Fill;
            this.kEditor1.Location = new Point(1, 1);
            this.kEditor1.Name = "kEditor1";
            this.kEditor1.Size = new Size(880, 242);
            this.kEditor1.TabIndex = 0;
        }

        #endregion

        /// <summary>
        /// This deletes every recent contact stored for the current user. The tree's LastContact
        /// list is not rebuilt here.
        /// </summary>
        private void ClearRecentContacts()
        {
            new EmailBLL().DeleteRecentContacts(UserToken.UserId);
        }
        /// <summary>
        /// The tree drop-down is not closed after a pick, because AutoClose is off, so several
        /// recipients can be added one after another.
        /// </summary>
        private void ucMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                var tag = dropEmail.Tag != null ? dropEmail.Tag.ToString() : string.Empty;
                txt_email.InsertLable(cb, "", true);
            }
        }
        private void ucWriteMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                var tag = writeDropEmail.Tag != null ? writeDropEmail.Tag.ToString() : string.Empty;
                txt_email.InsertLable(cb, "", true);
                writeDropEmail.Close();
            }
        }
        /// <summary>
        /// The tree is closed before the selection is forwarded, and any error from either step is
        /// only logged.
        /// </summary>
        private void ucSearchDropDownList_My_SelectChange(object sender, CollaboratorModel selectItems)
        {
            try
            {
                dropEmail.Close();
                collaboratorOpt.SelectChange(selectItems);
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件-获取当前收件人出错" + exp.ToString());
            }
        }

        /// <summary>
        /// This does nothing when no owner has subscribed.
        /// </summary>
        private void ucSearchDropDownList_My_InterviewerClick()
        {
            try
            {
                if (InterviewerClick != null)
                {
                    InterviewerClick();
                }
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件-添加收件人出错" + exp.ToString());
            }
        }

        private void ucMailTemplateDropDown_my_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer loads the control too, and data and event wiring must not run
                // there.
                if (this.DesignMode)
                {
                    return;
                }
                // The collaborator helper shares this userList instance, so the caller must fill
                // userList in place rather than replace it after Load.
                collaboratorOpt.userList = userList;
                //绑定发件人下拉
                this.ddl_SendEmail.SelectChange += ucSendEmailDropDown_my_SelectChange;
                this.ddl_SendEmail.ClickButton += ucSendEmailDropDown_my_AddEmailClick;
                // Choosing an auto-bound mailbox that is not active opens the bind dialog first.
                // If the dialog is not confirmed, IsContinue is set false and the selection does
                // not change.
                this.ddl_SendEmail.SelectBefore += (obj, ee) =>
                {
                    if (ee.SelectObj!= null)
                    {
                        MUserEmail model = ee.SelectObj as MUserEmail;
                        if (model.is_auto && !model.is_active) {
                        FrmBindEmail_new frm = new FrmBindEmail_new();
                        frm.UserEmail = model;
                        if (frm.ShowDialog(this) != DialogResult.OK)
                        {
                            ee.IsContinue = false;
                        }
                        // The bind dialog is disposed whether or not it was confirmed.
                        frm.Dispose();
                        }
                    }
                };
                //绑定模板下拉
                this.ucMailTemplateDropDown_my.SelectChange += ucMailTemplateDropDown_my_SelectChange;
                this.ucMailTemplateDropDown_my.AddTemplClick += ucMailTemplateDropDown_My_AddTemplClick;
                //绑定邮件联系人

                BindContactData();
                txt_email.AddSelectClick += Receiver_AddSelect;
                txt_email.KeyUp += Receiver_KeyUp;
                txt_email.IsMultiline = true;
                // Keyboard picks made through concactOpt use the same handler as mouse picks, so
                // they also insert a label and close the list.
                concactOpt.SelectItemChange += ucWriteMailDropDownList_SelectChange;

                this.ucEmailAttachAdd_my.BindAttachList();
            }
            catch (Exception exp)
            {
                WebApi.Log("加载邮件模板框-出错" + exp.ToString());
            }
        }

        /// <summary>
        /// A txt_email height of 26 means a single line. A taller box moves the drop-down down one
        /// more 26-pixel line. For example, a label at Y 10 gives 26 on one line and 52 when
        /// multi-line.
        /// </summary>
        private int GetDropEmailY(ucTextBoxMailLable txt_la)
        {
            int dropY;
            if (txt_email.Height == 26)
            {
                dropY = txt_la.Location.Y;
            }
            else
            {
                dropY = txt_la.Location.Y + 26;
            }
            return dropY + 16;
        }

        /// <summary>
        /// A second click while the tree is open does nothing, so the tree keeps its first
        /// position.
        /// </summary>
        private void Receiver_AddSelect(object sender, EventArgs e)
        {
            var btn = sender as DuiButton;
            if (btn != null)
            {
                // The button sits several levels inside the mail label box. This parent chain must
                // match that nesting, or the cast yields null and nothing opens.
                var mainEmailTextBox = btn.Parent.InnerDuiControl.Parent.Parent as ucTextBoxMailLable;
                if (mainEmailTextBox != null)
                {
                    if (!dropEmail.Visible)
                    {
                        var dropY = GetDropEmailY(mainEmailTextBox);
                        // The drop-down is right-aligned with the recipient box.
                        dropEmail.Show(mainEmailTextBox, new Point(mainEmailTextBox.Width - _ucMailDropDownList.Width, dropY));
                    }
                }
            }
        }
        /// <summary>
        /// Here sender is the inner DuiTextBox, and the local txt_email shadows the field of the
        /// same name. With empty text the method returns before filtering, so an open suggestion
        /// list stays as it was.
        /// </summary>
        private void Receiver_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var txt_email = sender as DuiTextBox;
                if (string.IsNullOrEmpty(txt_email.Text))
                {
                    return;
                }
                // This walks five parents up from the inner DuiTextBox to its ucTextBoxMailLable.
                // The chain depends on that control's layout.
                var mainEmailTextBox = txt_email.Parent.Parent.Parent.Parent.Parent as ucTextBoxMailLable;
                var keyWord = txt_email.Text;
                var list = new List<CollaboratorModel>();
                if (concactList != null && concactList.Count > 0)
                {
                    foreach (var item in concactList)
                    {
                        // A contact matches if the keyword is in its name or its mail. A pair with
                        // the same name and mail is added only once, because the collaborator and
                        // address-book lists may both hold it.
                        if ((!item.name.Contains(keyWord) && !item.mail.Contains(keyWord)) || list.Any(p => p.name == item.name && p.mail == item.mail))
                        {
                            continue;
                        }
                        list.Add(item);
                    }
                }
                // The filtered list is given both as the data source and to BindData, so later
                // keyboard selection indexes into the same rows that are shown.
                _writeMailDropDownList.List_DataSouce = list;
                _writeMailDropDownList.BindData(list);

                if (list != null && list.Count > 0)
                {
                    // When the list is already open, new matches are rebound in place and the list
                    // is not moved.
                    if (!writeDropEmail.Visible)
                    {
                        var dropY = GetDropEmailY(mainEmailTextBox);
                        // Unlike the tree, the suggestion list opens at X 0, aligned with the
                        // box's left edge.
                        writeDropEmail.Show(mainEmailTextBox, new Point(0, dropY));
                    }
                }
                else
                {
                    writeDropEmail.Close();
                    // When there are no suggestions, the keyboard selection index is reset to -1
                    // so no stale row stays highlighted.
                    concactOpt.itemIndex = -1;
                }
                // concactOpt gets the current box, the filtered list and the drop-down before it
                // handles the key, so its state matches the list just bound.
                concactOpt.txt_email = txt_email;
                concactOpt.userList = list;
                concactOpt._ucMailDropDownList = _writeMailDropDownList;
                concactOpt.txt_email_KeyUp(sender, e);
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件key up 出错" + exp.ToString());
            }
        }

        /// <summary>
        /// If the chosen id is not in the filtered cache, the title and editor keep their content,
        /// but SelectEmaiTplModel becomes null.
        /// </summary>
        private void ucMailTemplateDropDown_my_SelectChange(object sender, BindCBModel cb)
        {
            if (cb != null)
            {
                // Template ids are compared as strings because BindCBModel.Id holds the id as
                // text.
                EmaiTplModel item = list_EmaiTplModel.Where(p => p.id.ToString() == cb.Id).FirstOrDefault();
                if (item != null)
                {
                    this.ucTextBoxLable_title.SetValue(item.title, list_EmailCompany);
                    // The current recipients are copied onto the cached template before the editor
                    // is filled.
                    item.email = txt_email.GetEmailString();
                    // SetkEditor then rewrites the title, editor HTML, company and reply link from
                    // this template.
                    SetkEditor(item);
                }

                this.SelectEmaiTplModel = item;
            }
        }
        /// <summary>
        /// The dialog opens with the current _type and its type drop-down disabled, so the new
        /// template gets this control's type.
        /// </summary>
        private void ucMailTemplateDropDown_My_AddTemplClick()
        {
            try
            {
                FrmAddOrEditTempl_new frm = new FrmAddOrEditTempl_new();
                frm.Type = _type;
                frm.IsEnbaleDropDown = false;
                frm.VariableCompanyList = list_EmailCompany;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (AddTemplClick != null)
                    {
                        // OldEmailTpl from the dialog is handed to the owner. This control does
                        // not add it to list_EmaiTplModel itself.
                        AddTemplClick(frm.OldEmailTpl);
                    }
                }

                // The dialog is disposed whatever result it returned.
                frm.Dispose();
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件-添加模板出错" + exp.ToString());
            }
        }


        private void ucSendEmailDropDown_my_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            try
            {
            }
            catch (Exception exp)
            {
                WebApi.Log("发送人邮件下拉框-选择发送人邮件" + exp.ToString());
            }
        }
        /// <summary>
        /// After a confirmed binding, the sender list is requeried, its default selection is
        /// applied again, and a node for the new mailbox is added to the mail tree.
        /// </summary>
        private void ucSendEmailDropDown_my_AddEmailClick(object sender, EventArgs e)
        {
            try
            {
                FrmBindEmail_new frm = new FrmBindEmail_new();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The mailbox list is requeried after a new binding so the drop-down includes
                    // it.
                    ReSendEmial();
                    EmailManage.GetInstance().AddEmailTreeNode(frm.UserEmail);
                }

                frm.Dispose();
            }
            catch (Exception exp)
            {
                WebApi.Log("发送人邮件下拉框-添加邮箱" + exp.ToString());
            }
        }
        /// <summary>
        /// This builds a two-root tree, both roots with pid "0". Collaborators go under
        /// Recent_Contacts, and address-book entries go under Address_Book. Backend recent contacts
        /// go to LastContact instead of the tree list.
        /// </summary>
        private void BindContactData()
        {
            try
            {
                List<MailTreeNode> list = new List<MailTreeNode>();
                list.Add(new MailTreeNode()
                {
                    id = "Recent_Contacts",
                    name = "最近联系人",
                    pid = "0",
                    type = 0,
                    isOpertation = false
                });

                list.Add(new MailTreeNode()
                {
                    id = "Address_Book",
                    name = "通讯录",
                    pid = "0",
                    type = 1,
                    isOpertation = true
                });
                List<CollaboratorModel> CollaboratorList = CollaboratorManage.GetInstance().Query("");            
                List<ContactsModel> contactList = ContactsManage.GetInstance().Query();
                List<CollaboratorModel> recentContacts = new List<CollaboratorModel>();
                var lastContact = new EmailBLL().QueryRecentContacts(UserToken.UserId);
                // The data is queried on the calling thread and the tree is bound through
                // BeginInvoke. This needs the control handle to exist, which holds when called
                // from Load.
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (CollaboratorList != null && CollaboratorList.Count > 0)
                    {
                        foreach (var item in CollaboratorList)
                        {
                            list.Add(new MailTreeNode()
                            {
                                id = item.id.ToString(),
                                name = item.name,
                                mail = item.mail,
                                pid = "Recent_Contacts",
                                type = 0,
                                isOpertation = false
                            });
                            // concactList is appended to and never cleared, so it relies on
                            // BindContactData running once per control.
                            concactList.Add(item);
                        }
                    }
                    if (contactList != null && contactList.Count > 0)
                    {
                        foreach (var item in contactList)
                        {
                            list.Add(new MailTreeNode()
                            {
                                id = item.id.ToString(),
                                name = item.name,
                                mail = item.email,
                                pid = "Address_Book",
                                type = 1,
                                isOpertation = false
                            });
                            // Address-book entries become CollaboratorModel objects with only name
                            // and mail set, so the keyword search treats both sources the same
                            // way. Their ids are not kept.
                            concactList.Add(new CollaboratorModel
                            {
                                name = item.name,
                                mail = item.email
                            });
                        }
                    }
                    if (lastContact != null && lastContact.Count > 0)
                    {
                        foreach (var item in lastContact)
                        {
                            // Backend rows keep their address in email, which is copied into mail
                            // to match the other lists.
                            recentContacts.Add(new CollaboratorModel { name = item.name, mail = item.email });
                        }
                    }
                    // List and LastContact are set before BindData, so the tree control has both
                    // when it binds.
                    _ucMailDropDownList.List = list;
                    _ucMailDropDownList.LastContact = recentContacts;
                    _ucMailDropDownList.BindData(list);

                }));

            }
            catch (Exception e)
            {
                WebApi.Log("邮件-获取邮件联系人出错" + e.ToString());
            }
        }
        /// <summary>
        /// The delegate matches BindData's signature so Invoke can marshal the call.
        /// </summary>
        private delegate void DGBindData();
        public void BindData()
        {
            try
            {
                // BindData may be called from a worker thread. It re-enters itself on the UI
                // thread before touching controls.
                if (this.InvokeRequired)
                {
                    DGBindData dt = BindData;
                    // Invoke blocks the worker thread until the UI-thread run of BindData
                    // finishes.
                    Invoke(dt);
                }
                else
                {
                    //定制化模板缓存数据绑定
                    BinducMailTemplateDropDown();
                    this.ReSendEmial();
                }
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件-定制化模板缓存数据绑定出错" + exp.ToString());
            }
        }

        /// <summary>
        /// This queries every bound mailbox and rebinds the sender drop-down, which also applies
        /// the default selection again.
        /// </summary>
        private void ReSendEmial()
        {
            List<MUserEmail> list = BUserEmail.GetInstance().Query();
            BindSendEmialDropDown(list);
        }



        private void BindSendEmialDropDown(List<MUserEmail> list)
        {
            // DataMember names the MailAddress field that the drop-down displays for each mailbox.
            this.ddl_SendEmail.DataMember = "MailAddress";
            this.ddl_SendEmail.DataSource = list;
            if (list != null && list.Count > 0)
            {
                // A positive stored default mailbox id is selected by id. Otherwise the first
                // entry whose is_default equals false is selected.
                var isDefault = EmailManage.GetInstance().GetDefaultEmailId();
                if (isDefault > 0)
                {
                    this.ddl_SendEmail.SetSelectItemByField<MUserEmail>("id", isDefault, true);
                }
                else
                {
                    this.ddl_SendEmail.SetSelectItemByField<MUserEmail>("is_default", false, true);
                }
            }
        }
        public void BinducMailTemplateDropDown()
        {
            // With a null or empty cache nothing is bound, and the drop-down keeps its earlier
            // items.
            if (list_EmaiTplModel != null && list_EmaiTplModel.Count > 0)
            {
                // Templates are sorted by uid first and then by id. For example, uid 0 id 9 comes
                // before uid 1 id 3.
                this.list_EmaiTplModel = list_EmaiTplModel.FindAll(k => k.type == _type).OrderBy(k => k.uid).ThenBy(k => k.id).ToList();
                // The template list is replaced by its filtered, sorted copy, so later lookups in
                // ucMailTemplateDropDown_my_SelectChange only find templates of the current Type.
                // Set Type before calling this, because a second call filters the already filtered
                // list.
                List<BindCBModel> list2 = new List<BindCBModel>();
                var id = 0;
                // This is only a check that at least one template is marked default. Its content
                // is not used.
                var item1 = this.list_EmaiTplModel.Where(p => p.is_default == 1).FirstOrDefault();
                // This count decides which template is checked. With no template marked
                // is_default, count starts at 0, so only the first template in uid/id order is
                // checked and loaded, and count++ stops any later one. With a default present and
                // companies loaded, count starts above 0 and only templates with is_default == 1
                // are checked. For example, with no default and templates 7, 9 and 12, only 7 is
                // checked. list_EmailCompany must not be null when a default exists, or .Count
                // throws.
                int count = item1 != null ? this.list_EmailCompany.Count : 0;
                foreach (var item in this.list_EmaiTplModel)
                {
                    BindCBModel bind = new BindCBModel();
                    bind.Id = item.id.ToString();
                    bind.Name = item.name;
                    // Each checked template overwrites the title, editor and SelectEmaiTplModel,
                    // so the last checked one wins. id then drives SetSelectById below.
                    if (item.is_default == 1 || count == 0)
                    {
                        id = item.id;
                        bind.IsCheck = true;
                        this.ucTextBoxLable_title.SetValue(item.title, list_EmailCompany);
                        this.title = item.title;
                        this.SelectEmaiTplModel = item;
                        this.SetkEditor(item);
                    }
                    else
                    {
                        bind.IsCheck = false;
                    }
                    list2.Add(bind);
                    // count only grows, so the count == 0 branch can fire for the first template
                    // at most. If a default exists but list_EmailCompany has zero entries, count
                    // starts at 0, so the first template and every default are all checked.
                    count++;
                }
                this.ucMailTemplateDropDown_my.List_DataSource = list2;
                this.ucMailTemplateDropDown_my.DataBind();
                // The drop-down selects the last checked id, which matches the template left
                // loaded in the editor.
                this.ucMailTemplateDropDown_my.SetSelectById(id);
            }
        }

        /// <summary>
        /// 定制
        /// <para>获取公司介绍信息框html</para>
        /// </summary>
        private string GetCompanyInforHtml(EmailCompany company)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<div class=\"info_liaison\">");
            builder.Append("<div class=\"title_panel\"><span>具体信息咨询</span></div>");
            // These are String.Format slots. The five span strings are passed in as arguments, so
            // braces inside company data are not parsed as slots.
            builder.Append("<div class=\"data_panel\">{0}{1}{2}</div>");
            builder.Append("<div class=\"data_panel\">{3}{4}</div>");
            builder.Append("</div>");
            var concatstr = String.Format("<span class=\"data_liaison\">联系人：{0}</span>", company.contacts);
            var telstr = String.Format("<span class=\"data_liaison\">联系电话：{0}</span>", company.tel);
            var namestr = String.Format("<span class=\"data_liaison\">公司名称：{0}</span>", company.name);
            // The address is province, city and area names from StaticData.GetCity, then the
            // free-text street address.
            var addrstr = String.Format("<span class=\"data_liaison\">公司地址：{0}</span>", StaticData.GetCity(company.province.ToString()) + StaticData.GetCity(company.city.ToString()) + StaticData.GetCity(company.area.ToString()) + company.addr);
            var dutystr = String.Format("<span class=\"data_liaison duty\">公司介绍：{0}</span>", company.introduce);
            // The five slots are filled in order: contacts, tel and name go in the first row,
            // address and introduction in the second.
            return String.Format(builder.ToString(), concatstr, telstr, namestr, addrstr, dutystr);
        }
        private void SetkEditor(EmaiTplModel item)
        {
            kEditor1.BringToFront();
            var html = item.content;
            // The title is read back from the title box, not from item.title, so callers must put
            // the template title into ucTextBoxLable_title before calling this. Both callers do
            // that.
            var itemR = ReplaceCompany(this.ucTextBoxLable_title.GetText(),html);
            // This overwrites the company field that GetEmaiTplModel returns.
            company = itemR.company;
            this.ucTextBoxLable_title.SetValue(itemR.title, list_EmailCompany);
            // Company placeholders are shown as labels in the editor. GetEmaiTplModel reverses
            // this with ConvertToNoLable using the same company list.
            this.kEditor1.Html = EamilDemoManage.ConvertToLable(itemR.content, list_EmailCompany, true);
            InterviewInfoModel im=new InterviewInfoModel();
            // Only id 0 and the company name are set on the link request, so the link does not
            // depend on any candidate.
            im.id=0;
            im.commpanyName=company;
            // Only _type == 1 maps to 在职邀请. Every other type builds the reply link as 录用通知.
            resumeSendEmail.EnumZpProcessState = _type == 1 ? EnumZpProcessState.在职邀请 : EnumZpProcessState.录用通知;
            // The reply link is rebuilt on every template change and kept in url for ReplyClick.
            url=resumeSendEmail.GetUrl( im,0);
            SetReply(url);
        }
        /// <summary>
        /// This returns a new model and does not change the cached template. Companies are checked
        /// in list order, and each placeholder is replaced wherever it occurs.
        /// </summary>
        private EmaiTplModel ReplaceCompany(string title, string html)
        {
            EmaiTplModel info = new EmaiTplModel();
            var name = "";
            if (this.list_EmailCompany != null && this.list_EmailCompany.Count > 0)
            {
                for (int i = 0; i < this.list_EmailCompany.Count; i++)
                {
                    var company = this.list_EmailCompany[i];
                    // Doubled braces in the format string are literal, so company id 5 gives the
                    // placeholder "{{ev_5}}".
                    var str = String.Format("{{{{ev_{0}}}}}", company.id);
                    if (html.Contains(str))
                    {
                        // In the body the placeholder becomes the whole company info block. In the
                        // title it becomes only the company name.
                        html = html.Replace(str, GetCompanyInforHtml(company));
                        // str.Replace(str, ...) yields company.name, so name holds the name of the
                        // last company whose placeholder appears in the body. A title-only match
                        // does not set it.
                        name = str.Replace(str, company.name);
                    }
                    if (title.Contains(str))
                    {
                        // Title replacement is independent of the body, so a placeholder used only
                        // in the title still gets the company name.
                        title = title.Replace(str, company.name);
                    }
                }
            }
            info.title = title;
            info.content = html;
            // When no company placeholder is in the body, company is an empty string, never null.
            info.company = !string.IsNullOrEmpty(name) ? name: "";
            return info;
        }
        private void SetReply(string url)
        {
            // The label always shows the same string that url holds for ReplyClick.
            lb_lvyong.Text = url;
        }

        /// <summary>
        /// 获取自定义邮件模型
        /// </summary>
        /// <returns></returns>
        public EmaiTplModel GetEmaiTplModel()
        {
            EmaiTplModel item = new EmaiTplModel();

            // SelectEmaiTplModel must already be set by template binding or selection, or this
            // line throws.
            item.id = SelectEmaiTplModel.id;
            item.company = this.company;
            item.title = this.ucTextBoxLable_title.GetText().Trim();
            // Company labels shown in the editor are turned back into their stored form before
            // saving.
            item.content = EamilDemoManage.ConvertToNoLable(this.kEditor1.GetHtmlContent(), list_EmailCompany);
            item.collaboratorSelectItems = this.txt_email.GetText();
            // The collaborator field is "1" when at least one recipient label is present and empty
            // otherwise.
            item.collaborator = item.collaboratorSelectItems != null && item.collaboratorSelectItems.Count > 0 ? "1" : "";
            // When no sender is selected, outbox_id is not assigned here.
            if (this.ddl_SendEmail.SelectObj != null)
            {
                MUserEmail email = this.ddl_SendEmail.GetSelectObj<MUserEmail>();
                item.outbox_id = email.id.ToString();
            }
            return item;
        }
        private void btn_preview_Click(object sender, EventArgs e)
        {
            // GetEmaiTplModel runs only when a handler is attached.
            if (PreviewClick != null)
            {
                PreviewClick(sender, GetEmaiTplModel());
            }
        }

        private void lb_lvyong_Click(object sender, EventArgs e)
        {
            if (ReplyClick != null)
            {
                ReplyClick(sender, url);
            }
        }

        private void lb_lvyong_MouseEnter(object sender, EventArgs e)
        {
            // The underline on hover and the regular style on leave each create a new Font of the
            // same family and size.
            this.lb_lvyong.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void lb_lvyong_MouseLeave(object sender, EventArgs e)
        {
            this.lb_lvyong.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        }


        private void txt_email_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The key is forwarded to collaboratorOpt, and its errors are logged rather than
                // raised.
                collaboratorOpt.txt_email_KeyUp(sender, e);
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件-收件人KeyUp这是" + exp.ToString());
            }
        }
        /// <summary>
        /// Callers choose when to record recipients. Each label causes its own backend insert, with
        /// no check for contacts that are already recorded.
        /// </summary>
        public void AddRecentContacts()
        {
            var list = txt_email.GetText();
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // One recent-contact row is written per recipient label, each stamped with the
                    // current time.
                    var emailBLL = new EmailBLL();
                    var recentContact = new e_recent_contacts()
                    {
                        uid = UserToken.UserId,
                        name = item.name,
                        email = item.mail,
                        add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                    };
                    emailBLL.AddRecentContacts(recentContact);
                }
            }
        }
        private void pic_doubt_Click(object sender, EventArgs e)
        {
            if (frmToolTip == null || frmToolTip.IsDisposed)
            {
                frmToolTip = new FrmInfoToolTip();
            }
            Point point = new Point();
            // The tooltip is placed 20 pixels below the label and shifted left by half its width
            // plus 2. A label at screen X 900 and width 16 gives X 894.
            point.X = this.dui_lb_doubt.LocationToScreen.X - this.dui_lb_doubt.Width / 2 + 2;//X
            point.Y = this.dui_lb_doubt.LocationToScreen.Y + 20;//Y
            frmToolTip.Size = new Size(224, 85);
            frmToolTip.Msg("1.邮箱或域名未指向/101cmail/，请联系系统管理员添加域名解析：A记录指向127.0.0.1；MX记录指向localhost。\r\n2.绑定成功且有效域名指向正确：\r\n1）设置群发邮件默认发送邮箱后，新设置的公共模板邮件将更新发送邮箱；\r\n2）客户端启动时，发送邮箱列表自动和默认群发邮箱反向更新，如是使用默认群发邮箱发送，绑定可自动生效。");
            frmToolTip.Location = point;
            // Owning the tooltip by the parent form keeps it above that form while it is shown.
            frmToolTip.Owner = this.ParentForm;
            frmToolTip.Show();
        }

        private void txt_email_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // A recipient box taller than one 26-pixel line grows its panel from 46 to 62.
                // pnl_top is then re-summed, for example 36 + 62 + 36 = 118 + 16 = 134.
                this.pnl_top2.Height = this.txt_email.Height > 26 ? 62 : 46;
                this.pnl_top.Height = this.pnl_top1.Height + this.pnl_top2.Height + this.pnl_top3.Height;
            }
            catch (Exception exp)
            {
                WebApi.Log("发送邮件-txt_email大小改变" + exp.ToString());
            }

        }

        private void pic_doubt_MouseEnter(object sender, EventArgs e)
        {
            // This repeats the click logic so hovering and clicking show the same tooltip at the
            // same place.
            if (frmToolTip == null || frmToolTip.IsDisposed)
                frmToolTip = new FrmInfoToolTip();
            Point point = new Point();
            point.X = this.dui_lb_doubt.LocationToScreen.X - this.dui_lb_doubt.Width / 2 + 2;//X
            point.Y = this.dui_lb_doubt.LocationToScreen.Y + 20;//Y
            frmToolTip.Size = new Size(224, 85);
            frmToolTip.Msg("1.邮箱或域名未指向/101cmail/，请联系系统管理员添加域名解析：A记录指向127.0.0.1；MX记录指向localhost。\r\n2.绑定成功且有效域名指向正确：\r\n1）设置群发邮件默认发送邮箱后，新设置的公共模板邮件将更新发送邮箱；\r\n2）客户端启动时，发送邮箱列表自动和默认群发邮箱反向更新，如是使用默认群发邮箱发送，绑定可自动生效。");
            frmToolTip.Location = point;
            frmToolTip.Owner = this.ParentForm;
            frmToolTip.Show();
        }

        private void pic_doubt_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip form is disposed on leave, so each hover or click creates a new one.
            if (frmToolTip != null)
            {
                frmToolTip.Close();
                frmToolTip.Dispose();
                frmToolTip = null;
            }
        }

        public void SetSelectEmaiNull()
        {
            // This selects the entry at index 0 of the sender drop-down.
            this.ddl_SendEmail.SetSelectItem(0, true);
        }

        /// <summary>
        /// The checkbox change is forwarded to the owner only when a handler is attached.
        /// </summary>
        private void cb_interviewer_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckChanged != null)
            {
                CheckChanged(sender, e);
            }
        }
        //关联附件
        private void RepalceAttachs(string attach_id, int email_id)
        {
            EmailBLL emailBLL = new EmailBLL();
            emailBLL.ReplaceEmailAttchs(ucEmailAttachAdd_my.List_attach, email_id, UserToken.UserId, attach_id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The hosted lists, drop-downs and tooltip are not in components, so they are disposed
            // here by hand and nulled so a second Dispose skips them.
            if (disposing && _ucMailDropDownList != null)
            {
                _ucMailDropDownList.Dispose();
                _ucMailDropDownList = null;
            }
            if (disposing && _writeMailDropDownList != null)
            {
                _writeMailDropDownList.Dispose();
                _writeMailDropDownList = null;
            }
            if (disposing && dropEmail != null)
            {
                dropEmail.Dispose();
                dropEmail = null;
            }
            if (disposing && writeDropEmail != null)
            {
                writeDropEmail.Dispose();
                writeDropEmail = null;
            }
            if (disposing && frmToolTip != null)
            {
                frmToolTip.Dispose();
                frmToolTip = null;
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DSkinLabel dSkinLabel6;
        private DSkinBaseControl dSkinBaseControl4;
        private DSkinLabel dSkinLabel10;
        private DSkinLabel dSkinLabel11;
        private DSkinLabel dSkinLabel9;
        private DSkinPanel pnl_top;
        private DSkinPanel pnl_edior;
        private ucMailTemplateDropDown ucMailTemplateDropDown_my;
        private DSkinPanel pnl_preview;
        private DSkinBaseControl dSkinBaseControl1;
        private DSkinPanel pnl_rely;
        private DSkinLabel lb_shitiInfo;
        private DSkinLabel lb_lvyong;
        private ucTextBoxLable ucTextBoxLable_title;
        /// <summary>
        /// Its height decides both the drop-down Y offsets in GetDropEmailY and the panel heights
        /// in txt_email_SizeChanged.
        /// </summary>
        private ucTextBoxMailLable txt_email;
        private DSkinPanel pnl_top3;
        private DSkinPanel pnl_top2;
        private DSkinPanel pnl_top1;
        private DSkinPictureBox pic_doubt;
        private DuiLabel dui_lb_doubt;
        /// <summary>
        /// This is public, so the owner can read Checked after CheckChanged fires.
        /// </summary>
        public DSkinCheckBox cb_interviewer;
        private SmDuiDropDownList ddl_SendEmail;
        private ucEmailAttachAdd ucEmailAttachAdd_my;

        /// <summary>
        /// The designer layout docks three rows at the top of pnl_top, with heights 36, 46 and 36
        /// for a total of 118, and fills the rest with pnl_edior. Top-docked controls stack in
        /// reverse add order, so pnl_top1 is added last and ends up on top at Y 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCustomEmailTemplate));
            this.dSkinLabel6 = new DSkinLabel();
            this.dSkinBaseControl4 = new DSkinBaseControl();
            this.ucMailTemplateDropDown_my = new ucMailTemplateDropDown();
            this.dSkinLabel10 = new DSkinLabel();
            this.dSkinLabel11 = new DSkinLabel();
            this.dSkinLabel9 = new DSkinLabel();
            this.pnl_top = new DSkinPanel();
            this.pnl_top3 = new DSkinPanel();
            this.ucTextBoxLable_title = new ucTextBoxLable();
            this.pnl_top2 = new DSkinPanel();
            this.cb_interviewer = new DSkinCheckBox();
            this.txt_email = new ucTextBoxMailLable();
            this.pnl_top1 = new DSkinPanel();
            this.pic_doubt = new DSkinPictureBox();
            this.dui_lb_doubt = new DuiLabel();
            this.dSkinBaseControl1 = new DSkinBaseControl();
            this.ddl_SendEmail = new SmDuiDropDownList();
            this.pnl_edior = new DSkinPanel();
            this.ucEmailAttachAdd_my = new ucEmailAttachAdd();
            this.pnl_preview = new DSkinPanel();
            this.pnl_rely = new DSkinPanel();
            this.lb_lvyong = new DSkinLabel();
            this.lb_shitiInfo = new DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ucMailTemplateDropDown_my.InnerListBox)).BeginInit();
            this.ucMailTemplateDropDown_my.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_top3.SuspendLayout();
            this.pnl_top2.SuspendLayout();
            this.pnl_top1.SuspendLayout();
            this.ddl_SendEmail.SuspendLayout();
            this.pnl_edior.SuspendLayout();
            this.pnl_rely.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new Point(30, 7);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new Size(58, 20);
            this.dSkinLabel6.TabIndex = 148;
            this.dSkinLabel6.Text = "发件人：";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.BackColor = Color.White;
            this.dSkinBaseControl4.Borders.AllWidth = 0;
            this.dSkinBaseControl4.Borders.BottomWidth = 0;
            this.dSkinBaseControl4.Borders.LeftWidth = 0;
            this.dSkinBaseControl4.Borders.RightWidth = 0;
            this.dSkinBaseControl4.Borders.TopWidth = 0;
            this.dSkinBaseControl4.DuiBackgroundRender.BorderColor = Color.Empty;
            this.dSkinBaseControl4.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl4.DUIControls.Add(this.ucMailTemplateDropDown_my);
            this.dSkinBaseControl4.ForeColor = Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Location = new Point(557, 6);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new Size(350, 26);
            this.dSkinBaseControl4.TabIndex = 156;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // ucMailTemplateDropDown_my
            // 
            this.ucMailTemplateDropDown_my.AutoDrawSelecedItem = false;
            this.ucMailTemplateDropDown_my.AutoEllipsis = true;
            this.ucMailTemplateDropDown_my.BackColor = Color.White;
            this.ucMailTemplateDropDown_my.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.ucMailTemplateDropDown_my.Cursor = Cursors.Hand;
            this.ucMailTemplateDropDown_my.DefaultText = "";
            this.ucMailTemplateDropDown_my.DisplayMember = null;
            this.ucMailTemplateDropDown_my.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucMailTemplateDropDown_my.ForeColor = Color.FromArgb(51, 51, 51);
            this.ucMailTemplateDropDown_my.HoverColor = Color.White;
            this.ucMailTemplateDropDown_my.InnerListBox.BackColor = Color.Transparent;
            this.ucMailTemplateDropDown_my.InnerListBox.Location = new Point(0, 0);
            this.ucMailTemplateDropDown_my.InnerListBox.Margin = new Padding(0);
            this.ucMailTemplateDropDown_my.InnerListBox.Name = "";
            this.ucMailTemplateDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucMailTemplateDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucMailTemplateDropDown_my.InnerListBox.Size = new Size(0, 25);
            this.ucMailTemplateDropDown_my.InnerListBox.TabIndex = 0;
            this.ucMailTemplateDropDown_my.InnerListBox.Value = 0D;
            this.ucMailTemplateDropDown_my.ItemHoverBackColor = Color.Transparent;
            this.ucMailTemplateDropDown_my.List_DataSource = null;
            this.ucMailTemplateDropDown_my.Location = new Point(0, 0);
            this.ucMailTemplateDropDown_my.Name = "ucMailTemplateDropDown_my";
            this.ucMailTemplateDropDown_my.PressColor = Color.White;
            this.ucMailTemplateDropDown_my.Radius = 2;
            this.ucMailTemplateDropDown_my.SelectCB = null;
            this.ucMailTemplateDropDown_my.ShowArrow = false;
            this.ucMailTemplateDropDown_my.Size = new Size(350, 26);
            this.ucMailTemplateDropDown_my.TextInnerPadding = new Padding(18, 0, 0, 0);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.BackColor = Color.White;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.BorderColor = Color.White;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Name = "";
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Padding = new Padding(0);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.ResizeGridColor = Color.White;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Size = new Size(18, 25);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucMailTemplateDropDown_my.ValueMember = null;
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.AutoSize = false;
            this.dSkinLabel10.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel10.Location = new Point(487, 7);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new Size(68, 20);
            this.dSkinLabel10.TabIndex = 155;
            this.dSkinLabel10.Text = "邮件模板：";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel11.Location = new Point(30, 7);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new Size(68, 20);
            this.dSkinLabel11.TabIndex = 158;
            this.dSkinLabel11.Text = "邮件主题：";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new Point(30, 12);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new Size(58, 18);
            this.dSkinLabel9.TabIndex = 157;
            this.dSkinLabel9.Text = "收件人：";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = Color.Transparent;
            this.pnl_top.Controls.Add(this.pnl_top3);
            this.pnl_top.Controls.Add(this.pnl_top2);
            this.pnl_top.Controls.Add(this.pnl_top1);
            this.pnl_top.Dock = DockStyle.Top;
            this.pnl_top.Location = new Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new Size(940, 118);
            this.pnl_top.TabIndex = 161;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // pnl_top3
            // 
            this.pnl_top3.BackColor = Color.Transparent;
            this.pnl_top3.Controls.Add(this.dSkinLabel11);
            this.pnl_top3.Controls.Add(this.ucTextBoxLable_title);
            this.pnl_top3.Dock = DockStyle.Top;
            this.pnl_top3.Location = new Point(0, 82);
            this.pnl_top3.Name = "pnl_top3";
            this.pnl_top3.RightBottom = ((Image)(resources.GetObject("pnl_top3.RightBottom")));
            this.pnl_top3.Size = new Size(940, 36);
            this.pnl_top3.TabIndex = 168;
            this.pnl_top3.Text = "dSkinPanel4";
            // 
            // ucTextBoxLable_title
            // 
            this.ucTextBoxLable_title.BackColor = Color.White;
            this.ucTextBoxLable_title.BitmapCache = false;
            this.ucTextBoxLable_title.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.ucTextBoxLable_title.DuiBackgroundRender.Radius = 1;
            this.ucTextBoxLable_title.DuiBackgroundRender.RenderBorders = true;
            this.ucTextBoxLable_title.EmptyTextWidth = 10;
            this.ucTextBoxLable_title.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucTextBoxLable_title.ForeColor = Color.FromArgb(51, 51, 51);
            this.ucTextBoxLable_title.IsMultiline = false;
            this.ucTextBoxLable_title.LineHeight = 26;
            this.ucTextBoxLable_title.Location = new Point(100, 5);
            this.ucTextBoxLable_title.Margin = new Padding(0);
            this.ucTextBoxLable_title.Name = "ucTextBoxLable_title";
            this.ucTextBoxLable_title.RightBottom = ((Image)(resources.GetObject("ucTextBoxLable_title.RightBottom")));
            this.ucTextBoxLable_title.Size = new Size(809, 26);
            this.ucTextBoxLable_title.TabIndex = 164;
            this.ucTextBoxLable_title.Watermake = "";
            // 
            // pnl_top2
            // 
            this.pnl_top2.BackColor = Color.Transparent;
            this.pnl_top2.Controls.Add(this.cb_interviewer);
            this.pnl_top2.Controls.Add(this.txt_email);
            this.pnl_top2.Controls.Add(this.dSkinLabel9);
            this.pnl_top2.Dock = DockStyle.Top;
            this.pnl_top2.Location = new Point(0, 36);
            this.pnl_top2.Name = "pnl_top2";
            this.pnl_top2.RightBottom = ((Image)(resources.GetObject("pnl_top2.RightBottom")));
            this.pnl_top2.Size = new Size(940, 46);
            this.pnl_top2.TabIndex = 167;
            this.pnl_top2.Text = "dSkinPanel2";
            // 
            // cb_interviewer
            // 
            this.cb_interviewer.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_interviewer.Checked = false;
            this.cb_interviewer.CheckedHover = Resources.pic_checkBox_sel;
            this.cb_interviewer.CheckedNormal = Resources.pic_checkBox_sel;
            this.cb_interviewer.CheckedPressed = Resources.pic_checkBox_sel;
            this.cb_interviewer.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_interviewer.CheckFlagColorDisabled = Color.Gray;
            this.cb_interviewer.CheckRectBackColorDisabled = Color.Silver;
            this.cb_interviewer.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_interviewer.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_interviewer.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_interviewer.CheckRectColor = Color.DodgerBlue;
            this.cb_interviewer.CheckRectColorDisabled = Color.Gray;
            this.cb_interviewer.CheckRectWidth = 16;
            this.cb_interviewer.CheckState = CheckState.Unchecked;
            this.cb_interviewer.Cursor = Cursors.Hand;
            this.cb_interviewer.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cb_interviewer.ForeColor = Color.FromArgb(51, 51, 51);
            this.cb_interviewer.IndeterminateHover = Resources.btn_rb_sel_2x;
            this.cb_interviewer.IndeterminateNormal = Resources.btn_rb_sel_2x;
            this.cb_interviewer.IndeterminatePressed = Resources.btn_rb_sel_2x;
            this.cb_interviewer.InnerPaddingWidth = 2;
            this.cb_interviewer.InnerRectInflate = 3;
            this.cb_interviewer.Location = new Point(801, 13);
            this.cb_interviewer.Name = "cb_interviewer";
            this.cb_interviewer.Size = new Size(112, 21);
            this.cb_interviewer.SpaceBetweenCheckMarkAndText = 1;
            this.cb_interviewer.TabIndex = 166;
            this.cb_interviewer.Tag = "1";
            this.cb_interviewer.Text = "邮件通知面试官";
            this.cb_interviewer.TextColorDisabled = Color.FromArgb(187, 187, 187);
            this.cb_interviewer.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cb_interviewer.UncheckedHover = Resources.pic_checkBox_hov;
            this.cb_interviewer.UncheckedNormal = Resources.pic_checkBox_nor;
            this.cb_interviewer.UncheckedPressed = Resources.pic_checkBox_hov;
            this.cb_interviewer.CheckedChanged += new EventHandler(this.cb_interviewer_CheckedChanged);
            // 
            // txt_email
            // 
            this.txt_email.BackColor = Color.White;
            this.txt_email.BitmapCache = false;
            this.txt_email.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txt_email.DuiBackgroundRender.Radius = 2;
            this.txt_email.DuiBackgroundRender.RenderBorders = true;
            this.txt_email.EmptyTextWidth = 5;
            this.txt_email.IsMultiline = false;
            this.txt_email.LineHeight = 26;
            this.txt_email.Location = new Point(100, 10);
            this.txt_email.Margin = new Padding(0);
            this.txt_email.Name = "txt_email";
            this.txt_email.RightBottom = ((Image)(resources.GetObject("txt_email.RightBottom")));
            this.txt_email.Size = new Size(684, 26);
            this.txt_email.TabIndex = 165;
            this.txt_email.Watermake = "";
            this.txt_email.SizeChanged += new EventHandler(this.txt_email_SizeChanged);
            // 
            // pnl_top1
            // 
            this.pnl_top1.BackColor = Color.Transparent;
            this.pnl_top1.Controls.Add(this.pic_doubt);
            this.pnl_top1.Controls.Add(this.dSkinLabel10);
            this.pnl_top1.Controls.Add(this.dSkinBaseControl4);
            this.pnl_top1.Controls.Add(this.dSkinLabel6);
            this.pnl_top1.Controls.Add(this.dSkinBaseControl1);
            this.pnl_top1.Dock = DockStyle.Top;
            this.pnl_top1.Location = new Point(0, 0);
            this.pnl_top1.Name = "pnl_top1";
            this.pnl_top1.RightBottom = ((Image)(resources.GetObject("pnl_top1.RightBottom")));
            this.pnl_top1.Size = new Size(940, 36);
            this.pnl_top1.TabIndex = 166;
            this.pnl_top1.Text = "dSkinPanel3";
            // 
            // pic_doubt
            // 
            this.pic_doubt.Cursor = Cursors.Hand;
            this.pic_doubt.DUIControls.Add(this.dui_lb_doubt);
            this.pic_doubt.Image = Resources.pic_doubt;
            this.pic_doubt.Images = new Image[] { Resources.pic_doubt };
            this.pic_doubt.Location = new Point(914, 11);
            this.pic_doubt.Name = "pic_doubt";
            this.pic_doubt.Size = new Size(16, 16);
            this.pic_doubt.TabIndex = 163;
            this.pic_doubt.Text = "dSkinPictureBox1";
            this.pic_doubt.Click += new EventHandler(this.pic_doubt_Click);
            this.pic_doubt.MouseEnter += new EventHandler(this.pic_doubt_MouseEnter);
            this.pic_doubt.MouseLeave += new EventHandler(this.pic_doubt_MouseLeave);
            // 
            // dui_lb_doubt
            // 
            this.dui_lb_doubt.AutoSize = true;
            this.dui_lb_doubt.DesignModeCanMove = false;
            this.dui_lb_doubt.DesignModeCanResize = false;
            this.dui_lb_doubt.Dock = DockStyle.Fill;
            this.dui_lb_doubt.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dui_lb_doubt.Location = new Point(0, 0);
            this.dui_lb_doubt.Name = "dui_lb_doubt";
            this.dui_lb_doubt.Size = new Size(2, 14);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_SendEmail);
            this.dSkinBaseControl1.Location = new Point(100, 5);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new Size(350, 26);
            this.dSkinBaseControl1.TabIndex = 162;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_SendEmail
            // 
            this.ddl_SendEmail.AutoSize = false;
            this.ddl_SendEmail.ButtonText = "添加邮箱";
            this.ddl_SendEmail.Cursor = Cursors.Hand;
            this.ddl_SendEmail.DefaultFontColor = Color.FromArgb(187, 187, 187);
            this.ddl_SendEmail.DefaultText = "请选择发件邮箱";
            this.ddl_SendEmail.DisBackColor = Color.FromArgb(244, 244, 244);
            this.ddl_SendEmail.DisBorderColor = Color.FromArgb(232, 232, 232);
            this.ddl_SendEmail.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ddl_SendEmail.ForeColor = Color.FromArgb(51, 51, 51);
            this.ddl_SendEmail.HovBorderColor = Color.FromArgb(76, 137, 251);
            this.ddl_SendEmail.IconHov = null;
            this.ddl_SendEmail.IconNor = null;
            this.ddl_SendEmail.IsButton = false;
            this.ddl_SendEmail.IsInsertDefaultItem = false;
            this.ddl_SendEmail.Location = new Point(0, 0);
            this.ddl_SendEmail.Name = "ddl_SendEmail";
            this.ddl_SendEmail.NorBorderColor = Color.FromArgb(217, 217, 217);
            this.ddl_SendEmail.SearchText = "";
            this.ddl_SendEmail.ShowButton = true;
            this.ddl_SendEmail.ShowSearch = false;
            this.ddl_SendEmail.Size = new Size(350, 26);
            // 
            // pnl_edior
            // 
            this.pnl_edior.BackColor = Color.Transparent;
            this.pnl_edior.Controls.Add(this.ucEmailAttachAdd_my);
            this.pnl_edior.Controls.Add(this.pnl_preview);
            this.pnl_edior.Controls.Add(this.pnl_rely);
            this.pnl_edior.Dock = DockStyle.Fill;
            this.pnl_edior.Location = new Point(0, 118);
            this.pnl_edior.Name = "pnl_edior";
            this.pnl_edior.RightBottom = ((Image)(resources.GetObject("pnl_edior.RightBottom")));
            this.pnl_edior.Size = new Size(940, 342);
            this.pnl_edior.TabIndex = 162;
            this.pnl_edior.Text = "dSkinPanel3";
            // 
            // ucEmailAttachAdd_my
            // 
            this.ucEmailAttachAdd_my.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ucEmailAttachAdd_my.BackColor = Color.Transparent;
            this.ucEmailAttachAdd_my.BitmapCache = false;
            this.ucEmailAttachAdd_my.List_attach = null;
            this.ucEmailAttachAdd_my.Location = new Point(31, 295);
            this.ucEmailAttachAdd_my.Name = "ucEmailAttachAdd_my";
            this.ucEmailAttachAdd_my.RightBottom = ((Image)(resources.GetObject("ucEmailAttachAdd_my.RightBottom")));
            this.ucEmailAttachAdd_my.Size = new Size(880, 46);
            this.ucEmailAttachAdd_my.TabIndex = 2;
            // 
            // pnl_preview
            // 
            this.pnl_preview.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnl_preview.BackColor = Color.Transparent;
            this.pnl_preview.Location = new Point(30, 6);
            this.pnl_preview.Name = "pnl_preview";
            this.pnl_preview.Padding = new Padding(1);
            this.pnl_preview.RightBottom = ((Image)(resources.GetObject("pnl_preview.RightBottom")));
            this.pnl_preview.Size = new Size(884, 233);
            this.pnl_preview.TabIndex = 0;
            this.pnl_preview.Text = "dSkinPanel3";
            // 
            // pnl_rely
            // 
            this.pnl_rely.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnl_rely.BackColor = Color.Transparent;
            this.pnl_rely.Borders.BottomColor = Color.FromArgb(232, 232, 232);
            this.pnl_rely.Borders.LeftColor = Color.FromArgb(232, 232, 232);
            this.pnl_rely.Borders.RightColor = Color.FromArgb(232, 232, 232);
            this.pnl_rely.Controls.Add(this.lb_lvyong);
            this.pnl_rely.Controls.Add(this.lb_shitiInfo);
            this.pnl_rely.Location = new Point(31, 238);
            this.pnl_rely.Name = "pnl_rely";
            this.pnl_rely.RightBottom = ((Image)(resources.GetObject("pnl_rely.RightBottom")));
            this.pnl_rely.Size = new Size(880, 55);
            this.pnl_rely.TabIndex = 1;
            this.pnl_rely.Text = "dSkinPanel3";
            // 
            // lb_lvyong
            // 
            this.lb_lvyong.AutoEllipsis = true;
            this.lb_lvyong.AutoSize = false;
            this.lb_lvyong.Cursor = Cursors.Hand;
            this.lb_lvyong.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_lvyong.ForeColor = Color.FromArgb(76, 137, 251);
            this.lb_lvyong.Location = new Point(10, 31);
            this.lb_lvyong.Name = "lb_lvyong";
            this.lb_lvyong.Size = new Size(362, 18);
            this.lb_lvyong.TabIndex = 159;
            this.lb_lvyong.Click += new EventHandler(this.lb_lvyong_Click);
            this.lb_lvyong.MouseEnter += new EventHandler(this.lb_lvyong_MouseEnter);
            this.lb_lvyong.MouseLeave += new EventHandler(this.lb_lvyong_MouseLeave);
            // 
            // lb_shitiInfo
            // 
            this.lb_shitiInfo.AutoSize = false;
            this.lb_shitiInfo.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_shitiInfo.ForeColor = Color.FromArgb(153, 153, 153);
            this.lb_shitiInfo.Location = new Point(10, 8);
            this.lb_shitiInfo.Name = "lb_shitiInfo";
            this.lb_shitiInfo.Size = new Size(273, 18);
            this.lb_shitiInfo.TabIndex = 158;
            this.lb_shitiInfo.Text = "候选人可通过以下链接回复：";
            // 
            // ucCustomEmailTemplate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl_edior);
            this.Controls.Add(this.pnl_top);
            this.Name = "ucCustomEmailTemplate";
            this.Size = new Size(940, 460);
            this.Load += new EventHandler(this.ucMailTemplateDropDown_my_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ucMailTemplateDropDown_my.InnerListBox)).EndInit();
            this.ucMailTemplateDropDown_my.ResumeLayout();
            this.pnl_top.ResumeLayout(false);
            this.pnl_top3.ResumeLayout(false);
            this.pnl_top2.ResumeLayout(false);
            this.pnl_top2.PerformLayout();
            this.pnl_top1.ResumeLayout(false);
            this.ddl_SendEmail.ResumeLayout();
            this.pnl_edior.ResumeLayout(false);
            this.pnl_rely.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
