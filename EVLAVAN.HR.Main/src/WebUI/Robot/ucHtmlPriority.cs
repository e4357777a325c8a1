/*
 * Hosts an embedded Blink browser page for job work and lets page script open WinForms dialogs.
 * LoadUrl stores an address; the Load handler or a queued call applies it once the control is
 * ready. The JSFunctin-marked methods show modal dialogs and answer with a RecruitManageResult
 * JSON string. The job import path pushes the chosen job back into the page through SetJob. It
 * also forwards UnbindClick handlers to the extend-job dialog it opens.
 */
using BelriRio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.PersonDemand;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.Robot
{
	public class ucHtmlPriority : WebUIBase
	{
		/// <summary>
		/// Carries the account type and bind state that FrmExtendJob reports when it raises its own
		/// UnbindClick.
		/// </summary>
		public delegate void UnbindClickEventHandler(EnumAccountType accountType, int bindState);

		private bool isLoaded;

		private string _url;

		private bool _isLodingFinish;

		private System.ComponentModel.IContainer components;

		private DSkinBlinkBrowserClient mb_browser;

		public bool IsLodingFinish
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mb_browser.IsLoadingSucceeded;
			}
		}

		/// <summary>
		/// Raised only through FrmExtendJob, which receives the handlers present at the moment
		/// SetExtendJob opens it.
		/// </summary>
		[Description("解除绑定事件")]
		public event UnbindClickEventHandler UnbindClick;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ucHtmlPriority()
		{
			this.isLoaded = false;
			this._url = string.Empty;
			this._isLodingFinish = false;
			this.components = null;
			this.InitializeComponent();
			base.Browser = this.mb_browser;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void urHtmlEidtPosition_Load(object sender, EventArgs e)
		{
			// GlobalObjectJs is assigned before any stored address is applied, so the page sees
			// this control from its first load.
			this.mb_browser.GlobalObjectJs = this;
			this.isLoaded = true;
			if (this._url != string.Empty && !base.IsDisposed && base.IsHandleCreated)
			{
				this.Invoke(new MethodInvoker(this.ApplyUrlOnLoad));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadUrl(string url)
		{
			this._url = url;
			// BeginInvoke queues the update, so LoadUrl returns before Url actually changes.
			if (this.isLoaded && !base.IsDisposed && base.IsHandleCreated)
			{
				this.BeginInvoke(new Action(this.ApplyUrl));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetFormData(Action<string> callback)
		{
			if (!base.IsDisposed && base.IsHandleCreated)
			{
				this.mb_browser.InvokeJSAction(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(443656), callback, false);
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetJob(string data)
		{
			// Calls made before Load or before a successful page load are dropped silently.
			if (this.mb_browser != null && this.isLoaded && this.mb_browser.IsLoadingSucceeded)
			{
				// data is placed between two fixed pieces to form script text, so it must already
				// be escaped for a JavaScript string, as JobDescImport does.
				string json = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(443704) + data + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(443754);
				if (!base.IsDisposed && base.IsHandleCreated)
				{
					// Invoke runs the script on the UI thread and waits for it to finish.
					this.Invoke(new MethodInvoker(() => this.mb_browser.InvokeJSWVoid(json)));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158322)]
		public string rcClient_ui_mng_AddCollaborator()
		{
			RecruitManageResult recruitManageResult = new RecruitManageResult();
			recruitManageResult.result = false;
			try
			{
				AddOrEditCollaboraForm addOrEditCollaboraForm = new AddOrEditCollaboraForm();
				addOrEditCollaboraForm.TopMost = true;
				if (addOrEditCollaboraForm.ShowDialog(this) == DialogResult.OK)
				{
					// Coll is returned as data, with a success notice, only when the form closes
					// with OK.
					recruitManageResult.data = addOrEditCollaboraForm.Coll;
					recruitManageResult.result = true;
					base.ShowSuccess(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(81132));
				}
				addOrEditCollaboraForm.Dispose();
				return recruitManageResult.ToJsonString();
			}
			catch (Exception ex)
			{
				base.ShowWarn(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(295194));
				WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(439292) + ex.ToString());
				recruitManageResult.msg = ex.Message;
				recruitManageResult.result = false;
				return recruitManageResult.ToJsonString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158112)]
		public string rcClient_ui_mng_JobDescImport(string json)
		{
			RecruitManageResult recruitManageResult = new RecruitManageResult();
			recruitManageResult.result = false;
			try
			{
				FrmJobDesc frmJobDesc = new FrmJobDesc();
				// While FrmJobDesc is open, its extend-job requests are handled by SetExtendJob.
				frmJobDesc.ExtendJobClick += SetExtendJob;
				if (frmJobDesc.ShowDialog(this) == DialogResult.OK)
				{
					string jobJson = EVLAVAN.HR.Common.Config.JSONTToString(frmJobDesc.selelctJob);
					// JavaScriptStringEncode escapes quotes and backslashes. For example, He said
					// "hi" becomes He said \"hi\", which can sit inside the script text SetJob
					// builds.
					jobJson = HttpUtility.JavaScriptStringEncode(jobJson);
					SetJob(jobJson);
					recruitManageResult.result = true;
				}
				frmJobDesc.Dispose();
				return recruitManageResult.ToJsonString();
			}
			catch (Exception ex)
			{
				// Unlike the other handlers, msg is left unset here, so the page gets only result
				// false.
				WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(443762) + ex.ToString());
				base.ShowWarn(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(435902));
				return recruitManageResult.ToJsonString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetExtendJob(object obj, NormalEventArgs e)
		{
			FrmExtendJob frmExtendJob = new FrmExtendJob();
			// Invoke binds the delegate as it stands now, so handlers added to UnbindClick later
			// do not reach this open dialog; with no subscribers nothing is forwarded.
			if (this.UnbindClick != null) frmExtendJob.UnbindClick += this.UnbindClick.Invoke;
			// Each account type is bound with the login result held by the main form from
			// SingleResume.
			frmExtendJob.ThridAccountBind(EnumAccountType.QCWY, SingleResume.GetInstance()._mainForm.qcwyLoginResult);
			frmExtendJob.ThridAccountBind(EnumAccountType.ZLZP, SingleResume.GetInstance()._mainForm.zlzpLoginResult);
			if (frmExtendJob.ShowDialog(this) == DialogResult.OK)
			{
				// blResult tells FrmJobDesc whether the user confirmed the extend-job dialog.
				e.blResult = true;
			}
			else
			{
				e.blResult = false;
			}
			frmExtendJob.Dispose();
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
			// Reached through LoadUrl's queued BeginInvoke once Load has run.
			this.mb_browser.Url = this._url;
		}
	}
}
