/*
 * Hosts an embedded Blink browser page for interview work and lets that page call back into
 * WinForms dialogs. The constructor builds the browser and hands it to WebUIBase. The Load handler
 * then registers this control with the browser as GlobalObjectJs and applies any address stored
 * earlier, so LoadUrl may be called before or after Load. The JSFunctin-marked methods open modal
 * dialogs on this control and answer the page with a RecruitManageResult string from ToJsonString.
 * In that answer, result stays false unless the user confirmed and the work succeeded.
 */
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.InterviewAssessment;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.Resume
{
	public class ucHtmlInterview : WebUIBase
	{
		/// <summary>
		/// Set true only in the Load handler; until then LoadUrl just records the address.
		/// </summary>
		private bool isLoaded;

		/// <summary>
		/// Last address given to LoadUrl; empty means nothing is pending, which the Load handler
		/// checks before applying it.
		/// </summary>
		private string _url;

		private bool _isLodingFinish;

		private System.ComponentModel.IContainer components;

		private DSkinBlinkBrowserClient mb_browser;

		/// <summary>
		/// Reads the browser's IsLoadingSucceeded at each call, so the value follows whatever page
		/// is current.
		/// </summary>
		public bool IsLodingFinish
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mb_browser.IsLoadingSucceeded;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ucHtmlInterview()
		{
			this.isLoaded = false;
			this._url = string.Empty;
			this._isLodingFinish = false;
			this.components = null;
			this.InitializeComponent();
			// InitializeComponent must run first, or WebUIBase would be given a null browser.
			base.Browser = this.mb_browser;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void urHtmlEidtPosition_Load(object sender, EventArgs e)
		{
			// GlobalObjectJs is assigned before any address is applied below, so it is already in
			// place when the first page loads.
			this.mb_browser.GlobalObjectJs = this;
			this.isLoaded = true;
			// Covers LoadUrl having been called before Load: the stored address is applied now.
			// The handle check matters because Invoke needs a live window handle.
			if (this._url != string.Empty && !base.IsDisposed && base.IsHandleCreated)
			{
				this.Invoke(new MethodInvoker(this.ApplyUrlOnLoad));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadUrl(string url)
		{
			this._url = url;
			// Before Load the address is only stored. After Load it is applied through Invoke,
			// which runs at once on the UI thread and otherwise blocks the caller until Url is
			// set.
			if (this.isLoaded && !base.IsDisposed && base.IsHandleCreated)
			{
				this.Invoke(new Action(this.ApplyUrl));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Reload()
		{
			if (!base.IsDisposed && base.IsHandleCreated)
			{
				// BeginInvoke queues the reload and returns at once, so a caller such as
				// SetJobTitle finishes its own steps before the page reloads.
				this.BeginInvoke(new Action(this.ReloadBrowser));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetFormData(Action<string> callback)
		{
			// True only means the script call was issued; when the control is disposed or has no
			// handle, no script runs and callback is never called.
			if (!base.IsDisposed && base.IsHandleCreated)
			{
				this.mb_browser.InvokeJSAction(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(443656), callback, false);
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158376)]
		public string rcClient_ui_mng_AddInterviewAssessment(string json)
		{
			RecruitManageResult recruitManageResult = new RecruitManageResult();
			recruitManageResult.result = false;
			// The permission check comes before the input check: without the permission a tip
			// dialog is shown and false is returned with no msg.
			if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
			{
				FrmConsultationTip frmConsultationTip = new FrmConsultationTip();
				frmConsultationTip.ShowDialog(this);
				frmConsultationTip.Dispose();
				return recruitManageResult.ToJsonString();
			}
			// Whitespace-only input counts as empty and returns a message without opening any
			// dialog.
			if (json.Trim() == string.Empty)
			{
				recruitManageResult.msg = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(389916);
				return recruitManageResult.ToJsonString();
			}
			try
			{
				FrmAssessmentSubmit frmAssessmentSubmit = new FrmAssessmentSubmit();
				// Each key/value pair of the JSON object is formatted with its value URL-encoded,
				// and the pairs are joined into url_param. For example, a value "a b" is sent as
				// "a+b". Nested objects or arrays cannot convert to Dictionary<string,string>, so
				// they throw into the catch.
				frmAssessmentSubmit.url_param = string.Join(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9752), from k in (JObject.Parse(json).ToObject(typeof(Dictionary<string, string>)) as Dictionary<string, string>).ToArray()
															  select string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(445628), k.Key, HttpUtility.UrlEncode(k.Value)));
				// result becomes true only when the submit form closes with OK.
				if (frmAssessmentSubmit.ShowDialog(this) == DialogResult.OK)
				{
					recruitManageResult.result = true;
				}
				frmAssessmentSubmit.Dispose();
				return recruitManageResult.ToJsonString();
			}
			catch (Exception ex)
			{
				// On any failure the user is warned, the full exception is logged, and its message
				// goes back to the page in msg.
				base.ShowWarn(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(295194));
				WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(491038) + ex.ToString());
				recruitManageResult.msg = ex.Message;
				recruitManageResult.result = false;
				return recruitManageResult.ToJsonString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158377)]
		public string rcClient_ui_mng_AddCustomRounds(string json)
		{
			RecruitManageResult recruitManageResult = new RecruitManageResult();
			recruitManageResult.result = false;
			try
			{
				FrmAddTurns_new frmAddTurns_new = new FrmAddTurns_new();
				if (frmAddTurns_new.ShowDialog(this) == DialogResult.OK)
				{
					recruitManageResult.result = true;
					// Only turns with is_hide == 0 are returned; for example, turns with is_hide
					// 0, 1, 0 send back two.
					recruitManageResult.data = Enumerable.ToList<TurnsBaseModel>(from k in frmAddTurns_new.Turns
																				 where k.is_hide == 0
																				 select k);
				}
				frmAddTurns_new.Dispose();
				return recruitManageResult.ToJsonString();
			}
			catch (Exception ex)
			{
				base.ShowWarn(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(295194));
				WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(491154) + ex.ToString());
				recruitManageResult.msg = ex.Message;
				recruitManageResult.result = false;
				return recruitManageResult.ToJsonString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158371)]
		public string rcClient_ui_mng_SetJobTitle(string json)
		{
			RecruitManageResult recruitManageResult = new RecruitManageResult();
			recruitManageResult.result = false;
			if (json.Trim() == string.Empty)
			{
				recruitManageResult.msg = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(389916);
				return recruitManageResult.ToJsonString();
			}
			try
			{
				JObject jObject = JObject.Parse(json);
				// The id must be present and convertible to int; a missing key or a non-numeric
				// value throws into the catch.
				int rid = (int)jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10742)];
				bool isOK = false;
				int job_id = 0;
				// Nothing here reassigns status, so 0 is what reaches both FrmSetPositionStatus
				// and the resume detail notification.
				int status = 0;
				string text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(491256);
				FrmMessageBox frmMessageBox = new FrmMessageBox(text, MessageBoxButtons.OK, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4470), string.Empty, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(491316), MessageBoxIcon.Exclamation);
				// Runs while the message box is modal. It writes the captured locals job_id and
				// isOK, which are read after ShowDialog returns.
				frmMessageBox.OkButtonClick += delegate (object sender, EventArgs ee)
				{
					FrmMessageBox messageBox = sender as FrmMessageBox;
					JobTitle jobTitle = new JobTitle();
					FrmSetPositionStatus frmSetPositionStatus = new FrmSetPositionStatus(jobTitle);
					frmSetPositionStatus.Status = status;
					frmSetPositionStatus.Rids = rid.ToString();
					// Only a confirmed dialog with a nonzero job id counts; a null id reads as 0
					// through GetValueOrDefault and is rejected.
					if (frmSetPositionStatus.ShowDialog(this) == DialogResult.OK && frmSetPositionStatus.Job.id.GetValueOrDefault() != 0)
					{
						job_id = frmSetPositionStatus.Job.id.GetValueOrDefault();
						isOK = true;
						// Setting DialogResult on a modal form closes it, which returns control to
						// the ShowDialog call below.
						messageBox.DialogResult = DialogResult.OK;
					}
					frmSetPositionStatus.Dispose();
				};
				frmMessageBox.ShowDialog(this);
				frmMessageBox.Dispose();
				// If the user cancels or no job is chosen, false is returned without any server
				// call.
				if (!isOK)
				{
					return recruitManageResult.ToJsonString();
				}
				JObject resumeObj = WebApi.SetJobTitle(rid.ToString(), job_id);
				// Local data and UI change only when the reply's flag is true; otherwise result
				// stays false with no msg. A missing key throws on the bool cast.
				if ((bool)resumeObj[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)])
				{
					recruitManageResult.result = true;
					// Mirrors the server change in ResumeBLL for the current team.
					new ResumeBLL().SetJobTitle(UserToken.TeamId, rid.ToString(), job_id);
					Reload();
					base.ShowSuccess(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(270444));
					// Walks exactly six Parent levels. If the control sits at another depth, or
					// that ancestor is not a ucResumeDetail_new, the status notification is
					// skipped silently.
					if (base.Parent?.Parent?.Parent?.Parent?.Parent?.Parent is ucResumeDetail_new resumeDetail)
					{
						resumeDetail.ucResumeDetailTop_SetStatusClick(rid, status);
					}
				}
				return recruitManageResult.ToJsonString();
			}
			catch (Exception ex)
			{
				base.ShowWarn(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(295194));
				WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(491336) + ex.ToString());
				recruitManageResult.msg = ex.Message;
				recruitManageResult.result = false;
				return recruitManageResult.ToJsonString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the browser, docks it to fill the control and wires the Load handler; the
		/// constructor relies on this running before it assigns base.Browser.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.mb_browser = new BelriRio.DSkinBlinkBrowserClient();
			this.SuspendLayout();
			this.mb_browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mb_browser.IsAutoFocus = true;
			this.mb_browser.Location = new System.Drawing.Point(0, 0);
			this.mb_browser.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(233688);
			this.mb_browser.Size = new System.Drawing.Size(596, 462);
			this.mb_browser.TabIndex = 0;
			this.mb_browser.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(233712);
			this.mb_browser.UserAgent = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10442);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.mb_browser);
			base.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(443988);
			base.Size = new System.Drawing.Size(596, 462);
			base.Load += new System.EventHandler(this.urHtmlEidtPosition_Load);
			this.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyUrlOnLoad()
		{
			// Reached through Invoke from the Load handler when an address was stored before Load.
			this.mb_browser.Url = this._url;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyUrl()
		{
			// Reached through Invoke from LoadUrl once Load has run.
			this.mb_browser.Url = this._url;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReloadBrowser()
		{
			// Reached only through Reload's queued BeginInvoke.
			this.mb_browser.Reload();
		}
	}
}
