/*
 * Handles the server-settings part of the email binding form: it keeps the incoming port box in
 * step with the chosen service type and SSL box, relabels and lays out the panel when the type
 * changes, filters keystrokes in the interval box, and works out server settings for an address.
 * CheckHost first asks a remote XML configuration service for the address's domain. If that gives
 * nothing usable, it probes candidate hosts and ports in parallel through TunnelCheckHost and
 * keeps the first reachable entry of each kind, blocking its caller until every probe ends.
 * Dispose releases the designer components and listBox_Email.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Common.Enums;
using static EVLAVAN.HR.Common.Enums.EnumEmail;
using EVLAVAN.HR.Email;
using DSkin.Common;
using EVLAVAN.HR.Main.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenEmail.Net.TCP;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
	/// <summary>
	/// 绑定邮箱窗体
	/// </summary>
	public partial class FrmBindEmail_new : FrmBaseForm
	{
		private void cbk_SSL_popOrImap_CheckedChanged(object sender, EventArgs e)
		{
			// A type id of 1 selects IMAP ports (993 with SSL, 143 without); any other id selects
			// POP3 ports (995 with SSL, 110 without). int.Parse throws if the selected Id is not
			// numeric.
			if (int.Parse(ucSelectServiceType_my.SelectCB.Id) == 1) {
				if (cbk_SSL_popOrImap.Checked) {
					this.txt_popOrImapSport.Text = "993";
				}
				else {
					this.txt_popOrImapSport.Text = "143";
				}
			}
			else {
				if (cbk_SSL_popOrImap.Checked) {
					this.txt_popOrImapSport.Text = "995";
				}
				else {
					this.txt_popOrImapSport.Text = "110";
				}
			}
		}

		private void ucSelectServiceType_my_SelectChange(object sender, BindCBModel cb)
		{
			if (cb != null) {
				int type_id = 1;
				// On a failed parse TryParse sets type_id to 0, replacing the default of 1, so
				// SetServiceType receives 0.
				int.TryParse(cb.Id, out type_id);
				SetServiceType(type_id);
				GetMailType(new EmailConfigRepository());
				BindSelectMail(0, type_id);
				// The default port is rewritten only while the address box is empty; once an
				// address is typed, the port text is left as it is.
				if (string.IsNullOrWhiteSpace(this.txt_Email.Text)) {
					cbk_SSL_popOrImap_CheckedChanged(null, null);
				}
			}
		}

		/// <summary>
		/// Stores the id cast to ServerType; ids 1 to 3 relabel the panel, and any other id leaves
		/// the labels as they were but still repositions the controls.
		/// </summary>
		private void SetServiceType(int Id)
		{
			this.selectServerType = (ServerType)Id;
			//PopOrImap
			if (Id == 1) {
				this.lb_type_showName.Text = string.Format("{0}帐号", "PopOrImap");
				this.lb_mail_time.Text = "是获取邮件的时间间隔，单位分钟，输入1-1440之间的数字";
				this.lb_mail.Text = "分钟获取一次邮件 设置";
			}//搜狐服务器
			else if (Id == 2) {
				this.lb_type_showName.Text = string.Format("{0}帐号", "搜狐服务器");
				this.lb_mail_time.Text = "是获取邮件的时间间隔，单位分钟，输入1-1440之间的数字";
				this.lb_mail.Text = "分钟获取一次邮件 设置";
			}//网易服务器
			else if (Id == 3) {
				this.lb_type_showName.Text = string.Format("{0}帐号", "网易服务器");
				this.lb_mail_time.Text = "是获取邮件的时间间隔，单位分钟，输入1-1440之间的数字";
				this.lb_mail.Text = "分钟获取一次邮件 设置";
			}

			// The label texts change width, so base_time is placed at lb_mail_time's right edge
			// and lb_mail 5 pixels after base_time; e.g. lb_mail_time at X=100 with width 300 puts
			// base_time at 400, and a base_time width of 60 puts lb_mail at 465.
			this.base_time.Location = new Point(this.lb_mail_time.Location.X + this.lb_mail_time.Width, this.base_time.Location.Y);
			this.lb_mail.Location = new Point(this.base_time.Location.X + this.base_time.Width + 5, this.lb_mail.Location.Y);
		}

		/// <summary>
		/// Any id other than 2 or 3, including 0 or negatives, falls back to "PopOrImap".
		/// </summary>
		private string GetTypeName(int Id)
		{
			if (Id == 1) {
				return "PopOrImap";
			}//搜狐服务器
			else if (Id == 2) {
				return "搜狐服务器";
			}//网易服务器
			else if (Id == 3) {
				return "网易服务器";
			}
			return "PopOrImap";
		}

		//0-9的整数
		private void txt_time_KeyPress(object sender, KeyPressEventArgs e)
		{
			DuiTextBox value = (DuiTextBox)sender;
			// A space becomes '\0', which suppresses it and also keeps it out of the check below.
			if (e.KeyChar == ' ') {
				e.KeyChar = '\0';
			}
			// A leading '-' in an empty box is let through without the check.
			if (e.KeyChar == '-' && value.Text.Length == 0) {
				return;
			}
			// Control keys such as Backspace are at or below ' ' and pass untouched. A printable
			// key is appended to the current text and parsed; if the result is not above zero, the
			// key is dropped and the box cleared. E.g. "12" plus 'a' fails to parse, giving 0, and
			// clears the box; '0' in an empty box also clears it.
			if (e.KeyChar > ' ') {
				try {
					int vv = 0;
					int.TryParse(value.Text + e.KeyChar.ToString(), out vv);
					if (!(vv > 0)) {
						e.KeyChar = '\0';
						value.Text = "";
					}
				}
				catch {
					e.KeyChar = '\0';
				}
			}
		}

        /// <summary>
        /// 根据邮箱后缀检测host及port格式是否正确
        /// </summary>
        /// <param name="user_name"></param>
        /// <returns></returns>
		private EmailConfig CheckHost(string user_name)
		{
			// An address without '@' makes Split return one element, so indexing [1] throws and
			// the outer catch returns this config with nothing filled.
			EmailConfig emailConfig = new EmailConfig();
			//一、通过邮箱解析服务器(pop host,smtp host)
			try {
				//@163.com 获取@之后字符串 163.com
				emailConfig.EmailType = user_name.Split('@')[1];
				string requestUri = string.Format("http://api.customeremail.com/api/autoconfig/_customeremail.{0}.xml", emailConfig.EmailType);
				try {
					//http://api.customeremail.com/api/autoconfig/_customeremail.163.com.xml
					string str = HttpOtherHelper.HttpGetData(requestUri);
					// An empty response skips the lookup and falls through to probing.
					if (!string.IsNullOrEmpty(str)) {
						XmlDocument json_Doc = new XmlDocument();
						json_Doc.LoadXml(str);
						// The XML is turned into JSON so elements can be read as nested
						// properties; a missing element or unparsable value throws, and the inner
						// catch drops to probing.
						JObject autoconfig = JObject.Parse(JsonConvert.SerializeXmlNode(json_Doc));
						if (autoconfig != null && autoconfig["clientConfig"]["emailProvider"].Value<int>() > 0) {
							emailConfig.IMAPAddr = autoconfig["clientConfig"]["incomingServer"]["blockDefinitionsID"]["hostname"].Value<string>();
							emailConfig.IMAPPort = autoconfig["clientConfig"]["incomingServer"]["port"].Value<int>();
							// Only a socketType of 1 is treated as SSL; any other value counts as
							// plain.
							emailConfig.IsImapSSL = autoconfig["clientConfig"]["incomingServer"]["socketType"].Value<int>() == 1;

							emailConfig.POPAddr = autoconfig["clientConfig"]["outgoingServer"]["blockDefinitionsID"]["hostname"].Value<string>();
							emailConfig.POPPort = autoconfig["clientConfig"]["outgoingServer"]["port"].Value<int>();
							emailConfig.IsPopSSL = autoconfig["clientConfig"]["outgoingServer"]["socketType"].Value<int>() == 1;

							emailConfig.SMTPAddr = autoconfig["clientConfig"]["smtpServer"]["blockDefinitionsID"]["hostname"].Value<string>();
							emailConfig.SMTPPort = autoconfig["clientConfig"]["smtpServer"]["port"].Value<int>();
							emailConfig.IsSmtpSSL = autoconfig["clientConfig"]["smtpServer"]["socketType"].Value<int>() == 1;

							// A successful lookup returns at once, so no probes are started.
							return emailConfig;
						}
					}
				}
				catch {

				}
				List<EmailConfigCheck> imap_ssl = new List<EmailConfigCheck>();
				imap_ssl.Add(new EmailConfigCheck() { host = "imap." + emailConfig.EmailType, port = 993, is_ssl = true });
				imap_ssl.Add(new EmailConfigCheck() { host = "imap." + emailConfig.EmailType, port = 143, is_ssl = false });
				imap_ssl.Add(new EmailConfigCheck() { host = "imap.exmail." + emailConfig.EmailType, port = 993, is_ssl = true });
				imap_ssl.Add(new EmailConfigCheck() { host = "imap.exmail." + emailConfig.EmailType, port = 143, is_ssl = false });
				imap_ssl.Add(new EmailConfigCheck() { host = emailConfig.EmailType, port = 993, is_ssl = true });
				imap_ssl.Add(new EmailConfigCheck() { host = emailConfig.EmailType, port = 143, is_ssl = false });

				foreach (var item in imap_ssl) {
					// Each task writes only to its own item's telnetResult, so the probes share no
					// state while running.
					item.task = new Task(() =>
					{
						item.telnetResult = TunnelCheckHost(item.host, item.port);
					});
					item.task.Start();
				}

				List<EmailConfigCheck> pop_ssl = new List<EmailConfigCheck>();
				pop_ssl.Add(new EmailConfigCheck() { host = "imap." + emailConfig.EmailType, port = 995, is_ssl = true });
				pop_ssl.Add(new EmailConfigCheck() { host = "imap." + emailConfig.EmailType, port = 110, is_ssl = false });
				pop_ssl.Add(new EmailConfigCheck() { host = "pop3." + emailConfig.EmailType, port = 995, is_ssl = true });
				pop_ssl.Add(new EmailConfigCheck() { host = "pop3." + emailConfig.EmailType, port = 110, is_ssl = false });
				pop_ssl.Add(new EmailConfigCheck() { host = "pop.exmail." + emailConfig.EmailType, port = 995, is_ssl = true });
				pop_ssl.Add(new EmailConfigCheck() { host = "pop.exmail." + emailConfig.EmailType, port = 110, is_ssl = false });
				pop_ssl.Add(new EmailConfigCheck() { host = emailConfig.EmailType, port = 995, is_ssl = true });
				pop_ssl.Add(new EmailConfigCheck() { host = emailConfig.EmailType, port = 110, is_ssl = false });

				foreach (var item in pop_ssl) {
					item.task = new Task(() =>
					{
						item.telnetResult = TunnelCheckHost(item.host, item.port);
					});
					item.task.Start();
				}

				List<EmailConfigCheck> smtp_ssl = new List<EmailConfigCheck>();
				smtp_ssl.Add(new EmailConfigCheck() { host = "imap." + emailConfig.EmailType, port = 465, is_ssl = true });
				smtp_ssl.Add(new EmailConfigCheck() { host = "imap." + emailConfig.EmailType, port = 25, is_ssl = false });
				smtp_ssl.Add(new EmailConfigCheck() { host = "smtp.exmail." + emailConfig.EmailType, port = 465, is_ssl = true });
				smtp_ssl.Add(new EmailConfigCheck() { host = "smtp.exmail." + emailConfig.EmailType, port = 25, is_ssl = false });
				smtp_ssl.Add(new EmailConfigCheck() { host = emailConfig.EmailType, port = 465, is_ssl = true });
				smtp_ssl.Add(new EmailConfigCheck() { host = emailConfig.EmailType, port = 25, is_ssl = false });

				foreach (var item in smtp_ssl) {
					item.task = new Task(() =>
					{
						item.telnetResult = TunnelCheckHost(item.host, item.port);
					});
					item.task.Start();
				}

				// The combined list serves only to wait on every task at once.
				List<EmailConfigCheck> host_port = new List<EmailConfigCheck>();
				host_port.AddRange(pop_ssl);
				host_port.AddRange(smtp_ssl);
				host_port.AddRange(imap_ssl);
				// Blocks the calling thread until every probe has finished. The first reachable
				// entry of each list is then copied into emailConfig.
				Task.WaitAll(host_port.Select(e => e.task).ToArray());
				// If no candidate answered, the IMAP fields keep their defaults.
				EmailConfigCheck imap = imap_ssl.FirstOrDefault(x => x.telnetResult);
				if (imap != null) {
					emailConfig.IMAPAddr = imap.host;
					emailConfig.IMAPPort = imap.port;
					emailConfig.IsImapSSL = imap.is_ssl;
				}
				EmailConfigCheck pop = pop_ssl.FirstOrDefault(x => x.telnetResult);
				if (pop != null) {
					emailConfig.POPAddr = pop.host;
					emailConfig.POPPort = pop.port;
					emailConfig.IsPopSSL = pop.is_ssl;
				}
				EmailConfigCheck smtp = smtp_ssl.FirstOrDefault(x => x.telnetResult);
				if (smtp != null) {
					emailConfig.SMTPAddr = smtp.host;
					emailConfig.SMTPPort = smtp.port;
					emailConfig.IsSmtpSSL = smtp.is_ssl;
				}
			}
			catch {
			}

			// On the probing path only the kinds with a reachable host are filled, and on any
			// exception only EmailType may be filled in the returned config.
			return emailConfig;
		}

        /// <summary>
        /// Socket连接测试连接
        /// </summary>
        /// <param name="host">eg：pop.163.com</param>
        /// <param name="port">110</param>
        /// <returns></returns>
		public bool TunnelCheckHost(string host, int port)
		{
			// Returns true only when Connect completes and the client reports it is connected; any
			// exception yields false. The using block closes the connection straight away, so only
			// reachability is tested and no login is attempted.
			bool result = false;
			try {
				using (TCP_Client tcp_Client = new TCP_Client()) {
					tcp_Client.Connect(host, port);
					if (tcp_Client.IsConnected) {
						result = true;
					}
				}
			}
			catch {
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds designer-created objects and is released only on explicit disposal.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// listBox_Email is disposed here when disposing (not from the finalizer) and set to null,
			// so a second Dispose skips it.
			if (disposing && listBox_Email != null) {
				listBox_Email.Dispose();
				listBox_Email = null;
			}

			// Base disposal runs last, after this form's own objects are released.
			base.Dispose(disposing);
		}

	}
}
