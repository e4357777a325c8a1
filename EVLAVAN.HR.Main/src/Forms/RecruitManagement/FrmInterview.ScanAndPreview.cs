/*
 * Runs the interview-invitation dialog's events: closing and the dialog result, QR-code
 * authorization callbacks, tab switching, SMS or email previews, checkbox styling, a tooltip for
 * the disabled SMS option, and disposal of owned resources. QR callbacks arrive as socket events
 * and are handled on a background task, and UI work goes back to the UI thread through Invoke.
 * IsSendSuccess is set when a callback reports "3", and closing the form turns that flag into
 * DialogResult.OK. Previews work on copies of list_Source, so reformatted dates never reach the
 * source list. timer1 fires once to start data binding and SMS-balance loading.
 */
namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
	using DSkin;
	using DSkin.Controls;
	using DSkin.DirectUI;
	using HtmlAgilityPack;
	using Newtonsoft.Json.Linq;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using EVLAVAN.HR.Common;
	using EVLAVAN.HR.Common.Enums;
	using EVLAVAN.HR.Common.WinApi;
	using EVLAVAN.HR.Controls.DropDownList;
	using EVLAVAN.HR.Main;
	using EVLAVAN.HR.Main.Common;
	using EVLAVAN.HR.Main.Forms.BaseForm;
	using EVLAVAN.HR.Main.Forms.Resume;
	using EVLAVAN.HR.Main.Model;
	using EVLAVAN.HR.Main.usContrl;
	using EVLAVAN.HR.Main.usContrl.Common;
	using EVLAVAN.HR.Main.usContrl.RecruitManagement;
	using EVLAVAN.HR._2haoZP.Common;

	public partial class FrmInterview : FrmBaseForm
	{
		private void baseCtrl_invterview_MouseLeave(object sender, EventArgs e)
		{
			// Restores the gray border when the pointer leaves the interview area.
			this.baseCtrl_invterview.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#D8D8D8");
		}

		/// <summary>
		/// Releases the email template control, then reports OK to the caller if invitations were
		/// already sent.
		/// </summary>
		private void FrmInterview_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.ucCustomEmailTemplate_my.Dispose();
			if (this.IsSendSuccess)
			{
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		private void gridList_resume_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the clicked link with the shell's default handler; a failure is logged and not
		/// rethrown.
		/// </summary>
		private void ucCustomEmailTemplate_my_ReplyClick(object sender, string url)
		{
			try
			{
				WindowsAPI.ShellExecute(IntPtr.Zero, "open", url, null, null, WindowsAPI.SW_SHOWNORMAL);
			}
			catch (Exception exception)
			{
				WebApi.Log("efhdfd:" + exception.ToString());
			}
		}

		/// <summary>
		/// Does the same as FormClosed; setting DialogResult on a modally shown form closes it.
		/// </summary>
		private void btn_close_Click(object sender, EventArgs e)
		{
			this.ucCustomEmailTemplate_my.Dispose();
			if (this.IsSendSuccess)
			{
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		private void ShowQrCode(string qrCode)
		{
			try
			{
				// Calls from the background callback task re-enter here on the UI thread through
				// the DGShowQrCode delegate.
				if (base.InvokeRequired)
				{
					FrmInterview.DGShowQrCode dGShowQrCode = new FrmInterview.DGShowQrCode(this.ShowQrCode);
					base.Invoke(dGShowQrCode, new object[] { qrCode });
				}
				else if (string.IsNullOrEmpty(qrCode))
				{
					// With no code, the QR panel is hidden and the success info drops to y=192;
					// with a code, it sits at y=100 so the QR image fits above it.
					this.pnl_QrCode.Visible = false;
					this.pnl_success_info.Location = new Point(this.pnl_success_info.Location.X, 192);
				}
				else
				{
					this.pnl_QrCode.Visible = true;
					this.pnl_success_info.Location = new Point(this.pnl_success_info.Location.X, 100);
					this.dSk_PicBox.Url = qrCode;
				}
			}
			catch (Exception exception)
			{
				WebApi.Log("init2Qr:" + exception.ToString());
			}
		}

		/// <summary>
		/// Each callback runs on a thread-pool task, and a nonzero OSSCode is ignored. Msg "0" only
		/// hides the QR code, "1" and "2" hide it and send the template control to a redirect URL,
		/// and "3" finishes sending; null and other values do nothing.
		/// </summary>
		private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
		{
			Task.Factory.StartNew(() => {
				try
				{
					if (e.OSSCode == 0)
					{
						string str = e.Msg;
						switch (str)
						{
							case null:
								{
									return;
								}
							case "0":
								{
									this.ShowQrCode(null);
									break;
								}
							case "1":
								{
									this.ShowQrCode(null);
									// The redirect comes from the stored app data for the
									// "AUTH_Company_Email_Mgt" key; a null RedirectUrl skips
									// navigation.
									UrlRedirectModel redirectUrl = AppDataHelper.Get("AUTH_Company_Email_Mgt").RedirectUrl;
									if (redirectUrl != null)
									{
										// OperatorUrl touches a control, so it is marshalled to
										// the UI thread.
										base.Invoke(new MethodInvoker(() => this.ucCustomEmailTemplate_my.OperatorUrl(redirectUrl.url)));
									}
									break;
								}
							case "2":
								{
									this.ShowQrCode(null);
									// The alternative redirect comes from the session's WX user
									// record for the same key and is used only when auth_record is
									// present.
									WXInfomation wXInfomation = SessionData.WXUserInfo("AUTH_Company_Email_Mgt");
									if (wXInfomation.auth_record != null)
									{
										base.Invoke(new MethodInvoker(() => this.ucCustomEmailTemplate_my.OperatorUrl(wXInfomation.auth_record.redirect_url)));
									}
									break;
								}
							case "3":
								{
									// IsSendSuccess is set before Close so that the close handlers
									// report DialogResult.OK. The template field is replaced with
									// a fresh control whose interviewer box is checked.
									base.Invoke(new MethodInvoker(() => {
									this.IsSendSuccess = true;
									this.ucCustomEmailTemplate_my = new ucCustomEmailTemplate();
									this.ucCustomEmailTemplate_my.cb_interviewer.Checked = true;
									base.Close();
									// The bulk-delivery dialog's answer picks the follow-up:
									// "append" opens the resume editor in Append mode, "resume
									// list" goes to My Resume, "add" opens the editor in Add mode,
									// and anything else does nothing.
									EVLAVAN.HR.Main.Common.BulkDeliveryResult result = MessageManage.BulkDeliverySuccessDialog(base.ParentForm);
									if (!result.ToAppendResume)
									{
										if (result.ToResumeList)
										{
											MenuManage.GetInstance().GotoMyResume();
											return;
										}
										else if (!result.ToAddResume)
										{
											return;
										}
										else
										{
											this.ucEditInfo_my = new ucEditInfo()
											{
												EnumZpProcessState = this.EnumZpProcessState
											};
											this.ucEditInfo_my.InitData(EnumResumeType.Add);
											base.ShowPopup(this.ucEditInfo_my, true, null, null, true, 0, true);
											return;
										}
									}
									else
									{
										this.ucEditInfo_my = new ucEditInfo()
										{
											EnumZpProcessState = this.EnumZpProcessState
										};
										this.ucEditInfo_my.InitData(EnumResumeType.Append);
										base.ShowPopup(this.ucEditInfo_my, true, null, null, true, 0, true);
										return;
									}
									}));
									break;
								}
							default:
								{
									return;
								}
						}
					}
				}
				catch (Exception exception)
				{
					// The raw message is logged along with the exception so the failing callback
					// can be identified.
					WebApi.Log("LogQrCallbacks:" + e.Msg);
					WebApi.Log("Qr:" + exception.ToString());
				}
			});
		}

		private void tabBar_interview_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
		{
			// The SMS tab regenerates the company template HTML and hides the channel checkboxes;
			// every other tab shows them.
			if (e.DSkinTabItem == this.tabItem_SMS)
			{
				this.ucCustomCompanyTemplate_my.GetHtml();
				this.IsShowCbk(false);
				return;
			}
			this.IsShowCbk(true);
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Disabling the timer first makes this a one-shot load each time the timer is enabled.
			this.timer1.Enabled = false;
			this.ThreadBindData();
			this.BindSmsAmountData();
		}

		private void SetEnterprise()
		{
			// Fire-and-forget: the enterprise name is written to the session only when the
			// response status is true and the form still has a live handle, because BeginInvoke
			// needs a created handle.
			Task task = new Task(() => {
				JObject enterprise = WebApi.GetEnterprise();
				if (enterprise["status"].Value<bool>() && !base.IsDisposed && !base.Disposing && base.IsHandleCreated)
				{
					base.BeginInvoke(new MethodInvoker(() => {
						string str = (string)enterprise["name"];
						NEnterpriseSession.getInstance().Name = str;
					}));
				}
			});
			task.Start();
		}

		/// <summary>
		/// Synchronous version that returns the response status. The name is still applied later
		/// through BeginInvoke, so it may not be set yet when this method returns true.
		/// </summary>
		private bool GetEnterprise()
		{
			JObject enterprise = WebApi.GetEnterprise();
			if (!enterprise["status"].Value<bool>())
			{
				return false;
			}
			if (base.IsHandleCreated && !base.IsDisposed && !base.Disposing)
			{
				base.BeginInvoke(new MethodInvoker(() => {
					string str = (string)enterprise["name"];
					NEnterpriseSession.getInstance().Name = str;
				}));
			}
			return true;
		}

		private void lb_select_Click(object sender, EventArgs e)
		{
			// After a successful send the dialog reports OK first; navigation to recruit
			// management with id "0" happens either way.
			if (this.IsSendSuccess)
			{
				this.ucCustomEmailTemplate_my.Dispose();
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			RecruitManageCondition _recruitManageCondition = new RecruitManageCondition()
			{
				id = "0"
			};
			MenuManage.GetInstance().GotoRecruitManage_OpenStatus(_recruitManageCondition);
		}

		protected override void WndProc(ref Message m)
		{
			// After normal processing, every message is also passed to both email drop-down
			// controls of the template.
			base.WndProc(ref m);
			CommonOpt.WndProc(m, this.ucCustomEmailTemplate_my.dropEmail);
			CommonOpt.WndProc(m, this.ucCustomEmailTemplate_my.writeDropEmail);
		}

		private void btn_preview_Click(object sender, EventArgs e)
		{
			try
			{
				// A null or empty candidate list stops the preview with a warning.
				if (this.list_Source == null || this.list_Source.Count == 0)
				{
					FrmMessageBox frmMessageBox = new FrmMessageBox("请先添加面试人选", MessageBoxButtons.OK, FrmMessageBox.DialogMessageIcon.Warning, "show", "es", MessageBoxIcon.Exclamation);
					frmMessageBox.ShowDialog(this);
					frmMessageBox.Dispose();
					return;
				}
				// Any tab other than index 0 is previewed as SMS; index 0 is previewed as email.
				if (this.tabBar_interview.SelectedIndex != 0)
				{
					EmailCompany emailCompany = this.ucCustomCompanyTemplate_my.GetEmailCompany();
					List<InterviewInfoModel> interviewInfoModels = new List<InterviewInfoModel>();
					// Each model is copied, so company_id, type and the reformatted dateline are
					// written only into the preview copies.
					foreach (InterviewInfoModel src in this.list_Source)
						interviewInfoModels.Add(JObject.FromObject(src).ToObject<InterviewInfoModel>());
					// Without a selected company, the copies get company id 0 and the SMS view
					// gets the fallback template id "1176".
					int companyId = emailCompany != null ? emailCompany.id : 0;
					foreach (InterviewInfoModel interviewInfoModel in interviewInfoModels)
					{
						InterviewInfoModel interviewInfoModel1 = interviewInfoModel;
						DateTime date = new DateTime();
						interviewInfoModel1.company_id = companyId;
						interviewInfoModel1.type = 5;
						// A parseable dateline is rewritten as year年month月day日 hour:minutes, with
						// no leading zeros on month, day or hour and two-digit minutes; an
						// unparseable one becomes empty.
						if (!DateTime.TryParse(interviewInfoModel1.dateline, out date))
						{
							interviewInfoModel1.dateline = string.Empty;
						}
						else
						{
							interviewInfoModel1.dateline = date.ToString("yyyy年M月d日 H:mm");
						}
					}
					SmsView smsView = new SmsView()
					{
						Sms_id = emailCompany != null ? emailCompany.smsId : "1176",
						ListInterviewInfoModel = interviewInfoModels,
						EnumZpProcessState = EnumZpProcessState.Interview
					};
					smsView.ShowDialog(this);
					smsView.Dispose();
					return;
				}
				EmaiTplModel emaiTplModel = this.ucCustomEmailTemplate_my.GetEmaiTplModel();
				List<InterviewInfoModel> emailList = new List<InterviewInfoModel>();
				foreach (InterviewInfoModel src in this.list_Source)
					emailList.Add(JObject.FromObject(src).ToObject<InterviewInfoModel>());
				foreach (InterviewInfoModel interviewInfoModel2 in emailList)
				{
					InterviewInfoModel interviewInfoModel3 = interviewInfoModel2;
					DateTime date1 = new DateTime();
					if (!DateTime.TryParse(interviewInfoModel3.dateline, out date1))
					{
						interviewInfoModel3.dateline = string.Empty;
					}
					else
					{
						interviewInfoModel3.dateline = date1.ToString("yyyy年M月d日 H:mm");
					}
				}
				string str = string.Empty;
				string str1 = string.Empty;
				// Template tags in the body and title are replaced using list_EmailCompany. Only
				// an empty body stops the preview; an empty title is allowed.
				str = EamilDemoManage.ConvertToNoLable(emaiTplModel.content, this.list_EmailCompany);
				str1 = EamilDemoManage.ConvertToNoLable(emaiTplModel.title, this.list_EmailCompany);
				if (str == string.Empty)
				{
					FrmMessageBox frmMessageBox1 = new FrmMessageBox("请添加正文内容", MessageBoxButtons.OK, FrmMessageBox.DialogMessageIcon.Warning, "show", "es", MessageBoxIcon.Exclamation);
					frmMessageBox1.ShowDialog(this);
					frmMessageBox1.Dispose();
					return;
				}
				// The viewer gets the interviewer and candidate checkbox states and the template's
				// attachment list along with the prepared copies.
				FrmEmailView frmEmailView = new FrmEmailView()
				{
					IsCheckInterviewer = this.ucCustomEmailTemplate_my.cb_interviewer.Checked,
					IsNotInviteCandidate = this.cb_candidate.Checked,
					EmailTitle = str1,
					EmailContent = str,
					Company = emaiTplModel.company,
					ListInterviewInfoModel = emailList,
					EnumZpProcessState = EnumZpProcessState.Interview,
					List_attach = this.ucCustomEmailTemplate_my.List_attach
				};
				frmEmailView.ShowDialog(this);
				frmEmailView.Dispose();
			}
			catch (Exception exception)
			{
				// Any failure while building the preview is only logged; the user sees no message.
				WebApi.Log("preview:" + exception.ToString());
			}
		}

		private void cb_email_CheckStateChanged(object sender, EventArgs e)
		{
			// Checked boxes turn blue and unchecked ones gray; SetCb then updates the
			// missing-email notice.
			if (this.cb_email.Checked)
			{
				this.cb_email.ForeColor = ColorTranslator.FromHtml("#6290ff");
			}
			else
			{
				this.cb_email.ForeColor = ColorTranslator.FromHtml("#a6a6a6");
			}
			this.SetCb(this.cb_email, this.cb_email.Checked);
		}

		private void SetCb(DSkinCheckBox cb, bool isCheck)
		{
			// Only the "email" tag has an effect: when checked, GetEmailEmptyNum counts candidates
			// without an email address, and a count of 3 shows "3人无邮箱信息"; a count of zero or less
			// hides the label. Any other tag leaves lb_info as it is.
			string str = cb.Tag.ToString();
			string str1 = str;
			if (str1 != null)
			{
				if (str1 == "email")
				{
					if (isCheck)
					{
						int emailEmptyNum = this.GetEmailEmptyNum();
						if (emailEmptyNum <= 0)
						{
							this.lb_info.Visible = false;
						}
						else
						{
							this.lb_info.Visible = true;
							this.lb_info.Text = string.Format("{0}人无邮箱信息", emailEmptyNum);
						}
					}
					else
					{
						this.lb_info.Visible = false;
						this.lb_info.Text = "";
					}
				}
			}
		}

		private void cb_SMS_CheckStateChanged(object sender, EventArgs e)
		{
			if (this.cb_SMS.Checked)
			{
				this.cb_SMS.ForeColor = ColorTranslator.FromHtml("#6290ff");
			}
			else
			{
				this.cb_SMS.ForeColor = ColorTranslator.FromHtml("#a6a6a6");
			}
			this.SetCb(this.cb_SMS, this.cb_SMS.Checked);
		}

		private void dui_cb_recharge_MouseEnter(object sender, MouseEventArgs e)
		{
			// Underlines the recharge link while hovered, and the leave handler restores the
			// regular style.
			this.dui_cb_recharge.Font = new Font("PingFangSC-Regular", 12f, FontStyle.Underline, GraphicsUnit.Pixel);
		}

		private void dui_cb_recharge_MouseLeave(object sender, EventArgs e)
		{
			this.dui_cb_recharge.Font = new Font("PingFangSC-Regular", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
		}

		private void baseCtrl_sms_info_MouseEnter(object sender, EventArgs e)
		{
			// The tooltip appears only while SMS sending is disabled, and an existing, undisposed
			// tooltip is reused.
			if (!this.cb_SMS.Enabled)
			{
				if (this.frmToolTip == null || this.frmToolTip.IsDisposed)
				{
					this.frmToolTip = new FrmInfoToolTip();
				}
				// The tooltip sits 25 px below the info label and is shifted by 49 px minus half
				// the SMS checkbox width; a label at screen X 400 with a 60 px checkbox gives X
				// 419.
				Point locationToScreen = new Point()
				{
					X = this.dui_lb_info.LocationToScreen.X - this.cb_SMS.Width / 2 + 49,
					Y = this.dui_lb_info.LocationToScreen.Y + 25
				};
				this.frmToolTip.Size = new Size(180, 34);
				this.frmToolTip.Msg("当前账号不支持发短信");
				this.frmToolTip.Location = locationToScreen;
				this.frmToolTip.Owner = base.ParentForm;
				this.frmToolTip.Show();
			}
		}

		private void baseCtrl_sms_info_MouseLeave(object sender, EventArgs e)
		{
			// The tooltip is closed, disposed and cleared, so the next hover builds a new one.
			if (!this.cb_SMS.Enabled && this.frmToolTip != null)
			{
				this.frmToolTip.Close();
				this.frmToolTip.Dispose();
				this.frmToolTip = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Each owned helper is disposed only on an explicit dispose, and its field is set to
			// null so a second call skips it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing && this.dSkinLinearGradientBrush1 != null)
			{
				this.dSkinLinearGradientBrush1.Dispose();
				this.dSkinLinearGradientBrush1 = null;
			}
			if (disposing && this.timer1 != null)
			{
				this.timer1.Dispose();
				this.timer1 = null;
			}
			if (disposing && this.ucInterviewContextMenuStrip_my != null)
			{
				this.ucInterviewContextMenuStrip_my.Dispose();
				this.ucInterviewContextMenuStrip_my = null;
			}
			if (disposing && this.noData != null)
			{
				this.noData.Dispose();
				this.noData = null;
			}
			if (disposing && this.ucEditInfo_my != null)
			{
				this.ucEditInfo_my.Dispose();
				this.ucEditInfo_my = null;
			}
			if (disposing && this.frmToolTip != null)
			{
				this.frmToolTip.Dispose();
				this.frmToolTip = null;
			}
			if (disposing && this.frmCerToolTip != null)
			{
				this.frmCerToolTip.Dispose();
				this.frmCerToolTip = null;
			}
			if (disposing && this.dropDownList_Turns != null)
			{
				this.dropDownList_Turns.Dispose();
				this.dropDownList_Turns = null;
			}
			// Grid rows are disposed one by one (when disposing) before the base disposal runs.
			if (disposing && this.gridList_resume != null && this.gridList_resume.Rows.Count > 0)
			{
				for (int i = 0; i < this.gridList_resume.Rows.Count; i++)
				{
					this.gridList_resume.Rows[i].Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
