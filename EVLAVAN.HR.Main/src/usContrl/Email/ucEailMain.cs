/*
 * Hosts the email and contacts workspace: a left tree raises selection and tab events, a top
 * toolbar raises search, write, receive and add or delete contact events, and two HTML list views
 * take turns showing email or contacts. The current tab, the selected email node and the selected
 * contacts node are shared state. They decide which list view is visible, what URL it navigates to
 * and which search hint the toolbar shows. Events from the EmailManage singleton push new-mail
 * reminders, list refreshes and save results into the email list. A tips popup is shown once per
 * user on load and again on demand.
 */
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.EmailTreeNode;
using EVLAVAN.HR.Main.usContrl.Email;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Email
{
	public class ucEailMain : BaseUserContrl
	{
		/// <summary>
		/// Drives which list view is visible and which view search acts on; starts on the email
		/// tab.
		/// </summary>
		private EnumEmail.EmailSelectTabContrl _selectTabContrl = EnumEmail.EmailSelectTabContrl.InboxEmail;

		/// <summary>
		/// Null until the tree reports a selection; most handlers test for null before reading it.
		/// </summary>
		private EmailTreeNode _selectEmailTreeNode;

		private ContactsTreeNode _selectContactsTreeNode;

		private int _pageSize = 20;

		/// <summary>
		/// Set in the Load handler from the application base directory and placed into the URLs
		/// this control builds.
		/// </summary>
		private string path;

		/// <summary>
		/// Designer container; it is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DSkinPanel dSkinPanel1;

		private DSkinPanel pnl_main;

		private DSkinPanel pnl_top;

		private DSkinPanel pnl_content;

		private DSkinPanel pnl_list;

		private DSkinPanel pnl_tree;

		private ucEmailLeft ucEmailLeft_My;

		private ucEmailTop ucEmailTop_my;

		private WebUI.Email.ucHtmlEmailList ucHtmlEmailList_Contacts;

		private WebUI.Email.ucHtmlEmailList ucHtmlEmailList_Email;

		private ucShiYong ucShiYong1;

		public ucEailMain()
		{
			InitializeComponent();
			// These handlers run on every event the singleton raises for as long as this control
			// stays subscribed.
			ucHtmlEmailList_Email.DeleteEmail += ucHtmlEmailList_Email_DeleteEmail;
			ucHtmlEmailList_Email.SearcheChange += ucHtmlEmailList_Email_SearcheChange;
			ucHtmlEmailList_Contacts.SearcheChange += ucHtmlEmailList_Contacts_SearcheChange;
			EmailManage.GetInstance().EmailReceiveRemid += EmailManage_EmailReceiveRemid;
			EmailManage.GetInstance().ReBind += EmailManage_ReBind;
			EmailManage.GetInstance().EmailSaveComplete += EmailManage_EmailSaveComplete;
			// The tips popup loads a page under the configured web domain.
			ucShiYong1.Url = UrlManage.webDomainName + "HuanYing/v1_4/EmailTips.html";
		}

		private void ucEailMain_Load(object sender, EventArgs e)
		{
			try
			{
				path = AppDomain.CurrentDomain.BaseDirectory;
				SetContrl();
				CacheBLL cacheBLL = new CacheBLL();
				// The popup is shown only when the per-user cache has no "EmailRend" entry, and
				// the entry is written right after, so each user sees it automatically only once.
				if (!cacheBLL.GetUserPopup(UserToken.UserId, "EmailRend"))
				{
					ucShiYong1.Visible = true;
					ucShiYong1.BringToFront();
					cacheBLL.AddUserPopup(UserToken.UserId, "EmailRend");
				}
			}
			catch (Exception ex)
			{
				// Load errors are logged and swallowed, so the control can stay visible with only
				// part of its setup done.
				WebApi.Log("初始化邮件异常:" + ex.ToString());
			}
		}

		private void ucEmailLeft_My_EmailNodeSelect(object sender, EmailNodeSelectEventArgs e)
		{
			_selectEmailTreeNode = e.SelectNode;
			EmailBLL emailBLL = new EmailBLL();
			// Runs after the field is set because GetEmailUrlPath reads the selected node.
			ucHtmlEmailList_Email.GotoUrl = GetEmailUrlPath();
			ucHtmlEmailList_Email.MailLocation = _selectEmailTreeNode.mailLocation;
			SetSearchWaiter();
			if (_selectEmailTreeNode.type == EnumEmail.EnumEmailTreeNodeType.LabelEmail)
			{
				ucEmailTop_my.SetUcTxtSearchVisible(false);
			}
			else
			{
				ucEmailTop_my.SetUcTxtSearchVisible(true);
			}
			// Opens the account edit page when the account is automatic but inactive, or when the
			// user name, password or POP address is empty, or the POP port is 0.
			if (_selectEmailTreeNode != null && _selectEmailTreeNode.data != null && ((_selectEmailTreeNode.data.is_auto && !_selectEmailTreeNode.data.is_active) || string.IsNullOrEmpty(_selectEmailTreeNode.data.MailUserName) || string.IsNullOrEmpty(_selectEmailTreeNode.data.Password) || string.IsNullOrEmpty(_selectEmailTreeNode.data.PopUrl) || _selectEmailTreeNode.data.PopPort == 0))
			{
				ucHtmlEmailList_Email.rcClient_ui_mng_EditPeraonalMail("EditPersonalPopMail?mail_id=" + _selectEmailTreeNode.data.id + "&isNotAuth=1");
			}
		}

		/// <summary>
		/// Maps the selected node to a list URL. Email nodes get code 11 for inbox, 12 for unread,
		/// 13 for sent, 14 for drafts, 15 for garbage and 11 for any other location. Label nodes
		/// use the contacts format with the path and the account id. Delete nodes get code 10 with
		/// id 0, other node types get 11, and no node gives an empty string. A fresh GUID is added
		/// on each call, so two calls never return the same URL.
		/// </summary>
		private string GetEmailUrlPath()
		{
			// Placeholders start at {1}, so the path argument is not placed and the query's path
			// value is the code. For example, an inbox node whose data.id is 7 yields
			// "...EmailViewList?path=11&id=7&uuid=<new guid>".
			string listUrlFormat = "http://myhuanying/v1_1/EmailViewList?path={1}&id={2}&uuid={3}";
			string contactsUrlFormat = "http://myhuanying/v1_1/EmailContactsList?path={0}&id={1}";
			string result;
			if (_selectEmailTreeNode == null)
			{
				result = string.Empty;
			}
			else if (_selectEmailTreeNode.type == EnumEmail.EnumEmailTreeNodeType.Email)
			{
				if (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.InboxEmail)
				{
					result = string.Format(listUrlFormat, path, 11, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString());
				}
				else if (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.UnreadEmail)
				{
					result = string.Format(listUrlFormat, path, 12, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString());
				}
				else if (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.SendEmail)
				{
					result = string.Format(listUrlFormat, path, 13, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString());
				}
				else if (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.DraftEmail)
				{
					result = string.Format(listUrlFormat, path, 14, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString());
				}
				else if (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.GarbageEmail)
				{
					result = string.Format(listUrlFormat, path, 15, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString());
				}
				else
				{
					result = string.Format(listUrlFormat, path, 11, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString());
				}
			}
			else if (_selectEmailTreeNode.type == EnumEmail.EnumEmailTreeNodeType.LabelEmail)
			{
				result = string.Format(contactsUrlFormat, path, _selectEmailTreeNode.data.id);
			}
			else
			{
				result = ((_selectEmailTreeNode.type != EnumEmail.EnumEmailTreeNodeType.DeleteEmail) ? string.Format(listUrlFormat, path, 11, _selectEmailTreeNode.data.id, Guid.NewGuid().ToString()) : string.Format(listUrlFormat, path, 10, 0, Guid.NewGuid().ToString()));
			}
			return result;
		}

		/// <summary>
		/// The list view's delete request is handed to the tree together with the node currently
		/// selected.
		/// </summary>
		private void ucHtmlEmailList_Email_DeleteEmail(object sender, EventArgs e)
		{
			ucEmailLeft_My.DeleteEmail(_selectEmailTreeNode);
		}

		private void ucHtmlEmailList_Email_SearcheChange(object sender, EventArgs e)
		{
			ucEmailTop_my.SetUcTxtSearchText(ucHtmlEmailList_Email.Search);
		}

		private void ucHtmlEmailList_Contacts_SearcheChange(object sender, EventArgs e)
		{
			ucEmailTop_my.SetUcTxtSearchText(ucHtmlEmailList_Contacts.Search);
		}

		/// <summary>
		/// The email view reloads by reassigning GotoUrl, which rebuilds the URL from the current
		/// node. The contacts view refreshes in place.
		/// </summary>
		private void ucEmailTop_my_SearchClick(object sender, EmailSearchClick e)
		{
			if (_selectTabContrl == EnumEmail.EmailSelectTabContrl.InboxEmail)
			{
				ucHtmlEmailList_Email.Search = e.search;
				ucHtmlEmailList_Email.GotoUrl = GetEmailUrlPath();
			}
			else
			{
				ucHtmlEmailList_Contacts.Search = e.search;
				ucHtmlEmailList_Contacts.mngRefreshContacts();
			}
		}

		/// <summary>
		/// Same routing as the search click, but the text is read back from the toolbar instead of
		/// from event data.
		/// </summary>
		public void ucEmailTop_my_SearchChange(object sender, EventArgs e)
		{
			if (_selectTabContrl == EnumEmail.EmailSelectTabContrl.InboxEmail)
			{
				ucHtmlEmailList_Email.Search = ucEmailTop_my.GetSearchText();
				ucHtmlEmailList_Email.GotoUrl = GetEmailUrlPath();
			}
			else
			{
				ucHtmlEmailList_Contacts.Search = ucEmailTop_my.GetSearchText();
				ucHtmlEmailList_Contacts.mngRefreshContacts();
			}
		}

		private void ucEmailLeft_My_GotoUrl(object sender, GotoUrlEventArgs e)
		{
			ucHtmlEmailList_Email.GotoUrl = e.url;
		}

		private void ucEmailLeft_My_ContactsNodeSelect(object sender, ContactsNodeSelectEventArgs e)
		{
			string str = AppDomain.CurrentDomain.BaseDirectory;
			_selectContactsTreeNode = e.SelectNode;
			// Clearing the contacts list means WriteMail has no recipients to prefill until the
			// list view fills it again.
			ucHtmlEmailList_Contacts.List_Contacts = new List<ContactsModel>();
			// fromType carries the integer value of the selected contacts type.
			ucHtmlEmailList_Contacts.GotoUrl = "http://myhuanying/v1_1/EmailContactsList?path=" + str + "&fromType=" + (int)_selectContactsTreeNode.contactsType;
		}

		private void ucEmailLeft_My_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
		{
			// Each tab item's Tag must hold an EmailSelectTabContrl value, or this cast throws.
			_selectTabContrl = (EnumEmail.EmailSelectTabContrl)e.DSkinTabItem.Tag;
			SetContrl();
			// When the user first enters a tab with nothing selected, a default node is selected
			// after a delay: all email after 200 ms, the Jianli contacts node after 500 ms. The
			// sleep runs on a pool thread, and BeginInvoke moves the tree call back onto the UI
			// thread.
			if (_selectEmailTreeNode == null && _selectTabContrl == EnumEmail.EmailSelectTabContrl.InboxEmail)
			{
				Task task = new Task(delegate
				{
					Thread.Sleep(200);
					BeginInvoke(new MethodInvoker(delegate
					{
						ucEmailLeft_My.SetSelectAllEmail();
					}));
				});
				task.Start();
			}
			if (_selectContactsTreeNode == null && _selectTabContrl == EnumEmail.EmailSelectTabContrl.Contacts)
			{
				Task task2 = new Task(delegate
				{
					Thread.Sleep(500);
					BeginInvoke(new MethodInvoker(delegate
					{
						ucEmailLeft_My.SetSelectContact(EnumEmail.EnumContactsType.Jianli);
					}));
				});
				task2.Start();
			}
		}

		private void SetTopContrl()
		{
			ucEmailTop_my.SetCtrl(_selectTabContrl);
		}

		/// <summary>
		/// Updates the toolbar for the current tab and then shows only one list view. On the email
		/// tab the search hint is left unchanged until a node has been selected.
		/// </summary>
		private void SetContrl()
		{
			SetTopContrl();
			if (_selectTabContrl == EnumEmail.EmailSelectTabContrl.InboxEmail)
			{
				ucHtmlEmailList_Email.Visible = true;
				ucHtmlEmailList_Contacts.Visible = false;
				SetSearchWaiter();
			}
			else
			{
				ucHtmlEmailList_Email.Visible = false;
				ucHtmlEmailList_Contacts.Visible = true;
				ucEmailTop_my.SetUcTxtSearchWaterText("搜索“姓名”、“手机号”、“邮箱”、“标签”");
				ucEmailTop_my.SetUcTxtSearchVisible(true);
			}
		}

		/// <summary>
		/// Clears the search text and sets a hint that fits the folder. Delete nodes and the inbox,
		/// draft and garbage locations name the sender. Sent, unread and any other location name
		/// the recipient. Label nodes hide the search box.
		/// </summary>
		private void SetSearchWaiter()
		{
			if (_selectEmailTreeNode != null)
			{
				ucEmailTop_my.SetUcTxtSearchText(string.Empty);
				if (_selectEmailTreeNode.type == EnumEmail.EnumEmailTreeNodeType.DeleteEmail)
				{
					ucEmailTop_my.SetUcTxtSearchWaterText("搜索“发件人”、“姓名”、“学校”或“标签”");
				}
				else if (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.InboxEmail || _selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.DraftEmail || _selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.GarbageEmail)
				{
					ucEmailTop_my.SetUcTxtSearchWaterText("搜索“发件人”、“姓名”、“学校”或“标签”");
				}
				else
				{
					ucEmailTop_my.SetUcTxtSearchWaterText("搜索“收件人”、“姓名”、“学校”或“标签”");
				}
				if (_selectEmailTreeNode.type == EnumEmail.EnumEmailTreeNodeType.LabelEmail)
				{
					ucEmailTop_my.SetUcTxtSearchVisible(false);
				}
				else
				{
					ucEmailTop_my.SetUcTxtSearchVisible(true);
				}
			}
		}

		/// <summary>
		/// Contact operation types other than single and batch add are ignored.
		/// </summary>
		private void ucEmailTop_my_AddContacts(ContactOptType contactOptType)
		{
			switch (contactOptType)
			{
			case ContactOptType.SingelAdd:
				SingleAddContacts();
				break;
			case ContactOptType.BatAdd:
				BatAddContacts();
				break;
			}
		}

		private void SingleAddContacts()
		{
			// With no node selected, the tree is first moved to the Jianli node and then the
			// Jianli contact form opens. Company-contact nodes open a different form. Other
			// contact types open nothing. The list refreshes only when the dialog returns OK.
			if (_selectContactsTreeNode == null || _selectContactsTreeNode.contactsType == EnumEmail.EnumContactsType.Jianli)
			{
				if (_selectContactsTreeNode == null)
				{
					ucEmailLeft_My.SetSelectContact(EnumEmail.EnumContactsType.Jianli);
				}
				using FrmAddOrEditContact frmAddOrEditContact = new FrmAddOrEditContact();
				if (frmAddOrEditContact.ShowDialog(this) == DialogResult.OK)
				{
					ShowSuccess("添加成功");
					ucHtmlEmailList_Contacts.mngRefreshContacts();
				}
				return;
			}
			if (_selectContactsTreeNode.contactsType == EnumEmail.EnumContactsType.QiyeLianxiren)
			{
				using AddOrEditCollaboraForm addOrEditCollaboraForm = new AddOrEditCollaboraForm();
				if (addOrEditCollaboraForm.ShowDialog(this) == DialogResult.OK)
				{
					ShowSuccess("添加成功");
					ucHtmlEmailList_Contacts.mngRefreshContacts();
				}
			}
		}

		private void BatAddContacts()
		{
			using FrmContactExcleSelect frmContactExcleSelect = new FrmContactExcleSelect();
			// No selection or a Jianli node maps to Jianli; every other type maps to
			// QiyeLianxiren.
			frmContactExcleSelect.LinkType = ((_selectContactsTreeNode == null || _selectContactsTreeNode.contactsType == EnumEmail.EnumContactsType.Jianli) ? EnumEmail.EnumContactsType.Jianli : EnumEmail.EnumContactsType.QiyeLianxiren);
			if (frmContactExcleSelect.ShowDialog(this) == DialogResult.OK)
			{
				ucHtmlEmailList_Contacts.mngRefreshContacts();
			}
		}

		private void ucEmailTop_my_DelContacts(object sender, EventArgs e)
		{
			ucHtmlEmailList_Contacts.mngDeleteContact();
		}

		private void ucEmailTop_my_ReceiveMail(object sender, EventArgs e)
		{
			// Passes 0 when no node is selected or the node id is "vId_10", and otherwise the
			// account's data.id. Each call also opens a new, non-modal ReceiveEmail window.
			if (_selectEmailTreeNode == null || _selectEmailTreeNode.id == "vId_10")
			{
				EmailManage.GetInstance().ReceiveMail(0);
			}
			else
			{
				EmailManage.GetInstance().ReceiveMail(_selectEmailTreeNode.data.id);
			}
			ReceiveEmail receiveEmail = new ReceiveEmail();
			receiveEmail.Show();
		}

		private void ucEmailTop_my_WriteMail(object sender, EventArgs e)
		{
			using FrmWriteEmail frmWriteEmail = new FrmWriteEmail();
			frmWriteEmail.EmailType = EnumEmail.EnumSendType.New;
			frmWriteEmail.InboxId = "";
			// 0 when there is no node or the node has no account data.
			int currentEmailId = ((_selectEmailTreeNode != null && _selectEmailTreeNode.data != null) ? _selectEmailTreeNode.data.id : 0);
			// Recipients are prefilled only on the contacts tab with a non-empty list. Each entry
			// is written as "name <email>" and entries are joined with ';', so two contacts give
			// "name1 <email1>;name2 <email2>".
			if (_selectTabContrl == EnumEmail.EmailSelectTabContrl.Contacts && ucHtmlEmailList_Contacts.List_Contacts != null && ucHtmlEmailList_Contacts.List_Contacts.Count > 0)
			{
				e_email_data e_email_data2 = new e_email_data();
				string value = ";";
				IEnumerable<ContactsModel> list_Contacts = ucHtmlEmailList_Contacts.List_Contacts;
				e_email_data2.to_email = string.Join(value, list_Contacts.Select((ContactsModel k) => $"{k.name} <{k.email}>"));
				frmWriteEmail.EmailData = e_email_data2;
			}
			frmWriteEmail.CurrentEmailId = currentEmailId;
			if (frmWriteEmail.ShowDialog(this) == DialogResult.OK)
			{
				// The email list is refreshed only after the compose dialog returns OK.
				ucHtmlEmailList_Email.mngRefreshTableData(false);
			}
		}

		private void ucEmailTop_my_ShiyongClick(object sender, EventArgs e)
		{
			// The sender must be a DSkinLabel, or the cast throws. The label position is converted
			// to screen coordinates through its parent and then into this control's coordinates,
			// and the popup is placed 695 px to the left of it and 23 px below.
			DSkinLabel dSkinLabel = (DSkinLabel)sender;
			Point point = PointToClient(dSkinLabel.Parent.PointToScreen(dSkinLabel.Location));
			ucShiYong1.Location = new Point(point.X - 695, point.Y + 23);
			ucShiYong1.Visible = true;
			ucShiYong1.BringToFront();
		}

		private void ucShiYong1_ClosePromt()
		{
			ucShiYong1.Visible = false;
		}

		/// <summary>
		/// The database lookup runs on whatever thread raised the event. Only the reminder form is
		/// created on the UI thread through BeginInvoke, and no form opens when the lookup returns
		/// null.
		/// </summary>
		private void EmailManage_EmailReceiveRemid(object sender, EmailReceiveRemidEventArgs e)
		{
			EmailBLL emailBLL = new EmailBLL();
			e_email_data last_data = emailBLL.QueryEmailDataLastOne(UserToken.UserId, e.last_email.email_id, e.last_email.server_id);
			if (last_data != null)
			{
				BeginInvoke(new MethodInvoker(delegate
				{
					FrmEmailRemind frmEmailRemind = new FrmEmailRemind();
					frmEmailRemind.Data = last_data;
					frmEmailRemind.Show();
				}));
			}
		}

		private void EmailManage_ReBind(object sender, SyncReceiveEmailEventArgs e)
		{
			// The email list is refreshed only when a node is selected, the list is on page 1, and
			// either the node id is "vId_10" or the node is an inbox whose account id equals a
			// positive e.email_id. Example: inbox node for account 5 with e.email_id 5 refreshes,
			// while e.email_id 6 only resets the unread count.
			if (_selectEmailTreeNode == null || ucHtmlEmailList_Email.CurrentPage != 1 || ((_selectEmailTreeNode.mailLocation != EnumEmail.MailLocation.InboxEmail || e.email_id <= 0 || _selectEmailTreeNode.data.id != e.email_id) && !(_selectEmailTreeNode.id == "vId_10")))
			{
				EmailManage.GetInstance().ReSetUnReadCount();
			}
			else
			{
				ucHtmlEmailList_Email.mngRefreshTableData(false);
			}
		}

		private void EmailManage_EmailSaveComplete(object sender, EmailSaveCompleteEventArgs e)
		{
			// Save results reach the email list only when there is at least one result and the
			// selected node is one of the listed mail locations or a delete node.
			if (e.list_email_save_result != null && e.list_email_save_result.Count > 0 && _selectEmailTreeNode != null && (_selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.InboxEmail || _selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.SendEmail || _selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.DraftEmail || _selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.GarbageEmail || _selectEmailTreeNode.mailLocation == EnumEmail.MailLocation.UnreadEmail || _selectEmailTreeNode.type == EnumEmail.EnumEmailTreeNodeType.DeleteEmail))
			{
				ucHtmlEmailList_Email.SetResumeSaveResult(e.list_email_save_result);
			}
		}

		public void SetSelectInboxEmail(int email_id)
		{
			ucEmailLeft_My.SetSelectInboxEmail(email_id);
		}

		public void SetOpenEmailDetails(int email_id, long id)
		{
			// Opens a single message view through the same list browser, passing the base path,
			// the message id and the account id.
			ucHtmlEmailList_Email.GotoUrl = $"http://myhuanying/v1_1/EmailViewDetails?path={path}&id={id}&email_id={email_id}";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the tree panel docks left, the toolbar docks top and the two list
		/// views fill the rest, with the contacts view hidden at start. Child-control events and
		/// the Load handler are wired here. The tips popup is added before the main panel, so it
		/// sits above it in z-order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVLAVAN.HR.Main.usContrl.Email.ucEailMain));
			this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			this.pnl_main = new DSkin.Controls.DSkinPanel();
			this.pnl_content = new DSkin.Controls.DSkinPanel();
			this.pnl_list = new DSkin.Controls.DSkinPanel();
			this.ucHtmlEmailList_Email = new EVLAVAN.HR.Main.WebUI.Email.ucHtmlEmailList();
			this.ucHtmlEmailList_Contacts = new EVLAVAN.HR.Main.WebUI.Email.ucHtmlEmailList();
			this.pnl_tree = new DSkin.Controls.DSkinPanel();
			this.ucEmailLeft_My = new EVLAVAN.HR.Main.usContrl.Email.ucEmailLeft();
			this.pnl_top = new DSkin.Controls.DSkinPanel();
			this.ucEmailTop_my = new EVLAVAN.HR.Main.usContrl.Email.ucEmailTop();
			this.ucShiYong1 = new EVLAVAN.HR.Main.usContrl.ucShiYong();
			this.dSkinPanel1.SuspendLayout();
			this.pnl_main.SuspendLayout();
			this.pnl_content.SuspendLayout();
			this.pnl_list.SuspendLayout();
			this.pnl_tree.SuspendLayout();
			this.pnl_top.SuspendLayout();
			base.SuspendLayout();
			this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
			this.dSkinPanel1.Controls.Add(this.pnl_main);
			this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
			this.dSkinPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.Padding = new System.Windows.Forms.Padding(10);
			this.dSkinPanel1.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinPanel1.RightBottom");
			this.dSkinPanel1.Size = new System.Drawing.Size(640, 378);
			this.dSkinPanel1.TabIndex = 0;
			this.dSkinPanel1.Text = "dSkinPanel1";
			this.pnl_main.BackColor = System.Drawing.Color.White;
			this.pnl_main.Controls.Add(this.pnl_content);
			this.pnl_main.Controls.Add(this.pnl_top);
			this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_main.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.pnl_main.DuiBackgroundRender.RenderBorders = true;
			this.pnl_main.Location = new System.Drawing.Point(10, 10);
			this.pnl_main.Name = "pnl_main";
			this.pnl_main.Padding = new System.Windows.Forms.Padding(1);
			this.pnl_main.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_main.RightBottom");
			this.pnl_main.Size = new System.Drawing.Size(620, 358);
			this.pnl_main.TabIndex = 0;
			this.pnl_main.Text = "dSkinPanel1";
			this.pnl_content.BackColor = System.Drawing.Color.Transparent;
			this.pnl_content.Controls.Add(this.pnl_list);
			this.pnl_content.Controls.Add(this.pnl_tree);
			this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_content.Location = new System.Drawing.Point(1, 45);
			this.pnl_content.Name = "pnl_content";
			this.pnl_content.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_content.RightBottom");
			this.pnl_content.Size = new System.Drawing.Size(618, 312);
			this.pnl_content.TabIndex = 1;
			this.pnl_content.Text = "dSkinPanel1";
			this.pnl_list.BackColor = System.Drawing.Color.Transparent;
			this.pnl_list.Controls.Add(this.ucHtmlEmailList_Email);
			this.pnl_list.Controls.Add(this.ucHtmlEmailList_Contacts);
			this.pnl_list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_list.Location = new System.Drawing.Point(159, 0);
			this.pnl_list.Name = "pnl_list";
			this.pnl_list.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_list.RightBottom");
			this.pnl_list.Size = new System.Drawing.Size(459, 312);
			this.pnl_list.TabIndex = 1;
			this.pnl_list.Text = "dSkinPanel1";
			this.ucHtmlEmailList_Email.BackColor = System.Drawing.Color.Transparent;
			this.ucHtmlEmailList_Email.BitmapCache = false;
			this.ucHtmlEmailList_Email.CurrentPage = 1;
			this.ucHtmlEmailList_Email.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucHtmlEmailList_Email.GotoUrl = null;
			this.ucHtmlEmailList_Email.IsLoaded = true;
			this.ucHtmlEmailList_Email.List_Contacts = null;
			this.ucHtmlEmailList_Email.Location = new System.Drawing.Point(0, 0);
			this.ucHtmlEmailList_Email.MailLocation = EVLAVAN.HR.Common.Enums.EnumEmail.MailLocation.None;
			this.ucHtmlEmailList_Email.Margin = new System.Windows.Forms.Padding(0);
			this.ucHtmlEmailList_Email.Name = "ucHtmlEmailList_Email";
			this.ucHtmlEmailList_Email.RightBottom = (System.Drawing.Image)resources.GetObject("ucHtmlEmailList_Email.RightBottom");
			this.ucHtmlEmailList_Email.Search = null;
			this.ucHtmlEmailList_Email.Size = new System.Drawing.Size(459, 312);
			this.ucHtmlEmailList_Email.TabIndex = 1;
			this.ucHtmlEmailList_Contacts.BackColor = System.Drawing.Color.Transparent;
			this.ucHtmlEmailList_Contacts.BitmapCache = false;
			this.ucHtmlEmailList_Contacts.CurrentPage = 1;
			this.ucHtmlEmailList_Contacts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucHtmlEmailList_Contacts.GotoUrl = null;
			this.ucHtmlEmailList_Contacts.IsLoaded = true;
			this.ucHtmlEmailList_Contacts.List_Contacts = null;
			this.ucHtmlEmailList_Contacts.Location = new System.Drawing.Point(0, 0);
			this.ucHtmlEmailList_Contacts.MailLocation = EVLAVAN.HR.Common.Enums.EnumEmail.MailLocation.None;
			this.ucHtmlEmailList_Contacts.Name = "ucHtmlEmailList_Contacts";
			this.ucHtmlEmailList_Contacts.RightBottom = (System.Drawing.Image)resources.GetObject("ucHtmlEmailList_Contacts.RightBottom");
			this.ucHtmlEmailList_Contacts.Search = null;
			this.ucHtmlEmailList_Contacts.Size = new System.Drawing.Size(459, 312);
			this.ucHtmlEmailList_Contacts.TabIndex = 0;
			this.ucHtmlEmailList_Contacts.Visible = false;
			this.pnl_tree.BackColor = System.Drawing.Color.Transparent;
			this.pnl_tree.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.pnl_tree.Controls.Add(this.ucEmailLeft_My);
			this.pnl_tree.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnl_tree.Location = new System.Drawing.Point(0, 0);
			this.pnl_tree.Name = "pnl_tree";
			this.pnl_tree.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_tree.RightBottom");
			this.pnl_tree.Size = new System.Drawing.Size(159, 312);
			this.pnl_tree.TabIndex = 0;
			this.pnl_tree.Text = "dSkinPanel1";
			this.ucEmailLeft_My.BackColor = System.Drawing.Color.Transparent;
			this.ucEmailLeft_My.BitmapCache = false;
			this.ucEmailLeft_My.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEmailLeft_My.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ucEmailLeft_My.Location = new System.Drawing.Point(0, 0);
			this.ucEmailLeft_My.Name = "ucEmailLeft_My";
			this.ucEmailLeft_My.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.ucEmailLeft_My.RightBottom = (System.Drawing.Image)resources.GetObject("ucEmailLeft_My.RightBottom");
			this.ucEmailLeft_My.SelectContactsTreeNode = null;
			this.ucEmailLeft_My.SelectEmailTreeNode = null;
			this.ucEmailLeft_My.Size = new System.Drawing.Size(159, 312);
			this.ucEmailLeft_My.TabIndex = 0;
			this.ucEmailLeft_My.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(ucEmailLeft_My_TabControlSelectedIndexChanged);
			this.ucEmailLeft_My.EmailNodeSelect += new System.EventHandler<EmailNodeSelectEventArgs>(ucEmailLeft_My_EmailNodeSelect);
			this.ucEmailLeft_My.ContactsNodeSelect += new System.EventHandler<ContactsNodeSelectEventArgs>(ucEmailLeft_My_ContactsNodeSelect);
			this.ucEmailLeft_My.GotoUrl += new System.EventHandler<GotoUrlEventArgs>(ucEmailLeft_My_GotoUrl);
			this.pnl_top.BackColor = System.Drawing.Color.FromArgb(228, 234, 244);
			this.pnl_top.Borders.RightColor = System.Drawing.Color.FromArgb(219, 226, 237);
			this.pnl_top.Controls.Add(this.ucEmailTop_my);
			this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_top.Location = new System.Drawing.Point(1, 1);
			this.pnl_top.Name = "pnl_top";
			this.pnl_top.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.pnl_top.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_top.RightBottom");
			this.pnl_top.Size = new System.Drawing.Size(618, 44);
			this.pnl_top.TabIndex = 0;
			this.pnl_top.Text = "dSkinPanel1";
			this.ucEmailTop_my.BackColor = System.Drawing.Color.Transparent;
			this.ucEmailTop_my.BitmapCache = false;
			this.ucEmailTop_my.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEmailTop_my.Location = new System.Drawing.Point(0, 0);
			this.ucEmailTop_my.Name = "ucEmailTop_my";
			this.ucEmailTop_my.RightBottom = (System.Drawing.Image)resources.GetObject("ucEmailTop_my.RightBottom");
			this.ucEmailTop_my.Size = new System.Drawing.Size(618, 42);
			this.ucEmailTop_my.TabIndex = 0;
			this.ucEmailTop_my.DelContacts += new System.EventHandler(ucEmailTop_my_DelContacts);
			this.ucEmailTop_my.ReceiveMail += new System.EventHandler(ucEmailTop_my_ReceiveMail);
			this.ucEmailTop_my.WriteMail += new System.EventHandler(ucEmailTop_my_WriteMail);
			this.ucEmailTop_my.SearchClick += new System.EventHandler<EmailSearchClick>(ucEmailTop_my_SearchClick);
			this.ucEmailTop_my.SearchChange += new System.EventHandler(ucEmailTop_my_SearchChange);
			this.ucEmailTop_my.ShiyongClick += new System.EventHandler(ucEmailTop_my_ShiyongClick);
			this.ucEmailTop_my.OnAddContact += new EVLAVAN.HR.Main.usContrl.Email.ucEmailTop.OnAddContactEventHandler(ucEmailTop_my_AddContacts);
			this.ucShiYong1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ucShiYong1.BackColor = System.Drawing.Color.Transparent;
			this.ucShiYong1.BitmapCache = false;
			this.ucShiYong1.DuiBackgroundRender.BorderWidth = 0;
			this.ucShiYong1.DuiBackgroundRender.RenderBorders = true;
			this.ucShiYong1.Image_hov = Main.Properties.Resources.使用技巧弹窗_hov;
			this.ucShiYong1.Image_nor = Main.Properties.Resources.使用技巧弹窗_nor;
			this.ucShiYong1.Location = new System.Drawing.Point(-428, 42);
			this.ucShiYong1.Name = "ucShiYong1";
			this.ucShiYong1.RightBottom = (System.Drawing.Image)resources.GetObject("ucShiYong1.RightBottom");
			this.ucShiYong1.Size = new System.Drawing.Size(812, 618);
			this.ucShiYong1.TabIndex = 1;
			this.ucShiYong1.Visible = false;
			this.ucShiYong1.ClosePromt += new EVLAVAN.HR.Main.usContrl.ucShiYong.ClosePromtEventHandler(ucShiYong1_ClosePromt);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.ucShiYong1);
			base.Controls.Add(this.dSkinPanel1);
			base.Name = "ucEailMain";
			base.Size = new System.Drawing.Size(640, 378);
			base.Load += new System.EventHandler(ucEailMain_Load);
			this.dSkinPanel1.ResumeLayout(false);
			this.pnl_main.ResumeLayout(false);
			this.pnl_content.ResumeLayout(false);
			this.pnl_list.ResumeLayout(false);
			this.pnl_tree.ResumeLayout(false);
			this.pnl_top.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
