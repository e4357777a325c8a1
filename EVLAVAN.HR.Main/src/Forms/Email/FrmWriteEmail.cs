/*
 * Runs a compose window that writes new mail, forwards, replies and reopens stored mail, saving
 * each result as an email row through EmailBLL and sending through EmailManage. The constructor
 * builds the editor and two borderless drop-downs: a type-ahead list fed by key-ups in the
 * recipient boxes, and a full contact picker opened by each box's add button. Both drop-downs
 * route a pick into to, cc or bcc by the Tag string of the box that opened them. Load binds the
 * sender accounts, queues the contact data and then fills the fields from EmailData according to
 * EmailType. Draft and send both build a row with GetEmailData, then update or move an existing
 * draft row or add a new one, and replace its attachments; send does this on a pool thread and
 * reaches controls only through Invoke. FormClosing compares the fields with the loaded mail and
 * may offer to save a draft before the window closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using Knote.Widgets;
using System.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using System.Text;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using CommonOpt = EVLAVAN.HR.Main.Common.CommonOpt;
using EnumSendType = EVLAVAN.HR.Common.Enums.EnumEmail.EnumSendType;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.usContrl.Email;
using EVLAVAN.HR.Main.usContrl.Common;
using DSkin.DirectUI;
using System.Threading.Tasks;

namespace EVLAVAN.HR.Main.Forms.Email
{
    /// <summary>
    /// Compose window for writing, forwarding or replying to mail. The entry points are EmailType,
    /// EmailData, CurrentEmailId and CurrentEmail. Set them before the form loads, because Load
    /// reads them to fill the fields.
    /// </summary>
    public class FrmWriteEmail : FrmBaseForm
    {
        /// <summary>
        /// 页面响应类型（写信或转发或答复）
        /// </summary>
        private EnumEmail.EnumSendType emailType = EnumEmail.EnumSendType.write;
        /// <summary>
        /// 唯一的收件箱ID
        /// </summary>
        private string inboxId;
        /// <summary>
        /// 邮件基本数据
        /// </summary>
        private EVLAVAN.HR.Model.e_email_data emailData = null;
        /// <summary>
        /// 当前邮箱Id
        /// </summary>
        private int currentEmailId;
        /// <summary>
        /// 当前邮箱客户端名称
        /// </summary>
        private string currentName;
        /// <summary>
        /// 当前邮箱客户端地址
        /// </summary>
        private string currentEmail;
        /// <summary>
        /// 邮件正文编辑器
        /// </summary>
        private NewKEditor uEdit = null;
        /// <summary>
        /// 选择邮件下拉框
        /// </summary>
        private DSkinToolStripDropDown dropEmail;
        /// <summary>
        /// 写邮件下拉选择框
        /// </summary>
        private DSkinToolStripDropDown writeDropEmail;
        /// <summary>
        /// 选择邮件控件
        /// </summary>
        private ucMailDropDownList_new _ucMailDropDownList = null;
        /// <summary>
        /// 写邮件选择控件
        /// </summary>
        public ucMailDropDownList _writeMailDropDownList = null;

        /// <summary>
        /// Keyboard helper for the type-ahead list. Receiver_KeyUp gives it the active box, the
        /// current matches and the list before every key, so its highlight index and selection
        /// always refer to the list just rebuilt.
        /// </summary>
        private ConcactOpt concactOpt = new ConcactOpt();
        /// <summary>
        /// One BLL instance serves every row, attachment and recent-contact call in the form,
        /// including the calls made from the send task's pool thread.
        /// </summary>
        EmailBLL emailBll = new EmailBLL();
        /// <summary>
        /// Builds the quoted block for the loaded mail. SetContent puts that block in front of the
        /// body, and IsContentChange removes the same string before comparing, so both calls must
        /// see the same emailData to produce identical text.
        /// </summary>
        private ResumeSendEmail resumeSendEmail = new ResumeSendEmail();
        /// <summary>
        /// True only when the loaded mail's client_inbox is the drafts location. It is read only
        /// when FormClosing builds its prompt text.
        /// </summary>
        private bool isSetDraf = false;

        /// <summary>
        /// 是否取消，false时可单击最小化按钮
        /// </summary>
        private bool isCancle = false;
        /// <summary>
        /// 搜索框内容是否发生改变
        /// </summary>
        private bool istxtChange = false;
        /// <summary>
        /// 对应的数据
        /// </summary>
        List<CollaboratorModel> concactList = new List<CollaboratorModel>();

        /// <summary>
        /// 页面响应类型（写信或转发或答复）
        /// </summary>
        public EnumEmail.EnumSendType EmailType
        {
            get { return emailType; }
            set { emailType = value; }
        }

        /// <summary>
        /// 唯一的收件箱ID
        /// </summary>
        public string InboxId
        {
            // Copied unchanged into inbox_id of every row that GetEmailData builds, for both
            // drafts and sends.
            get { return inboxId; }
            set { inboxId = value; }
        }

        /// <summary>
        /// 邮件基本数据
        /// </summary>
        public EVLAVAN.HR.Model.e_email_data EmailData
        {
            // Null means a fresh mail. SetContent then only resets isSetDraf and binds
            // attachments, and IsContentChange treats any non-empty recipient, subject or body as
            // a change.
            get { return emailData; }
            set { emailData = value; }
        }

        /// <summary>
        /// 当前邮箱Id
        /// </summary>
        public int CurrentEmailId
        {
            // A value above 0 wins over the stored default account when BindSendEmialDropDown
            // picks the sender. SetContent selects it again in every mode once emailData is set.
            get { return currentEmailId; }
            set { currentEmailId = value; }
        }

        /// <summary>
        /// 当前邮箱客户端名称
        /// </summary>
        public string CurrentName
        {
            get { return currentName; }
            set { currentName = value; }
        }

        /// <summary>
        /// 当前邮箱客户端地址
        /// </summary>
        public string CurrentEmail
        {
            // Compared as plain text with each address while reply builds its to and cc lists, so
            // the current account's own address is left out of both.
            get { return currentEmail; }
            set { currentEmail = value; }
        }

        /// <summary>
        /// The order is designer controls, then editor, then the two drop-downs. Handlers that need
        /// data or the sender list are attached later in Load, not here.
        /// </summary>
        public FrmWriteEmail()
        {
            InitializeComponent();
            // The editor must be created after InitializeComponent, because its size is taken from
            // pnl_content: 2 px wider and 1 px taller, placed at x = -1, so its border is hidden
            // at the panel edges.
            CreatEdit();

            #region 初始化写邮件选择框

            writeDropEmail = new DSkinToolStripDropDown();
            _writeMailDropDownList = new ucMailDropDownList();
            UserControl uc = new UserControl();
            // Pinning MinimumSize and MaximumSize to the list's size keeps the wrapper, and so the
            // popup, at a fixed size whatever the list content.
            uc.Size = _writeMailDropDownList.Size;
            uc.MinimumSize = uc.Size;
            uc.MaximumSize = uc.Size;
            uc.BorderStyle = BorderStyle.None;
            uc.BackColor = Color.Transparent;

            uc.Controls.Add(this._writeMailDropDownList);

            ToolStripControlHost host = new ToolStripControlHost(uc);
            // This chained assignment sets the host's margin and padding and the drop-down's
            // margin and padding to empty in one statement.
            host.Margin = writeDropEmail.Padding = writeDropEmail.Margin = host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            writeDropEmail.MinimumSize = uc.Size;
            // AutoClose is off, so the list stays open while the user keeps typing in the
            // recipient box. It closes only through explicit Close() calls or the WndProc hook
            // below.
            writeDropEmail.AutoClose = false;
            // Width is taken from the recipient box first, but Size below sets it again from the
            // wrapper, so the popup ends at the wrapper's size.
            writeDropEmail.Width = this.txt_receiver.Width;
            writeDropEmail.BackColor = Color.Transparent;
            this.writeDropEmail.BorderColor = Color.Transparent;
            writeDropEmail.Size = uc.Size;
            writeDropEmail.DropShadowEnabled = false;
            this.writeDropEmail.BorderColor = Color.Transparent;
            this.writeDropEmail.Items.Add(host);
            // Picking from the type-ahead list inserts the contact into whichever box is named by
            // writeDropEmail.Tag.
            this._writeMailDropDownList.SelectChange += ucWriteMailDropDownList_SelectChange;

            #endregion

            #region 初始化收件人选择控件

            // This is the full contact picker opened by the add button. It is separate from the
            // type-ahead list above.
            dropEmail = new DSkinToolStripDropDown();
            // The picker uses ucMailDropDownList_new, a different control from the type-ahead
            // ucMailDropDownList. It holds the candidate and contact tree and the recent contacts
            // that BindContactData supplies.
            _ucMailDropDownList = new ucMailDropDownList_new();
            UserControl uc1 = new UserControl();
            uc1.Size = _ucMailDropDownList.Size;
            uc1.MinimumSize = uc1.Size;
            uc1.MaximumSize = uc1.Size;
            uc1.BorderStyle = BorderStyle.None;
            uc1.BackColor = Color.Transparent;

            uc1.Controls.Add(this._ucMailDropDownList);

            host = new ToolStripControlHost(uc1);
            host.Margin = dropEmail.Padding = dropEmail.Margin = host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            dropEmail.MinimumSize = uc1.Size;
            // Picks from the picker do not close it, because ucMailDropDownList_SelectChange never
            // calls Close. Several contacts can therefore be added in one opening, until the
            // WndProc hook closes it.
            dropEmail.AutoClose = false;
            dropEmail.Width = this.txt_receiver.Width;
            dropEmail.BackColor = Color.Transparent;
            this.dropEmail.BorderColor = Color.Transparent;
            dropEmail.Size = uc1.Size;
            dropEmail.DropShadowEnabled = false;
            this.dropEmail.BorderColor = Color.Transparent;
            this.dropEmail.Items.Add(host);
            this._ucMailDropDownList.SelectChange += ucMailDropDownList_SelectChange;
            // Clearing recent contacts in the picker deletes them for the current user on the
            // server side through the BLL.
            this._ucMailDropDownList.ClearRecentContacts += ClearRecentContacts;

            #endregion
        }

        private void FrmWriteEmail_Load(object sender, EventArgs e)
        {
            try
            {
                // Returning in design mode keeps the designer from running account queries,
                // contact queries and event wiring.
                if (DesignMode)
                {
                    return;
                }
                // The title follows the mode. Any EmailType outside these four cases keeps the
                // designer title 写邮件.
                switch (emailType)
                {
                    case EnumSendType.write:
                        this.Text = "写邮件";
                        break;
                    case EnumSendType.relay:
                        this.Text = "转发邮件";
                        break;
                    case EnumSendType.reply:
                        this.Text = "回复邮件";
                        break;
                    case EnumSendType.replyAll:
                        this.Text = "回复全部邮件";
                        break;
                }
                // Both Tags start as the text "true" in the designer, so cc and bcc panels start
                // visible. SetCopyToValue later stores a bool, whose ToString gives
                // "True"/"False". bool.Parse accepts both forms. Any other Tag text throws here,
                // and the catch below only logs it.
                bool blAddCopyTo = bool.Parse(lb_copyto.Tag.ToString());
                bool blAddSecretSend = bool.Parse(lb_secretSend.Tag.ToString());
                SetHeight(blAddCopyTo, blAddSecretSend);
                // Choosing no sender shows the prompt, and any real choice hides whatever prompt
                // is showing, not just the sender one.
                ddl_SendEmail.SelectChange += (obj, ee) =>
                {
                    if (ee.SelectObj == null)
                    {
                        PromptInfo("请选择发件人", true);
                    }
                    else
                    {
                        PromptInfo("", false);
                    }
                };
                // SelectBefore runs before the sender account changes. An auto-configured account
                // that is not active must first be re-bound in FrmBindEmail_new. If that dialog is
                // not confirmed, IsContinue = false keeps the previous selection.
                ddl_SendEmail.SelectBefore += (obj, ee) =>
                {
                    if (ee.SelectObj != null)
                    {
                        EVLAVAN.HR.Model.MUserEmail user = ee.SelectObj as EVLAVAN.HR.Model.MUserEmail;
                        if (user .is_auto && !user.is_active)
                        {
                            FrmBindEmail_new item = new FrmBindEmail_new();
                            item.UserEmail = user;
                            if (item.ShowDialog(this) != DialogResult.OK)
                            {
                                ee.IsContinue = false;
                            }
                            // The bind dialog is disposed on both outcomes. The account object
                            // passed in is the same one held by the list item.
                            item.Dispose();
                        }
                    }
                };

                // Order matters. The sender list must be bound before SetContent, because
                // SetContent selects currentEmailId in it.
                ReSendEmial();

                // Runs inside Load, so its synchronous queries delay the form's first display. The
                // contact lists arrive only when the queued delegate runs after Load returns.
                BindContactData();

                SetContent();

                //收件人相关控件
                this.txt_receiver.AddSelectClick += Receiver_AddSelect;
                this.txt_receiver.KeyUp += Receiver_KeyUp;
                // The recipient handlers are attached only after SetContent, so prefilling the
                // boxes with SetValue does not reach Receiver_TextChange and does not mark the
                // mail as changed.
                this.txt_receiver.TextChange += Receiver_TextChange;
                //抄送
                this.txt_copyTo.AddSelectClick += Receiver_AddSelect;
                // All three boxes share the same three handlers. Each handler tells them apart by
                // the Tag of the control it finds from the sender.
                this.txt_copyTo.KeyUp += Receiver_KeyUp;
                this.txt_copyTo.TextChange += Receiver_TextChange;
                
                //密送
                this.txt_secretSend.AddSelectClick += Receiver_AddSelect;
                this.txt_secretSend.KeyUp += Receiver_KeyUp;
                this.txt_secretSend.TextChange += Receiver_TextChange;

                //邮件主题
                  this.txt_theme.GotFocus += (o, ee) =>
                {
                    // The subject box draws no border of its own. The surrounding baseCtrl_theme
                    // frame turns blue while the box has focus and grey when it loses it.
                    SetBorder(true);
                };
                this.txt_theme.LostFocus += (o, ee) =>
                {
                    SetBorder(false);
                };

                // Items chosen with the keyboard through concactOpt go through the same handler as
                // mouse picks.
                concactOpt.SelectItemChange += ucWriteMailDropDownList_SelectChange;
            }
            catch (Exception ex)
            {
                // Any exception in Load, including a failed Tag parse, is only logged. The form
                // still opens with whatever steps ran before the throw.
                WebApi.Log("写邮件--加载事件--out：" + ex.ToString());
            }
        }

        private void SetBorder(bool isEnterShowBorder)
        {
          
            if (isEnterShowBorder)
            {
                // #D9D9D9 below is the same grey (217, 217, 217) that the designer gives the
                // frame, so losing focus returns it to its initial look.
                this.baseCtrl_theme.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#4C89FB");
            }
            else
            {
                this.baseCtrl_theme.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#D9D9D9");
            }
        }

        /// <summary>
        /// 设置页面内容
        /// </summary>
        public void SetContent()
        {
            // Public, so it can be called again after Load. Each call refills the fields from
            // emailData and rebinds attachments, but handlers already attached in Load then see
            // the SetValue calls.
            if (emailData != null)
            {
                // Empty <p></p> pairs are stripped so quoted content does not start with blank
                // paragraphs.
                string strContent = !string.IsNullOrEmpty(emailData.content) ? emailData.content.Replace("<p></p>", "") : string.Empty;
                switch (emailType)
                {
                    case EnumSendType.write:
                        // Write mode restores the stored to, cc, bcc, subject and body unchanged.
                        // The cc and bcc panels are forced open only when their stored text is
                        // non-empty.
                        if (!string.IsNullOrEmpty(emailData.cc))
                        {
                            // Passing true always opens the panel and sets its Tag to true,
                            // whatever the Tag was, and it keeps the box text so SetValue can fill
                            // it.
                            SetCopyToValue(true);
                            txt_copyTo.SetValue(emailData.cc);
                        }
                        if (!string.IsNullOrEmpty(emailData.bcc))
                        {
                            SetSecretSendValue(true);
                            txt_secretSend.SetValue(emailData.bcc);
                        }
                        this.txt_receiver.SetValue(emailData.to_email);
                        this.txt_theme.Text = emailData.subject;
                        this.uEdit.Html = strContent;
                        // This method runs from Load after ReSendEmial, so the sender is
                        // re-selected here with currentEmailId.
                        this.ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("id", currentEmailId, true);
                        break;

                    case EnumSendType.relay:
                        // Forward puts the original sender's address in the to box and leaves cc
                        // and bcc as they were. For example, subject "Offer" becomes "Fwd:Offer".
                        this.txt_receiver.SetValue(emailData.from_email);
                        this.txt_theme.Text = "Fwd:" + emailData.subject;
                        // The quoted block comes first and the cleaned original body follows. The
                        // user types above or around both inside the same editor.
                        this.uEdit.Html = resumeSendEmail.GetEmailContent(emailData) + strContent;
                        this.ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("id", currentEmailId, true);
                        break;
                    case EnumSendType.reply:
                        // Reply recipients are the original sender plus every original To address,
                        // excluding the current account. For example, From a, To "me;b" with
                        // currentEmail me gives "a;b<b>".
                        List<email_display> list = email_function.GetEmail(emailData.to_email);
                        List<string> displayList = new List<string>();
                        // The sender is compared with currentEmail as plain text, so a differing
                        // case or display-name form counts as another address.
                        if (!emailData.from_email.Equals(currentEmail))
                        {
                            displayList.Add(emailData.from_email);
                        }
                        if (list != null && list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                email_display model = item;
                                if (model.email == currentEmail)
                                {
                                }
                                else
                                {
                                    // Each kept address is written as display_name<email>. For
                                    // example, display name "b" and email "b" give "b<b>", and an
                                    // empty display name gives "<b>".
                                    displayList.Add(string.Format("{0}<{1}>", model.display_name, model.email));
                                }
                            }
                        }
                        // Original cc entries are copied into the cc box, minus the current
                        // account. SetCopyToValue(true) opens the cc panel without
                        // clearing the text.
                        if (!string.IsNullOrEmpty(emailData.cc))
                        {
                            var c_list = email_function.GetEmail(emailData.cc);
                            List<string> cc_displayList = new List<string>();
                            if (c_list != null && c_list.Count > 0)
                            {
                                foreach (var item in c_list)
                                {
                                    email_display model = item;
                                    if (model.email == currentEmail)
                                    {
                                    }
                                    else
                                    {
                                        cc_displayList.Add(string.Format("{0}<{1}>", model.display_name, model.email));
                                    }
                                }
                            }
                            SetCopyToValue(true);
                            txt_copyTo.SetValue(string.Join(";", cc_displayList));
                        }
                        // The sender and the kept To entries are joined with ";". This is the same
                        // separator used for the cc list above.
                        this.txt_receiver.SetValue(string.Join(";", displayList));
                        // The reply branch prefixes "Re:". IsContentChange strips that same
                        // prefix for reply, so the two must change together.
                        this.txt_theme.Text = "Re:" + emailData.subject;
                        this.uEdit.Html = resumeSendEmail.GetEmailContent(emailData) + strContent;
                        this.ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("id", currentEmailId, true);
                        break;
                    case EnumSendType.replyAll:
                        this.txt_theme.Text = "Re:" + emailData.subject;
                        this.uEdit.Html = resumeSendEmail.GetEmailContent(emailData) + strContent;
                        this.ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("id", currentEmailId, true);
                        break;
                }
                // Only mail opened from drafts marks isSetDraf. That flag only changes the wording
                // of the close prompt.
                switch ((EnumEmail.MailLocation)emailData.client_inbox)
                {
                    case EnumEmail.MailLocation.sent:
                    case EnumEmail.MailLocation.inbox:
                    case EnumEmail.MailLocation.trash:
                    case EnumEmail.MailLocation.articleDelete:
                    case EnumEmail.MailLocation.articleSent:
                    case EnumEmail.MailLocation.None:
                        isSetDraf = false;
                        break;
                    case EnumEmail.MailLocation.drefts:
                        isSetDraf = true;
                        break;
                }
            }
            else
            {
                isSetDraf = false;
            }
            //显示附件
            LoadAttach(emailData);
        }

        /// <summary>
        /// 清空最近联系人
        /// </summary>
        private void ClearRecentContacts()
        {
            // The delete is keyed only on the signed-in user's id from UserToken, not on the
            // sender account selected in this window.
            emailBll.DeleteRecentContacts(UserToken.UserId);
        }

        /// <summary>
        /// 选择联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            // A null pick is ignored, and the picker stays open either way.
            if (cb != null)
            {
                // Without a Tag, this falls back to "-1", the same tag txt_receiver carries.
                // int.Parse throws on any non-numeric Tag.
                string intTag = dropEmail.Tag != null ? dropEmail.Tag.ToString() : "-1";
                // The Tags map onto EnumReciverType: -1 is to, 2 is copyTo and 3 is secretSend, as
                // set on the boxes and panels in the designer. An int that matches no case inserts
                // nothing.
                switch ((EnumEmail.EnumReciverType)int.Parse(intTag))
                {
                    case EnumEmail.EnumReciverType.to:
                        txt_receiver.InsertLable(cb);
                        break;
                    case EnumEmail.EnumReciverType.copyTo:
                        txt_copyTo.InsertLable(cb);
                        break;
                    case EnumEmail.EnumReciverType.secretSend:
                        txt_secretSend.InsertLable(cb);
                        break;
                }

            }
        }
        /// <summary>
        /// 点击写邮件列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        private void ucWriteMailDropDownList_SelectChange(object sender, CollaboratorModel cb)
        {
            if (cb != null)
            {
                // This uses the same Tag routing as the picker. writeDropEmail.Tag is copied from
                // the box by Receiver_KeyUp at the moment the list first opens.
                string intTag = writeDropEmail.Tag != null ? writeDropEmail.Tag.ToString() : "-1";
                switch ((EnumEmail.EnumReciverType)int.Parse(intTag))
                {
                    case EnumEmail.EnumReciverType.to:
                        txt_receiver.InsertLable(cb);
                        break;
                    case EnumEmail.EnumReciverType.copyTo:
                        txt_copyTo.InsertLable(cb);
                        break;
                    case EnumEmail.EnumReciverType.secretSend:
                        txt_secretSend.InsertLable(cb);
                        break;
                }
                // Unlike the picker, the type-ahead list closes after one pick, because AutoClose
                // is off.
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
                // Builds a two-level tree: two roots with pid "-1" (candidates with id "0",
                // contacts with id "1"), then one child per record whose pid names its root.
                List<MailTreeNode> list = new List<MailTreeNode>();
                MailTreeNode mailTreeNode = new MailTreeNode();
                mailTreeNode.id = "0";
                mailTreeNode.name = "候选人邮箱";
            
                mailTreeNode.pid = "-1";
                mailTreeNode.type = 0;
                mailTreeNode.isOpertation = false;
                list.Add(mailTreeNode);
            
                MailTreeNode mailTreeNode2 = new MailTreeNode();
                mailTreeNode2.id = "1";
                mailTreeNode2.name = "联系人邮箱";
             
                mailTreeNode2.pid = "-1";
                mailTreeNode2.type = 1;
                mailTreeNode2.isOpertation = true;
                list.Add(mailTreeNode2);

                // Both queries and the recent-contact lookup run on the calling thread. Only the
                // list building is queued to the UI thread through BeginInvoke.
                List<CollaboratorModel> CollaboratorList = CollaboratorManage.GetInstance().Query("");
                List<ContactsModel> contactList = ContactsManage.GetInstance().Query();
                List<CollaboratorModel> recentContacts = new List<CollaboratorModel>();
                var lastContact = emailBll.QueryRecentContacts(UserToken.UserId);
                
                // concactList is filled inside this queued delegate. Until it runs, type-ahead
                // search finds no matches.
                BeginInvoke(new MethodInvoker(delegate
                {
                    if (CollaboratorList != null && CollaboratorList.Count > 0)
                    {
                        foreach (var item in CollaboratorList)
                        {
                            MailTreeNode node = new MailTreeNode();
                            node.id = item.id.ToString();
                            node.name = item.name;
                            node.mail = item.mail;
                            // Node pid "0" puts a candidate under the candidate root, and pid "1"
                            // puts a contact under the contact root. Only the contact root has
                            // isOpertation true.
                            node.pid = "0";
                            node.type = 0;
                            node.isOpertation = false;
                            list.Add(node);

                            // Candidate objects go into concactList as returned by the query, with
                            // their ids. Type-ahead picks of candidates therefore pass the full
                            // CollaboratorModel to InsertLable.
                            concactList.Add(item);

                        }

                    }
                    if (contactList != null && contactList.Count > 0)
                    {
                        foreach (var item in contactList)
                        {
                            MailTreeNode node = new MailTreeNode();
                            node.id = item.id.ToString();
                            node.name = item.name;
                            node.mail = item.email;
                            node.pid = "1";
                            node.type = 1;
                            node.isOpertation = false;
                            list.Add(node);
                            // Contacts enter concactList without an id, so matching and
                            // de-duplication rely on name and mail only.
                            CollaboratorModel c = new CollaboratorModel();
                            c.name = item.name;
                            c.mail = item.email;
                            concactList.Add(c);
                        }
                    }
                    
                    // Recent contacts go only to the picker's LastContact and never to
                    // concactList, so type-ahead search does not find them.
                    if (lastContact != null && lastContact.Count > 0)
                    {
                        foreach (var item in lastContact)
                        {
                            CollaboratorModel c = new CollaboratorModel();
                            c.name = item.name;
                            c.mail = item.email;
                            recentContacts.Add(c);
                        }
                    }

                    // The same node list is both stored in List and passed to BindData, so the
                    // picker's stored list and its displayed tree start out identical.
                    _ucMailDropDownList.List = list;
                    _ucMailDropDownList.LastContact = recentContacts;
                    _ucMailDropDownList.BindData(list);
                }));
            }
            catch (Exception ex) 
            {
                // Only exceptions from building the roots and from the queries reach this catch.
                // An exception inside the queued delegate is raised later on the UI thread,
                // outside this try.
                WebApi.Log("写邮件--BindContactData--out：" + ex.ToString());
            }
        }

    
        /// <summary>
        /// 文本框文本发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Receiver_TextChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit in a recipient box counts as a change for IsContentChange, even if it
                // is undone later.
                istxtChange = true;
            }
            catch(Exception ex)
            {
                WebApi.Log("写邮件--文本发生改变--out：" + ex.ToString());
            }
        }

        /// <summary>
        /// 选择私有邮件写邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Receiver_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, including arrows and Enter, so the match list is rebuilt
            // from the current text before concactOpt acts on the key.
            try
            {
                DuiTextBox txt_name = (DuiTextBox)sender;
                // An empty box returns before searching, so a cleared box leaves the last list as
                // it was.
                if (string.IsNullOrEmpty(txt_name.Text))
                {
                    //此功能前提是文本框不能为空
                    return;
                }
                // Five Parent hops climb from the inner text box to the owning ucTextBoxMailLable.
                // If the control nesting changes, txt_la becomes null and the Tag read below
                // throws, which is only logged.
                ucTextBoxMailLable txt_la = sender as DuiTextBox == null ? null : (sender as DuiTextBox).Parent.Parent.Parent.Parent.Parent as ucTextBoxMailLable;
                // The untrimmed box text is the search key. A leading space therefore has to
                // appear in a name or mail for anything to match.
                string strKey = txt_name.Text;
                List<CollaboratorModel> tempList = new List<CollaboratorModel>();
                if (concactList != null && concactList.Count > 0)
                {
                    foreach (var item in concactList)
                    {
                        // Matching is a case-sensitive substring test on name or mail. Duplicates
                        // with the same name and mail pair are shown once. name or mail being null
                        // would throw here.
                        if ((item.name.Contains(strKey) || item.mail.Contains(strKey))
                            && !tempList.Any(p => p.name == item.name && p.mail == item.mail))
                        {
                            tempList.Add(item);
                        }
                    }
                }
                // Both the data source and the bound view are replaced with the new matches on
                // every key.
                _writeMailDropDownList.List_DataSouce = tempList;
                _writeMailDropDownList.BindData(tempList);
                if (tempList != null && tempList.Count > 0)
                {
                    if (!writeDropEmail.Visible)
                    {
                        // The Tag is captured only when the list opens. While the list stays open,
                        // picks are routed by that captured Tag.
                        writeDropEmail.Tag = txt_la.Tag;
                        int y = GetDropEmailY(txt_la);
                        // The list is shown 90 px left of the box and at the height given by
                        // GetDropEmailY. It is shown only when not already visible, so its
                        // position is fixed while typing.
                        writeDropEmail.Show(txt_la, new Point(txt_la.Location.X - 90, y));
                    }
                }
                else
                {
                    // With no matches the list closes. On the next key that produces matches it
                    // opens again with a freshly computed position and Tag.
                    writeDropEmail.Close();
                    // Resetting itemIndex to -1 clears any keyboard highlight once no matches
                    // remain.
                    concactOpt.itemIndex = -1;
                }
                // These three assignments happen on every key, even when the list is closed, so
                // concactOpt always refers to the box that raised the key.
                concactOpt.txt_email = txt_name;
                concactOpt.userList = tempList;
                concactOpt._ucMailDropDownList = _writeMailDropDownList;
                // concactOpt gets the current box, matches and list before handling the key. Its
                // arrow or enter handling acts on this list.
                concactOpt.txt_email_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                WebApi.Log("写邮件--选择私有邮件--out：" + ex.ToString());
            }
        }

        /// <summary>
        /// 计算下拉框显示位置的纵坐标
        /// </summary>
        /// <param name="txt_la"></param>
        /// <returns></returns>
        private int GetDropEmailY(ucTextBoxMailLable txt_la)
        {
            // 62 and 38 are the designer heights of the recipient and cc/bcc panels, and 26 is one
            // label line. A panel above its base height has wrapped, and the list moves down one
            // line. Example: receiver at Y 30 in a 62 panel gives 30 - 5 = 25, and in an 88 panel
            // gives 51.
            int y = txt_la.Location.Y;
            // A Tag outside "-1", "2" and "3" leaves y at the box's own top, and the method still
            // subtracts 5.
            switch (txt_la.Tag.ToString())
            {
                case "-1":
                    y = pnl_recipient.Height == 62 ? txt_la.Location.Y : (txt_la.Location.Y + 26);
                    break;
                // For cc the list goes just below the box. With designer sizes, 6 + 26 - 2 = 30,
                // which is returned as 25, or as 51 once pnl_copyTo is taller than 38.
                case "2":
                    // The bcc case also checks pnl_copyTo height, not pnl_secretSend.
                    y = pnl_copyTo.Height > 38 ? txt_la.Location.Y + txt_la.Height - 2 + 26 : txt_la.Location.Y + txt_la.Height - 2;
                    break;
                case "3":
                    y = pnl_copyTo.Height > 38 ? txt_la.Location.Y + txt_la.Height - 1 + 26 : txt_la.Location.Y + txt_la.Height - 1;
                    break;
            }
            // The fixed -5 overlaps the list slightly onto the box.
            return y - 5;
        }

        /// <summary>
        /// 选择联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Receiver_AddSelect(object sender, EventArgs e)
        {
            // Only DuiButton senders are handled. Any other sender does nothing and opens no
            // picker.
            DuiButton addDuiButton = sender as DuiButton;
            if (addDuiButton != null)
            {
                // Climbs from the add button's DirectUI host to the owning ucTextBoxMailLable. The
                // Tag copied next routes the pick to to, cc or bcc.
                var pnl = addDuiButton.Parent.InnerDuiControl.Parent.Parent.Parent as ucTextBoxMailLable;
                if (pnl != null)
                {
                    // Clicking add while the picker is already open does nothing. Its position and
                    // Tag stay as set by the opening click, even if the click came from another
                    // box.
                    if (!dropEmail.Visible)
                    {
                        int y = GetDropEmailY(pnl);
                        dropEmail.Tag = pnl.Tag.ToString();
                        // The picker is right-aligned with the box: x = box width minus picker
                        // width.
                        dropEmail.Show(pnl, new Point(pnl.Width - _ucMailDropDownList.Width, y));
                    }
                }
            }
        }

        /// <summary>
        /// 创建编辑器
        /// </summary>
        private void CreatEdit()
        {
            uEdit = new NewKEditor();
            this.uEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
             | AnchorStyles.Left)
             | AnchorStyles.Right));
            this.uEdit.BackColor = System.Drawing.Color.Transparent;
            this.uEdit.ImeMode = ImeMode.Inherit;

            this.uEdit.Location = new Point(-1, 0);
            this.uEdit.Name = "uEdit";
            this.uEdit.Size = new System.Drawing.Size(pnl_content.Width + 2, pnl_content.Height + 1);
            // pnl_content docks Fill, and the editor is anchored on all four sides, so the editor
            // keeps its 2 px and 1 px overhang as the panel resizes.
            this.pnl_content.Controls.Add(this.uEdit);
        }


        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditCompanyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            uEdit.Dispose();
        }


        /// <summary>
        /// 绑定发件人内容
        /// </summary>
        private void ReSendEmial()
        {
            //发件人
            List<EVLAVAN.HR.Model.MUserEmail> name_list = BUserEmail.GetInstance().Query();
            // Re-running this after binding a new account queries the account list again, rebinds
            // it and redoes the default selection.
            BindSendEmialDropDown(name_list);
        }

        private void BindSendEmialDropDown(List<EVLAVAN.HR.Model.MUserEmail> list)
        {
            // Sender priority is: the explicit currentEmailId, then the stored default account,
            // then the first account whose is_auto is false.
            ddl_SendEmail.DataMember = "Name";
            ddl_SendEmail.DataSource = list;
            // A null or empty account list still becomes the DataSource, and nothing is selected.
            // Draft and send then stop at their sender checks.
            if (list != null && list.Count > 0)
            {
                if (currentEmailId > 0)
                {
                    ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("id", currentEmailId, true);
                }
                else
                {
                    int defaultEmailId = EmailManage.GetInstance().GetDefaultEmailId();
                    if (defaultEmailId > 0)
                    {
                        ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("id", defaultEmailId, true);
                    }
                    else {
                        ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserEmail>("is_auto", false, true);
                    }
                }
            }
        }

        /// <summary>
        /// 发件人下拉框添加邮件帐号
        /// </summary>
        private void ucSendEmailDropDown_my_AddEmailClick()
        {
            try
            {
                FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                if (frmBindEmail.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    ReSendEmial();
                    // After binding a new account the list is re-queried, and the mail tree is
                    // told about the new account.
                    EmailManage.GetInstance().AddEmailTreeNode(frmBindEmail.UserEmail);
                }
                frmBindEmail.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("写邮件--添加邮箱账户--out：" + ex.ToString());
            }
        }

        /// <summary>
        /// 点击抄送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_copyto_Click(object sender, EventArgs e)
        {
            SetCopyToValue(false);
        }

        private void SetCopyToValue(bool isFirstLoad) 
        {
            bool blAddCopyTo = bool.Parse(lb_copyto.Tag.ToString());
            bool blAddSecretSend = bool.Parse(lb_secretSend.Tag.ToString());
            // The label click toggles the panel. An open panel closes with Tag false, and a closed
            // one opens with Tag true and its box cleared. For example, the designer Tag "true"
            // followed by one click gives Tag false and a hidden cc panel.
            if (blAddCopyTo && !isFirstLoad)
            {
                // The Tag now holds a bool object instead of the designer string. Later bool.Parse
                // calls read its ToString, "False" or "True".
                lb_copyto.Tag = false;
                blAddCopyTo = false;
            }
            else
            {
                lb_copyto.Tag = true;
                blAddCopyTo = true;
                // On first load the prefilled cc text must survive. Clicking the label clears the
                // box each time the panel is opened.
                if (!isFirstLoad) 
                {
                    txt_copyTo.ClearText();
                }
            }
            // The other panel's current state is passed through unchanged, so only the clicked
            // panel changes visibility.
            SetHeight(blAddCopyTo, blAddSecretSend);
        }

        /// <summary>
        /// 点击密送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_secretSend_Click(object sender, EventArgs e)
        {
            SetSecretSendValue(false);
        }

        private void SetSecretSendValue(bool isFirstLoad) 
        {
            bool blAddCopyTo = bool.Parse(lb_copyto.Tag.ToString());
            bool blAddSecretSend = bool.Parse(lb_secretSend.Tag.ToString());
            // This mirrors SetCopyToValue for bcc. A click closes an open panel, and an opening
            // click clears the box, unless called with isFirstLoad.
            if (blAddSecretSend && !isFirstLoad)
            {
                lb_secretSend.Tag = false;
                blAddSecretSend = false;
            }
            else
            {
                lb_secretSend.Tag = true;
                blAddSecretSend = true;
                if (!isFirstLoad)
                    txt_secretSend.ClearText();
            }
            SetHeight(blAddCopyTo, blAddSecretSend);
        }
        /// <summary>
        /// 设置抄送密送表头面板高度
        /// </summary>
        /// <param name="blAddCopyTo"></param>
        /// <param name="blAddSecretSend"></param>
        private void SetHeight(bool blAddCopyTo, bool blAddSecretSend)
        {
            // Each of the four visibility states sets both labels and panels together, then
            // recomputes the header height.
            if (!blAddCopyTo && !blAddSecretSend)
            {
                lb_copyto.Text = "添加抄送";
                lb_secretSend.Text = "添加密送";
                this.pnl_copyTo.Visible = false;
                this.pnl_secretSend.Visible = false;
            }
            else if (blAddCopyTo && !blAddSecretSend)
            {
                lb_copyto.Text = "收起抄送";
                lb_secretSend.Text = "添加密送";
                this.pnl_copyTo.Visible = true;
                this.pnl_secretSend.Visible = false;
            }
            else if (!blAddCopyTo && blAddSecretSend)
            {
                lb_copyto.Text = "添加抄送";
                lb_secretSend.Text = "收起密送";
                this.pnl_copyTo.Visible = false;
                this.pnl_secretSend.Visible = true;
            }
            else
            {
                lb_copyto.Text = "收起抄送";
                lb_secretSend.Text = "收起密送";
                this.pnl_copyTo.Visible = true;
                this.pnl_secretSend.Visible = true;
            }
            // SetPnl_topHeight reads each panel's Visible flag, so it has to run after this method
            // has set both of them.
            SetPnl_topHeight();
        }

        /// <summary>
        /// 取消按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            // Close goes through FrmWriteEmail_FormClosing, which may ask to save a draft when
            // nothing has been saved or sent yet.
            this.Close();
        }

        /// <summary>
        /// 存草稿按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_draft_Click(object sender, EventArgs e)
        {
            // The draft path needs a sender. Without one it returns with only a prompt and saves
            // nothing.
            if (ddl_SendEmail.SelectObj == null)
            {
                PromptInfo("请选择发件人", true);
                return;
            }
            // The sender chosen now is compared below with the loaded row's email_id to tell an
            // update from a move to another account.
            int emailId = ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserEmail>().id;
            if (emailData != null)
            {
                // The stored record is re-read so the draft branch relies on its current
                // client_inbox, not the copy held since opening.
                EVLAVAN.HR.Model.e_email_data model = emailBll.QueryEmailData(UserToken.UserId, emailData.email_id, emailData.id);
                // If the stored row is gone or no longer in drafts, SaveDraft adds a fresh row
                // under emailId and leaves the stored row untouched.
                if (model != null && model.client_inbox == (int)EnumEmail.MailLocation.drefts)
                {
                    // The draft path passes 2 and the send path passes 3. The value is stored as
                    // client_inbox.
                    EVLAVAN.HR.Model.e_email_data sendEmailData = GetEmailData(2);
                    // Keeping the stored row's id makes the update, or the insert for a move,
                    // refer to that same draft.
                    sendEmailData.id = model.id;
                    // GetNewAttachId supplies the attachment set id saved with the row.
                    // RepalceAttachs then stores the current attachment list under it.
                    sendEmailData.attach_id = ucEmailAttachAdd_my.GetNewAttachId();
                    int inserId = 0;
                    // A draft moved to another sender account is inserted under the new account.
                    // The old row is deleted only after the insert returns a positive id, so a
                    // failed insert leaves the old draft intact.
                    if (emailId != emailData.email_id)
                    {
                        inserId = emailBll.AddEmailData(sendEmailData, emailId);
                        if (inserId > 0)
                        {
                            emailBll.DeleteEmailData(emailData.uid, new List<long> { emailData.id }, emailData.email_id);
                        }
                    }
                    else 
                    {
                        // The update is keyed on sendEmailData.email_id. In this branch it equals
                        // emailId, because GetEmailData copied it from the same selected sender.
                        inserId = emailBll.UpdateEmailData(sendEmailData, sendEmailData.email_id);
                    }
                    if (inserId > 0)
                    {
                        //更新草稿箱的邮件id和草稿数量
                        RepalceAttachs(sendEmailData.attach_id, sendEmailData.email_id);
                        // isCancle set true stops the close prompt from asking again after a
                        // successful save.
                        isCancle = true;
                        ShowSuccess("草稿箱更新成功", true);
                        // Setting DialogResult closes the modal form. FormClosing then finds
                        // isCancle true and does not prompt.
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    SaveDraft(emailId);
                }
            }
            else
            {
                SaveDraft(emailId);
            }
        }


        private void SaveDraft(int emailId)
        {
            // This always inserts a new row with client_inbox 2 under emailId. A non-positive id
            // leaves isCancle false and the form open with no message.
            EVLAVAN.HR.Model.e_email_data sendEmailData = GetEmailData(2);
            sendEmailData.attach_id = ucEmailAttachAdd_my.GetNewAttachId();
            int inserId = emailBll.AddEmailData(sendEmailData, emailId);
            if (inserId > 0)
            {
                //更新草稿箱的邮件id和草稿数量
                RepalceAttachs(sendEmailData.attach_id, sendEmailData.email_id);
                isCancle = true;
                ShowSuccess("保存至草稿箱成功", true);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存并发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Any earlier prompt is cleared first, so a message shown after this click comes
                // only from the checks below.
                PromptInfo("", false);
                // These are the same GetEmailString values that GetEmailData later stores as
                // to_email, cc and bcc.
                string txt_to = txt_receiver.GetEmailString();
                string txt_copy = txt_copyTo.GetEmailString();
                string txt_secret = txt_secretSend.GetEmailString();

                // At least one of to, cc or bcc must be non-empty. The subject is trimmed, while
                // the body is checked as returned by the editor.
                if (string.IsNullOrEmpty(txt_to) && string.IsNullOrEmpty(txt_copy) && string.IsNullOrEmpty(txt_secret))
                {
                    PromptInfo("收件人、抄送人、密送人三者必须有一个不为空", true);
                    txt_receiver.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txt_theme.Text.Trim()))
                {
                    PromptInfo("邮件主题不能为空", true);
                    this.txt_theme.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(uEdit.GetHtmlContent()))
                {
                    PromptInfo("邮件正文不能为空", true);
                    this.txt_theme.Focus();
                    return;
                }
                // The sender is checked last, so recipient, subject and body messages take
                // priority over the sender message.
                if (ddl_SendEmail.SelectObj == null)
                {
                    PromptInfo("请选择发件人", true);
                    return;
                }
                // The button is disabled before the task starts so a second click cannot queue
                // another send. The finally block below re-enables it on the UI thread.
                btn_send.Enabled = false;
                btn_send.Text = "发送中";

                // The account is read on the UI thread before the task starts, so the task never
                // touches ddl_SendEmail to learn the sender.
                MUserEmail email = ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserEmail>();
                // The task body runs off the UI thread. Anything that touches controls there must
                // go through Invoke, as the blocks below do.
                Task task = new Task(new Action(delegate
                {

                    try
                    {
                        // A sender account that fails the auth test resets the picker to index 0,
                        // shows a message and stops. Nothing is saved in that case.
                        if (!EmailManage.GetInstance().AuthTestMail(email,false))
                        {
                            Invoke(new MethodInvoker(delegate
                            {
                                PromptInfo("请选择发件人", true);
                                ddl_SendEmail.SetSelectItem(0, true);
                                FrmMessageBox box = new FrmMessageBox("发件人地址受限，请更换地址", MessageBoxButtons.OK, "提示", "取 消", "确认", MessageBoxIcon.Information);
                                box.ShowDialog(this);
                                box.Dispose();
                            }));
                            return;
                        }

                        int result = 0;
                        // emailId is the chosen account's id. It is compared with the loaded row's
                        // email_id, exactly as in the draft button.
                        int emailId = email.id;
                        // This uses emailData.client_inbox as loaded, unlike the draft button,
                        // which re-reads it. Opening from drafts updates or moves that row instead
                        // of adding a new one.
                        if (emailData != null && emailData.client_inbox == (int)EnumEmail.MailLocation.drefts)
                        {
                            EVLAVAN.HR.Model.e_email_data model = null;
                            Invoke(new MethodInvoker(delegate
                            {
                                // GetEmailData reads controls, so it runs inside Invoke. Invoke
                                // blocks until the delegate returns, so model is already set on
                                // the line after.
                                model = GetEmailData(3);
                                model.attach_id = ucEmailAttachAdd_my.GetNewAttachId();
                            }));
                            // The send row keeps the draft's id, so the update, or the insert for
                            // a move, refers to the draft being sent.
                            model.id = emailData.id;
                            if (emailId != emailData.email_id)
                            {
                                result = emailBll.AddEmailData(model, emailId);
                                if (result > 0)
                                {
                                    emailBll.DeleteEmailData(emailData.uid, new List<long> { emailData.id }, emailData.email_id);
                                }
                            }
                            else 
                            {
                                // When the sender is unchanged, the draft row is rewritten in
                                // place with client_inbox 3 instead of being copied.
                                result = emailBll.UpdateEmailData(model, model.email_id);
                            }
                            if (result > 0)
                            {
                                //保存附件表
                                RepalceAttachs(model.attach_id, model.email_id);
                            }
                        }
                        else
                        {
                            //插入草稿箱数据
                            EVLAVAN.HR.Model.e_email_data model = null;
                            Invoke(new MethodInvoker(delegate
                            {
                                model = GetEmailData(3);
                                model.attach_id = ucEmailAttachAdd_my.GetNewAttachId();
                            }));
                            // Mail not opened from drafts always gets a new row with client_inbox
                            // 3 under the chosen account.
                            result = emailBll.AddEmailData(model, emailId);
                            if (result > 0)
                            {
                                //保存附件表
                                RepalceAttachs(model.attach_id, model.email_id);
                            }
                        }

                        //插入发件箱数据
                        if (result > 0)
                        {
                            // SendMail is called for the account, not for this mail. It runs only
                            // after the row and its attachments were stored.
                            EmailManage.GetInstance().SendMail(emailId);
                            //将收件人、抄送人、密送人添加到最近联系人
                            Invoke(new MethodInvoker(delegate { AddRecentContacts(); }));
                            
                            Invoke(new MethodInvoker(delegate
                            {
                                ShowSuccess("发送成功", true);
                                isCancle = true;
                                // Setting DialogResult on the UI thread closes the modal form.
                                // isCancle is set first so FormClosing does not prompt.
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }));
                        }
                        else
                        {
                            ShowWarn("发送失败", false);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the BLL, from the account test or from Invoke end up
                        // here and are logged. The finally block below still restores the button.
                        WebApi.Log("写邮件--发送邮件--out：" + ex.ToString());
                        ShowWarn("发送失败", false);
                    }
                    finally
                    {
                        // This runs even after the early return on a failed auth test, so the
                        // button always comes back.
                        Invoke(new MethodInvoker(delegate
                        {
                            btn_send.Enabled = true;
                            btn_send.Text = "发 送";
                        }));

                    }
                }));
                // Start() uses the default scheduler, so the work runs on a thread-pool thread.
                task.Start();
            }
            catch (Exception ex)
            {
                // Only exceptions raised before task.Start returns reach this catch. Errors inside
                // the task are handled by the task's own try.
                WebApi.Log("写邮件--发送邮件--out：" + ex.ToString());
            }

        }

        /// <summary>
        /// 添加最近联系人
        /// </summary>
        private void AddRecentContacts()
        {
            // Every entry of each list is recorded, each with its own call and timestamp. An
            // address in both to and cc is recorded twice.
            List<CollaboratorModel> to_list = txt_receiver.GetText();
            List<CollaboratorModel> copy_list = txt_copyTo.GetText();
            List<CollaboratorModel> bcc_list = txt_secretSend.GetText();
            if (to_list != null && to_list.Count > 0)
            {
                foreach (var item in to_list)
                {
                    CollaboratorModel cb = item;
                    // Each row is stamped with its own Config.ConvertDateTimeToInt(DateTime.Now),
                    // so entries from one send can carry slightly different times.
                    emailBll.AddRecentContacts(new e_recent_contacts
                    {
                        uid = UserToken.UserId,
                        name = cb.name,
                        email = cb.mail,
                        add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                    });
                }
            }
            if (copy_list != null && copy_list.Count > 0)
            {
                foreach (var item in copy_list)
                {
                    CollaboratorModel cb = item;
                    emailBll.AddRecentContacts(new e_recent_contacts
                    {
                        uid = UserToken.UserId,
                        name = cb.name,
                        email = cb.mail,
                        add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                    });
                }
            }
            if (bcc_list != null && bcc_list.Count > 0)
            {
                foreach (var item in bcc_list)
                {
                    CollaboratorModel cb = item;
                    emailBll.AddRecentContacts(new e_recent_contacts
                    {
                        uid = UserToken.UserId,
                        name = cb.name,
                        email = cb.mail,
                        add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                    });
                }
            }
        }


        /// <summary>
        /// 重置邮件基本数据
        /// </summary>
        /// <returns></returns>
        private EVLAVAN.HR.Model.e_email_data GetEmailData(int client_inbox)
        {
            // With no sender selected, email_id stays 0. The account lookup below then uses 0, and
            // agreement and display_name are left at defaults.
            int email_id = 0;
            EVLAVAN.HR.Model.e_email_data model = new EVLAVAN.HR.Model.e_email_data();
            if (ddl_SendEmail.SelectObj != null)
            {
                EVLAVAN.HR.Model.MUserEmail email = ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserEmail>();
                model.email_id = email.id;
                email_id = email.id;
                // from_email is the account's Name, the same field the sender drop-down displays
                // through DataMember.
                model.from_email = email.Name;
            }
            model.server_id = "";
            model.inbox_id = inboxId;
            model.to_email = txt_receiver.GetEmailString();
            model.cc = txt_copyTo.GetEmailString();
            model.bcc = txt_secretSend.GetEmailString();
            model.subject = this.txt_theme.Text;
            model.content = this.uEdit.GetHtmlContent();
            // The stored encoding name is always UTF-8's header name, "utf-8".
            model.encode = Encoding.UTF8.HeaderName;
            model.client_inbox = client_inbox;
            //客户端默认值
            EVLAVAN.HR.Model.MUserEmail user_email = BUserEmail.GetInstance().Query(email_id);
            if (user_email != null)
            {
                model.agreement = (int)user_email.server_type;
                model.display_name = user_email.DisplayName;
            }
            // create_time and date are the same moment, converted separately with
            // Config.ConvertDateTimeToInt.
            model.create_time = Config.ConvertDateTimeToInt(DateTime.Now);
            model.date = Config.ConvertDateTimeToInt(DateTime.Now);
            model.is_read = 1;
            model.send_flag = 0;
            model.client_label = "";
            model.send_error = "";
            // Every row is owned by the signed-in user from UserToken, whichever sender account is
            // chosen.
            model.uid = UserToken.UserId;
            return model;
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="isShow"></param>
        private void PromptInfo(string msg, bool isShow)
        {
            // This one label carries every validation and sender message. Passing false hides the
            // label but leaves its text in place.
            lb_msg.Text = msg;
            lb_msg.Visible = isShow;
        }

        /// <summary>
        /// 主题文本框发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_theme_TextChanged(object sender, EventArgs e)
        {
            // Checked on every edit, so clearing the subject shows the same message that send
            // would show. Typing any subject hides whatever prompt was showing, including the
            // sender prompt.
            if (string.IsNullOrEmpty(this.txt_theme.Text.Trim()))
            {
                PromptInfo("邮件主题不能为空", true);
            }
            else
            {
                PromptInfo("", false);
            }
        }

        /// <summary>
        /// 截取windows消息处理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base message handling runs first. Then each drop-down gets the message, since
            // with AutoClose off nothing else closes them when focus moves away.
            base.WndProc(ref m);
            CommonOpt.WndProc(m, dropEmail);
            CommonOpt.WndProc(m, writeDropEmail);
        }

        /// <summary>
        /// 关闭窗口时提醒.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWriteEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only if nothing was saved or sent in this session and
            // IsContentChange reports a change. OK saves a draft through the draft button path.
            // Cancel lets the close go ahead.
            if (!isCancle && IsContentChange())
            {
                // isSetDraf only picks the question text. The button labels stay the same either
                // way.
                string strInfo = string.Format("是否{0}邮件？", isSetDraf ? "保存至草稿箱" : "删除当前编辑");
                FrmMessageBox frmMessageBox = new FrmMessageBox(strInfo, MessageBoxButtons.OKCancel, "提示", "删除当前编辑", "保存至草稿箱", MessageBoxIcon.Information);
                if (frmMessageBox.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The draft path runs with null arguments. With no sender selected it only
                    // shows its prompt and saves nothing.
                    btn_draft_Click(null, null);
                    // isCancle tells whether the draft path saved. True lets the close go ahead,
                    // and false cancels it, for example when no sender is selected, so the form
                    // stays open with the prompt.
                    e.Cancel = !isCancle;
                }
                else
                {
                    // Choosing the other button discards the edits and closes without saving
                    // anything.
                    e.Cancel = false;
                }
                frmMessageBox.Dispose();
            }
        }

        /// <summary>
        /// 判断邮件信息是否发生修改
        /// </summary>
        /// <returns></returns>
        private bool IsContentChange()
        {
            bool isChange = false;
            if(emailData != null)
            {
                string subject = string.Empty;
                string content = string.Empty;
                // Write mode compares the trimmed subject and the raw editor HTML directly with
                // the stored values.
                switch (emailType)
                {
                    case EnumSendType.write:
                        subject = txt_theme.Text.Trim();
                        content = this.uEdit.GetHtmlContent();
                        break;
                    case EnumSendType.relay:
                        // For existing mail, the prefix and quoted block added in SetContent are
                        // removed before comparing with the original. Replace removes every
                        // occurrence, including ones the user typed.
                        subject = this.txt_theme.Text.Trim().Replace("Fwd:", "");
                        content = this.uEdit.GetHtmlContent().Replace(resumeSendEmail.GetEmailContent(emailData), "");
                        break;
                    case EnumSendType.reply:
                        subject = this.txt_theme.Text.Trim().Replace("Re:", "");
                        content = this.uEdit.GetHtmlContent().Replace(resumeSendEmail.GetEmailContent(emailData), "");
                        break;
                    case EnumSendType.replyAll:
                        subject = this.txt_theme.Text.Trim().Replace("Re:", "");
                        content = this.uEdit.GetHtmlContent().Replace(resumeSendEmail.GetEmailContent(emailData), "");
                        break;
                }
                // For existing mail, recipient text edits and subject/body differences count as
                // changes, but sender or attachment changes do not.
                if (istxtChange || emailData.subject != subject || emailData.content != content)
                {
                    isChange = true;
                    return isChange;
                }
            }
            else
            {
                // New mail counts as changed once any recipient, the subject or the body is
                // non-empty.
                if (!string.IsNullOrEmpty(txt_receiver.GetEmailString()) || !string.IsNullOrEmpty(txt_copyTo.GetEmailString()) || !string.IsNullOrEmpty(txt_secretSend.GetEmailString())
                    || !string.IsNullOrEmpty(txt_theme.Text.Trim()) || !string.IsNullOrEmpty(uEdit.GetHtmlContent())
                    )
                {
                    isChange = true;
                    return isChange;
                }
            }
            // Reached only when nothing differs. A fresh mail with every field empty reports no
            // change, so closing it asks nothing.
            return isChange;
        }

        /// <summary>
        /// 收件人文本框大小发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_receiver_SizeChanged(object sender, EventArgs e)
        {
            // The parent panel's Tag is parsed as the recipient type. It is "-1", "2" or "3" in
            // the designer, the same as the boxes' own Tags.
            ucTextBoxMailLable txt_la = (ucTextBoxMailLable)sender;
            if (txt_la != null)
            {
                DSkinPanel pnl = txt_la.Parent as DSkinPanel;
                // The parent panel's Tag is read, not the box's own Tag. Both carry the same value
                // in the designer, so either routes the same way.
                string intTag = pnl.Tag.ToString();
                switch ((EnumEmail.EnumReciverType)int.Parse(intTag))
                {
                    case EnumEmail.EnumReciverType.to:
                        // Each growth event above one line adds 26 px to the panel, and shrinking
                        // back to one line restores the base height. For example, the receiver
                        // panel grows 62 → 88 → 114 as the box wraps.
                        if (txt_la.Height > 26)
                        {
                            pnl.Height += 26;
                        }
                        else {
                            // Shrinking back to one line restores the base height directly, so any
                            // 26 px steps added earlier are dropped at once.
                            pnl.Height = 62;
                        }
                        break;
                    case EnumEmail.EnumReciverType.copyTo:
                        if (txt_la.Height > 26)
                        {
                            pnl.Height += 26;
                        }
                        else {
                            pnl.Height = 38;
                        }
                        break;
                    case EnumEmail.EnumReciverType.secretSend:
                        if (txt_la.Height > 26)
                        {
                            pnl.Height += 26;
                        }
                        else
                        {
                            pnl.Height = 38;
                        }
                        break;
                }
            }
            // Runs even when txt_la is null, so pnl_top always matches the panel heights.
            SetPnl_topHeight();
        }

        /// <summary>
        /// 设置Pnl_top高度
        /// </summary>
        private void SetPnl_topHeight() 
        {
            // pnl_top height is recipient + visible cc + visible bcc + subject. With designer
            // sizes that is 62 + 38 + 38 + 67 = 205.
            int height = 0;
            height = pnl_recipient.Height;
            if (pnl_copyTo.Visible)
            {
                height += pnl_copyTo.Height;
            }
            if (pnl_secretSend.Visible)
            {
                height += pnl_secretSend.Height;
            }
            height += pnl_theme.Height;
            // pnl_content docks Fill below pnl_top, so a taller pnl_top leaves less height for the
            // editor.
            pnl_top.Height = height;
        }

        /// <summary>
        /// 鼠标移入样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_copyto_MouseEnter(object sender, EventArgs e)
        {
            // Both toggle labels share this handler, so it colours whichever label raised the
            // event.
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }
        }

        /// <summary>
        /// 鼠标移走样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_copyto_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                // #8B99AA is the designer's resting colour (139, 153, 170), so leaving a label
                // restores its initial look.
                lb.ForeColor = ColorTranslator.FromHtml("#8B99AA");
            }
        }

        /// <summary>
        /// 设置是否加载
        /// </summary>
        public void SetIsLoading(bool isloading) 
        {
            if (isloading)
            {
                // BringToFront puts the loading overlay above pnl_main, which shares pnl_base,
                // before it is shown.
                pnl_loading.BringToFront();
            }
            // Hiding the overlay leaves the z-order as it is. BringToFront only matters when the
            // overlay is shown.
            pnl_loading.Visible = isloading;
        }

        /// <summary>
        /// 设置加载失败
        /// </summary>
        public void SetLoadingError(string msg = "页面加载失败，请关闭后重试") 
        {
            // The spinner is hidden and the message shown. This does not make pnl_loading visible
            // itself.
            lb_loading.Visible = true;
            pic_loading.Visible = false;
            lb_loading.Text = msg;
        }

        /// <summary>
        /// 加载附件
        /// </summary>
        /// <param name="emailData"></param>
        private void LoadAttach(EVLAVAN.HR.Model.e_email_data emailData) 
        {
            // Attachments are loaded only when the mail has an attach_id. BindAttachList still
            // runs so the control shows its current list.
            if (emailData != null && !string.IsNullOrEmpty(emailData.attach_id))
            {
                // Attachments are looked up by the loaded mail's uid, email_id and attach_id, not
                // by the sender chosen in this window.
                ucEmailAttachAdd_my.List_attach = emailBll.QueryEmailAttchs(emailData.uid, emailData.email_id, emailData.attach_id);
            }
            ucEmailAttachAdd_my.BindAttachList();
        }

        /// <summary>
        /// 更新附件
        /// </summary>
        /// <param name="attach_id"></param>
        /// <param name="email_id"></param>
        private void RepalceAttachs(string attach_id,int email_id)
        {
            // Uses the attachment control's current list, so files added or removed in this window
            // are what get stored under attach_id.
            emailBll.ReplaceEmailAttchs(ucEmailAttachAdd_my.List_attach, email_id, UserToken.UserId, attach_id); 
        }

        /// <summary>
        /// The hosted lists are released before base disposal runs. Each field is nulled so a
        /// second Dispose call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The drop-down user controls live in ToolStrip hosts rather than in the form's
            // control tree, so they are disposed here by hand.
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
            base.Dispose(disposing);

        }

        /// <summary>
        /// Designer layout. pnl_base holds pnl_main and the hidden pnl_loading overlay. pnl_main
        /// stacks pnl_top (recipient, cc, bcc and subject rows docked Top), pnl_content filling the
        /// middle and pnl_bottom holding attachments and the send bar. The Tags "-1", "2" and "3"
        /// on boxes and panels, and "true" on both toggle labels, are what the handlers parse.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWriteEmail));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.pnl_theme = new DSkin.Controls.DSkinPanel();
            this.txt_theme = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.lb_secretSend = new DSkin.Controls.DSkinLabel();
            this.lb_copyto = new DSkin.Controls.DSkinLabel();
            this.baseCtrl_theme = new DSkin.Controls.DSkinBaseControl();
            this.pnl_secretSend = new DSkin.Controls.DSkinPanel();
            this.txt_secretSend = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable();
            this.lb_miSong = new DSkin.Controls.DSkinLabel();
            this.pnl_copyTo = new DSkin.Controls.DSkinPanel();
            this.txt_copyTo = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable();
            this.lb_chaoSong = new DSkin.Controls.DSkinLabel();
            this.pnl_recipient = new DSkin.Controls.DSkinPanel();
            this.txt_receiver = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.pnl_send_bottom = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_SendEmail = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.btn_draft = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.btn_send = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.ucEmailAttachAdd_my = new EVLAVAN.HR.Main.usContrl.Email.ucEmailAttachAdd();
            this.pnl_main.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_theme.SuspendLayout();
            this.pnl_secretSend.SuspendLayout();
            this.pnl_copyTo.SuspendLayout();
            this.pnl_recipient.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_send_bottom.SuspendLayout();
            this.ddl_SendEmail.SuspendLayout();
            this.pnl_base.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(940, 669);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 205);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(940, 329);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // Pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.pnl_theme);
            this.pnl_top.Controls.Add(this.pnl_secretSend);
            this.pnl_top.Controls.Add(this.pnl_copyTo);
            this.pnl_top.Controls.Add(this.pnl_recipient);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(940, 205);
            this.pnl_top.TabIndex = 1;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // pnl_theme
            // 
            this.pnl_theme.BackColor = System.Drawing.Color.Transparent;
            this.pnl_theme.Controls.Add(this.txt_theme);
            this.pnl_theme.Controls.Add(this.dSkinLabel3);
            this.pnl_theme.Controls.Add(this.dSkinBaseControl1);
            this.pnl_theme.Controls.Add(this.lb_secretSend);
            this.pnl_theme.Controls.Add(this.lb_copyto);
            this.pnl_theme.Controls.Add(this.baseCtrl_theme);
            this.pnl_theme.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_theme.Location = new System.Drawing.Point(0, 138);
            this.pnl_theme.Name = "pnl_theme";
            this.pnl_theme.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_theme.RightBottom")));
            this.pnl_theme.Size = new System.Drawing.Size(940, 67);
            this.pnl_theme.TabIndex = 183;
            this.pnl_theme.Text = "dSkinPanel2";
            // 
            // txt_theme
            // 
            this.txt_theme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.txt_theme.BackColor = System.Drawing.Color.White;
            this.txt_theme.BitmapCache = false;
            this.txt_theme.BorderColor = System.Drawing.Color.Transparent;
            this.txt_theme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_theme.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_theme.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_theme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.txt_theme.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_theme.Location = new System.Drawing.Point(98, 32);
            this.txt_theme.MaxLength = 1000000;
            this.txt_theme.Name = "txt_theme";
            this.txt_theme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_theme.Size = new System.Drawing.Size(810, 16);
            this.txt_theme.TabIndex = 176;
            this.txt_theme.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_theme.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txt_theme.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_theme.WaterText = "";
            this.txt_theme.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_theme.TextChanged += new System.EventHandler(this.txt_theme_TextChanged);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 29);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel3.TabIndex = 174;
            this.dSkinLabel3.Text = "主题：";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinBaseControl1.Location = new System.Drawing.Point(147, 4);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(1, 10);
            this.dSkinBaseControl1.TabIndex = 173;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // lb_secretSend
            // 
            this.lb_secretSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lb_secretSend.AutoSize = false;
            this.lb_secretSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_secretSend.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_secretSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.lb_secretSend.Location = new System.Drawing.Point(155, 1);
            this.lb_secretSend.Name = "lb_secretSend";
            this.lb_secretSend.Size = new System.Drawing.Size(57, 18);
            this.lb_secretSend.TabIndex = 172;
            this.lb_secretSend.Tag = "true";
            this.lb_secretSend.Text = "添加密送";
            this.lb_secretSend.Click += new System.EventHandler(this.lb_secretSend_Click);
            this.lb_secretSend.MouseEnter += new System.EventHandler(this.lb_copyto_MouseEnter);
            this.lb_secretSend.MouseLeave += new System.EventHandler(this.lb_copyto_MouseLeave);
            // 
            // lb_copyto
            // 
            this.lb_copyto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lb_copyto.AutoSize = false;
            this.lb_copyto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_copyto.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_copyto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.lb_copyto.Location = new System.Drawing.Point(88, 1);
            this.lb_copyto.Name = "lb_copyto";
            this.lb_copyto.Size = new System.Drawing.Size(57, 18);
            this.lb_copyto.TabIndex = 171;
            this.lb_copyto.Tag = "true";
            this.lb_copyto.Text = "添加抄送";
            this.lb_copyto.Click += new System.EventHandler(this.lb_copyto_Click);
            this.lb_copyto.MouseEnter += new System.EventHandler(this.lb_copyto_MouseEnter);
            this.lb_copyto.MouseLeave += new System.EventHandler(this.lb_copyto_MouseLeave);
            // 
            // baseCtrl_theme
            // 
            this.baseCtrl_theme.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.baseCtrl_theme.DuiBackgroundRender.Radius = 2;
            this.baseCtrl_theme.DuiBackgroundRender.RenderBorders = true;
            this.baseCtrl_theme.Location = new System.Drawing.Point(90, 27);
            this.baseCtrl_theme.Name = "baseCtrl_theme";
            this.baseCtrl_theme.Size = new System.Drawing.Size(823, 26);
            this.baseCtrl_theme.TabIndex = 177;
            this.baseCtrl_theme.Text = "dSkinBaseControl1";
            // 
            // pnl_secretSend
            // 
            this.pnl_secretSend.BackColor = System.Drawing.Color.Transparent;
            this.pnl_secretSend.Controls.Add(this.txt_secretSend);
            this.pnl_secretSend.Controls.Add(this.lb_miSong);
            this.pnl_secretSend.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_secretSend.Location = new System.Drawing.Point(0, 100);
            this.pnl_secretSend.Name = "pnl_secretSend";
            this.pnl_secretSend.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_secretSend.RightBottom")));
            this.pnl_secretSend.Size = new System.Drawing.Size(940, 38);
            this.pnl_secretSend.TabIndex = 182;
            this.pnl_secretSend.Tag = "3";
            this.pnl_secretSend.Text = "dSkinPanel1";
            // 
            // txt_secretSend
            // 
            this.txt_secretSend.BackColor = System.Drawing.Color.White;
            this.txt_secretSend.BitmapCache = false;
            this.txt_secretSend.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_secretSend.DuiBackgroundRender.Radius = 2;
            this.txt_secretSend.DuiBackgroundRender.RenderBorders = true;
            this.txt_secretSend.EmptyTextWidth = 5;
            this.txt_secretSend.IsMultiline = true;
            this.txt_secretSend.LineHeight = 26;
            this.txt_secretSend.Location = new System.Drawing.Point(90, 5);
            this.txt_secretSend.Margin = new System.Windows.Forms.Padding(0);
            this.txt_secretSend.Name = "txt_secretSend";
            this.txt_secretSend.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_secretSend.RightBottom")));
            this.txt_secretSend.Size = new System.Drawing.Size(823, 26);
            this.txt_secretSend.TabIndex = 179;
            this.txt_secretSend.Tag = "3";
            this.txt_secretSend.Watermake = "";
            this.txt_secretSend.SizeChanged += new System.EventHandler(this.txt_receiver_SizeChanged);
            // 
            // lb_miSong
            // 
            this.lb_miSong.AutoSize = false;
            this.lb_miSong.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_miSong.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_miSong.Location = new System.Drawing.Point(30, 7);
            this.lb_miSong.Name = "lb_miSong";
            this.lb_miSong.Size = new System.Drawing.Size(42, 20);
            this.lb_miSong.TabIndex = 174;
            this.lb_miSong.Text = "密送:";
            // 
            // pnl_copyTo
            // 
            this.pnl_copyTo.BackColor = System.Drawing.Color.Transparent;
            this.pnl_copyTo.Controls.Add(this.txt_copyTo);
            this.pnl_copyTo.Controls.Add(this.lb_chaoSong);
            this.pnl_copyTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_copyTo.Location = new System.Drawing.Point(0, 62);
            this.pnl_copyTo.Name = "pnl_copyTo";
            this.pnl_copyTo.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_copyTo.RightBottom")));
            this.pnl_copyTo.Size = new System.Drawing.Size(940, 38);
            this.pnl_copyTo.TabIndex = 181;
            this.pnl_copyTo.Tag = "2";
            this.pnl_copyTo.Text = "dSkinPanel1";
            // 
            // txt_copyTo
            // 
            this.txt_copyTo.BackColor = System.Drawing.Color.White;
            this.txt_copyTo.BitmapCache = false;
            this.txt_copyTo.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_copyTo.DuiBackgroundRender.Radius = 2;
            this.txt_copyTo.DuiBackgroundRender.RenderBorders = true;
            this.txt_copyTo.EmptyTextWidth = 5;
            this.txt_copyTo.IsMultiline = true;
            this.txt_copyTo.LineHeight = 26;
            this.txt_copyTo.Location = new System.Drawing.Point(90, 6);
            this.txt_copyTo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_copyTo.Name = "txt_copyTo";
            this.txt_copyTo.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_copyTo.RightBottom")));
            this.txt_copyTo.Size = new System.Drawing.Size(823, 26);
            this.txt_copyTo.TabIndex = 178;
            this.txt_copyTo.Tag = "2";
            this.txt_copyTo.Watermake = "";
            this.txt_copyTo.SizeChanged += new System.EventHandler(this.txt_receiver_SizeChanged);
            // 
            // lb_chaoSong
            // 
            this.lb_chaoSong.AutoSize = false;
            this.lb_chaoSong.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_chaoSong.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_chaoSong.Location = new System.Drawing.Point(30, 8);
            this.lb_chaoSong.Name = "lb_chaoSong";
            this.lb_chaoSong.Size = new System.Drawing.Size(42, 20);
            this.lb_chaoSong.TabIndex = 171;
            this.lb_chaoSong.Text = "抄送:";
            // 
            // pnl_recipient
            // 
            this.pnl_recipient.BackColor = System.Drawing.Color.Transparent;
            this.pnl_recipient.Controls.Add(this.txt_receiver);
            this.pnl_recipient.Controls.Add(this.dSkinLabel9);
            this.pnl_recipient.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_recipient.Location = new System.Drawing.Point(0, 0);
            this.pnl_recipient.Name = "pnl_recipient";
            this.pnl_recipient.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_recipient.RightBottom")));
            this.pnl_recipient.Size = new System.Drawing.Size(940, 62);
            this.pnl_recipient.TabIndex = 180;
            this.pnl_recipient.Tag = "-1";
            this.pnl_recipient.Text = "dSkinPanel1";
            // 
            // txt_receiver
            // 
            this.txt_receiver.BackColor = System.Drawing.Color.White;
            this.txt_receiver.BitmapCache = false;
            this.txt_receiver.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_receiver.DuiBackgroundRender.Radius = 2;
            this.txt_receiver.DuiBackgroundRender.RenderBorders = true;
            this.txt_receiver.EmptyTextWidth = 5;
            this.txt_receiver.IsMultiline = true;
            this.txt_receiver.LineHeight = 26;
            this.txt_receiver.Location = new System.Drawing.Point(90, 30);
            this.txt_receiver.Margin = new System.Windows.Forms.Padding(0);
            this.txt_receiver.Name = "txt_receiver";
            this.txt_receiver.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_receiver.RightBottom")));
            this.txt_receiver.Size = new System.Drawing.Size(823, 26);
            this.txt_receiver.TabIndex = 177;
            this.txt_receiver.Tag = "-1";
            this.txt_receiver.Watermake = "";
            this.txt_receiver.SizeChanged += new System.EventHandler(this.txt_receiver_SizeChanged);
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel9.Location = new System.Drawing.Point(30, 31);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(54, 20);
            this.dSkinLabel9.TabIndex = 162;
            this.dSkinLabel9.Text = "收件人:";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_bottom.Controls.Add(this.ucEmailAttachAdd_my);
            this.pnl_bottom.Controls.Add(this.pnl_send_bottom);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 534);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(940, 135);
            this.pnl_bottom.TabIndex = 95;
            this.pnl_bottom.Text = "dSkinPanel1";
            // 
            // pnl_send_bottom
            // 
            this.pnl_send_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_send_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_send_bottom.Controls.Add(this.dSkinBaseControl2);
            this.pnl_send_bottom.Controls.Add(this.lb_msg);
            this.pnl_send_bottom.Controls.Add(this.dSkinLabel4);
            this.pnl_send_bottom.Controls.Add(this.btn_draft);
            this.pnl_send_bottom.Controls.Add(this.btn_cancle);
            this.pnl_send_bottom.Controls.Add(this.btn_send);
            this.pnl_send_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_send_bottom.Location = new System.Drawing.Point(0, 65);
            this.pnl_send_bottom.Name = "pnl_send_bottom";
            this.pnl_send_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_send_bottom.RightBottom")));
            this.pnl_send_bottom.Size = new System.Drawing.Size(940, 70);
            this.pnl_send_bottom.TabIndex = 94;
            this.pnl_send_bottom.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_SendEmail);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(90, 24);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(210, 26);
            this.dSkinBaseControl2.TabIndex = 170;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // ddl_SendEmail
            // 
            this.ddl_SendEmail.AutoSize = false;
            this.ddl_SendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_SendEmail.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_SendEmail.DefaultText = "发件人";
            this.ddl_SendEmail.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_SendEmail.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_SendEmail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_SendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_SendEmail.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_SendEmail.IconHov = null;
            this.ddl_SendEmail.IconNor = null;
            this.ddl_SendEmail.IsButton = false;
            this.ddl_SendEmail.IsInsertDefaultItem = true;
            this.ddl_SendEmail.Location = new System.Drawing.Point(0, 0);
            this.ddl_SendEmail.Name = "ddl_SendEmail";
            this.ddl_SendEmail.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_SendEmail.SearchText = "";
            this.ddl_SendEmail.ShowButton = false;
            this.ddl_SendEmail.ShowSearch = false;
            this.ddl_SendEmail.Size = new System.Drawing.Size(200, 26);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoEllipsis = true;
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.lb_msg.Location = new System.Drawing.Point(1, -1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(323, 20);
            this.lb_msg.TabIndex = 155;
            this.lb_msg.Text = "dSkinLabel1";
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_msg.Visible = false;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(33, 26);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(51, 20);
            this.dSkinLabel4.TabIndex = 169;
            this.dSkinLabel4.Text = "发件人：";
            // 
            // btn_draft
            // 
            this.btn_draft.AdaptImage = true;
            this.btn_draft.BaseColor = System.Drawing.Color.Empty;
            this.btn_draft.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_draft.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_draft.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_draft.ButtonBorderPenHov = null;
            this.btn_draft.ButtonBorderWidth = 1;
            this.btn_draft.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.NoBorder;
            this.btn_draft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_draft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_draft.DisIcon = null;
            this.btn_draft.DisImage = null;
            this.btn_draft.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_draft.DuiBackgroundRender.Radius = 32;
            this.btn_draft.DuiBackgroundRender.RenderBorders = true;
            this.btn_draft.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_draft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_draft.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_draft.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_draft.HoverIcon = null;
            this.btn_draft.HoverImage = null;
            this.btn_draft.HoverIsShowButtonBorder = false;
            this.btn_draft.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_draft.HoverTextColor = System.Drawing.Color.White;
            this.btn_draft.Icon = null;
            this.btn_draft.IconLocationType = 1;
            this.btn_draft.IconPadding = 0;
            this.btn_draft.IconTopPadding = 5;
            this.btn_draft.IconToTextPadding = 0;
            this.btn_draft.IsAutoCreatButtonBorderPenNor = false;
            this.btn_draft.IsDrawText = false;
            this.btn_draft.IsIconLeftToRight = true;
            this.btn_draft.IsShowText = true;
            this.btn_draft.Location = new System.Drawing.Point(430, 19);
            this.btn_draft.Name = "btn_draft";
            this.btn_draft.NormalImage = null;
            this.btn_draft.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_draft.PressedIcon = null;
            this.btn_draft.PressedImage = null;
            this.btn_draft.PressedTextColor = System.Drawing.Color.White;
            this.btn_draft.Radius = 32;
            this.btn_draft.ShowButtonBorder = false;
            this.btn_draft.Size = new System.Drawing.Size(80, 32);
            this.btn_draft.TabIndex = 154;
            this.btn_draft.Text = "存草稿";
            this.btn_draft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_draft.TextPadding = 0;
            this.btn_draft.Click += new System.EventHandler(this.btn_draft_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BackColor = System.Drawing.Color.White;
            this.btn_cancle.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancle.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancle.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderPenHov = null;
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.NoBorder;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.DisIcon = null;
            this.btn_cancle.DisImage = null;
            this.btn_cancle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancle.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.HoverColor = System.Drawing.Color.White;
            this.btn_cancle.HoverIcon = null;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.HoverIsShowButtonBorder = true;
            this.btn_cancle.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.Icon = null;
            this.btn_cancle.IconLocationType = 1;
            this.btn_cancle.IconPadding = 0;
            this.btn_cancle.IconTopPadding = 0;
            this.btn_cancle.IconToTextPadding = 0;
            this.btn_cancle.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancle.IsDrawText = false;
            this.btn_cancle.IsIconLeftToRight = true;
            this.btn_cancle.IsShowText = true;
            this.btn_cancle.Location = new System.Drawing.Point(330, 19);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.White;
            this.btn_cancle.PressedIcon = null;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.Radius = 32;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(80, 32);
            this.btn_cancle.TabIndex = 153;
            this.btn_cancle.Text = "取 消";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_send
            // 
            this.btn_send.AdaptImage = true;
            this.btn_send.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_send.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_send.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_send.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_send.ButtonBorderPenHov = null;
            this.btn_send.ButtonBorderWidth = 1;
            this.btn_send.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Sure;
            this.btn_send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_send.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_send.DisIcon = null;
            this.btn_send.DisImage = null;
            this.btn_send.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_send.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_send.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_send.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_send.HoverIcon = null;
            this.btn_send.HoverImage = null;
            this.btn_send.HoverIsShowButtonBorder = true;
            this.btn_send.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_send.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_send.Icon = null;
            this.btn_send.IconLocationType = 1;
            this.btn_send.IconPadding = 0;
            this.btn_send.IconTopPadding = 5;
            this.btn_send.IconToTextPadding = 0;
            this.btn_send.IsAutoCreatButtonBorderPenNor = false;
            this.btn_send.IsDrawText = false;
            this.btn_send.IsIconLeftToRight = true;
            this.btn_send.IsShowText = true;
            this.btn_send.Location = new System.Drawing.Point(530, 19);
            this.btn_send.Name = "btn_send";
            this.btn_send.NormalImage = null;
            this.btn_send.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_send.PressedIcon = null;
            this.btn_send.PressedImage = null;
            this.btn_send.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_send.Radius = 32;
            this.btn_send.ShowButtonBorder = true;
            this.btn_send.Size = new System.Drawing.Size(80, 32);
            this.btn_send.TabIndex = 8;
            this.btn_send.Text = "发 送";
            this.btn_send.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_send.TextPadding = 0;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // pnl_base
            // 
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(940, 669);
            this.pnl_base.TabIndex = 1;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(940, 669);
            this.pnl_loading.TabIndex = 157;
            this.pnl_loading.Text = "dSkinPanel1";
            this.pnl_loading.Visible = false;
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(374, 324);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "加载邮箱或数据失败";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(430, 294);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // ucEmailAttachAdd_my
            // 
            this.ucEmailAttachAdd_my.BackColor = System.Drawing.Color.Transparent;
            this.ucEmailAttachAdd_my.BitmapCache = false;
            this.ucEmailAttachAdd_my.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmailAttachAdd_my.List_attach = null;
            this.ucEmailAttachAdd_my.Location = new System.Drawing.Point(0, 0);
            this.ucEmailAttachAdd_my.Name = "ucEmailAttachAdd_my";
            this.ucEmailAttachAdd_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucEmailAttachAdd_my.RightBottom")));
            this.ucEmailAttachAdd_my.Size = new System.Drawing.Size(940, 65);
            this.ucEmailAttachAdd_my.TabIndex = 95;
            // 
            // FrmWriteEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 713);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmWriteEmail";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "写邮件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWriteEmail_FormClosing);
            this.Load += new System.EventHandler(this.FrmWriteEmail_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_theme.ResumeLayout(false);
            this.pnl_theme.PerformLayout();
            this.pnl_secretSend.ResumeLayout(false);
            this.pnl_copyTo.ResumeLayout(false);
            this.pnl_recipient.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_send_bottom.ResumeLayout(false);
            this.ddl_SendEmail.ResumeLayout();
            this.pnl_base.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel lb_miSong;
        private DSkin.Controls.DSkinLabel lb_chaoSong;
        /// <summary>
        /// The three recipient boxes. Their Tags pick to, cc or bcc in every routing handler and in
        /// GetDropEmailY.
        /// </summary>
        private usContrl.Common.ucTextBoxMailLable txt_receiver;
        private usContrl.Common.ucTextBoxMailLable txt_copyTo;
        private usContrl.Common.ucTextBoxMailLable txt_secretSend;
        /// <summary>
        /// Base heights are 62 for the recipient panel and 38 for the cc and bcc panels.
        /// txt_receiver_SizeChanged and GetDropEmailY both depend on these numbers.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_recipient;
        private DSkin.Controls.DSkinPanel pnl_copyTo;
        private DSkin.Controls.DSkinPanel pnl_theme;
        private DSkin.Controls.DSkinTextBox txt_theme;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel lb_secretSend;
        private DSkin.Controls.DSkinLabel lb_copyto;
        private DSkin.Controls.DSkinPanel pnl_secretSend;
        private DSkin.Controls.DSkinBaseControl baseCtrl_theme;
        private DSkin.Controls.DSkinPanel pnl_send_bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private Controls.SmButton btn_draft;
        private Controls.SmButton btn_cancle;
        private Controls.SmButton btn_send;
        private DSkin.Controls.DSkinPanel pnl_base;
        /// <summary>
        /// Overlay docked Fill in pnl_base and hidden at start. SetIsLoading shows it, and
        /// SetLoadingError swaps its spinner for a message.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        /// <summary>
        /// Holds MUserEmail items. A null SelectObj means no sender and stops both the draft and
        /// the send paths.
        /// </summary>
        private Controls.DirectUI.SmDuiDropDownList ddl_SendEmail;
        /// <summary>
        /// Attachment control. Its List_attach is loaded in LoadAttach and written back under
        /// attach_id by RepalceAttachs.
        /// </summary>
        private usContrl.Email.ucEmailAttachAdd ucEmailAttachAdd_my;
    }
}
