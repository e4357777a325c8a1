/*
 * Hosts an embedded Blink browser whose page calls back into this control through methods tagged
 * with JSFunctin, each taking one JSON string. The setup matches the assessment view: browser
 * creation, self-registration as its global object, load-success tracking and URL navigation. One
 * callback closes the parent dialog, choosing the result from a JSON flag. The other turns a flat
 * JSON object into a query string and opens it with the system shell. Blank input or bad JSON
 * shows a warning, and parse failures are also logged.
 */
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.WebUI.Resume
{
	public class ucHtmlAssessmentSubmit : WebUIBase
	{
		private bool _isLoadFinished;

		private bool _isLoaded;

		private string _gotoUrl;

		private IContainer components;

		private BelriRio.DSkinBlinkBrowserClient mb_browser;

		public bool IsLoadFinished
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isLoadFinished;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isLoadFinished = value;
			}
		}

		public bool IsLoaded
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isLoaded;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isLoaded = value;
			}
		}

		public string GotoUrl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _gotoUrl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (_gotoUrl != value)
				{
					_gotoUrl = value;
					if (mb_browser != null)
					{
						mb_browser.Url = _gotoUrl;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ucHtmlAssessmentSubmit()
		{
			_isLoadFinished = false;
			_isLoaded = false;
			components = null;
			EventHandler<BelriRio.LoadingFinishEventArgs> loadingFinishHandler = null;
			InitializeComponent();
			mb_browser.GlobalObjectJs = this;
			mb_browser.CreateCore();
			BelriRio.DSkinBlinkBrowserClient browser = mb_browser;
			if (loadingFinishHandler == null)
			{
				loadingFinishHandler = delegate(object obj, BelriRio.LoadingFinishEventArgs ee)
				{
					IsLoadFinished = mb_browser.IsLoadingSucceeded;
				};
			}
			browser.LoadingFinish += loadingFinishHandler;
			Browser = mb_browser;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ucHtmlAssessmentSubmit_Load(object sender, EventArgs e)
		{
			_isLoaded = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158632)]
		public void rcClient_ui_mng_AssessmentClose(string json)
		{
			// Whitespace-only input counts as empty: a warning is shown and the dialog is left as
			// it is.
			if (json.Trim() == string.Empty)
			{
				ShowWarn("传递的参数为空!");
				return;
			}
			try
			{
				// Only a "data" value of 1 counts as confirmed. For example, {"data":1} gives 1
				// and {"data":0} gives 0. A missing or non-integer "data" throws and is handled by
				// the catch below.
				int num = ((Extensions.Value<int>((IEnumerable<JToken>)JObject.Parse(json)["data"]) == 1) ? 1 : 0);
				// Without a parent form the call has no visible effect.
				if (base.ParentForm != null)
				{
					if (num == 1)
					{
						// On a modal dialog, setting DialogResult also closes it, so the caller
						// sees OK. The other branch closes without that result.
						base.ParentForm.DialogResult = DialogResult.OK;
					}
					else
					{
						base.ParentForm.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ShowWarn("参数错误!");
				global::EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_AssessmentClose：" + ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JSFunctin(3158633)]
		public void rcClient_ui_mng_InterviewGuidelinesView(string json)
		{
			if (json.Trim() == string.Empty)
			{
				ShowWarn("传递的参数为空!");
				return;
			}
			try
			{
				// Every property must convert to a string, and each pair is joined as key=value
				// with ampersands. For example, {"id":"7","t":"a"} becomes "id=7&t=a". Nested
				// objects fail the conversion and land in the catch.
				string text = string.Join("&", (JObject.Parse(json).ToObject(typeof(Dictionary<string, string>)) as Dictionary<string, string>).ToArray().Select((KeyValuePair<string, string> k) => $"{k.Key}={k.Value}"));
				// The URL is opened with the shell's "open" verb, so it goes to the system's
				// default handler rather than this embedded browser.
				WindowsAPI.ShellExecute(IntPtr.Zero, "open", $"{UrlManage.InterviewGuidelines}?{text}", null, null, WindowsAPI.SW_SHOWNORMAL);
			}
			catch (Exception ex)
			{
				ShowWarn("参数错误!");
				global::EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_InterviewGuidelinesView：" + ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the browser that the constructor then configures, and wires the Load event that
		/// sets IsLoaded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			mb_browser = new BelriRio.DSkinBlinkBrowserClient();
			SuspendLayout();
			mb_browser.Dock = DockStyle.Fill;
			mb_browser.IsAutoFocus = true;
			mb_browser.IsCanZoom = false;
			mb_browser.Location = new System.Drawing.Point(0, 0);
			mb_browser.Name = "mb_browser";
			mb_browser.Size = new System.Drawing.Size(150, 150);
			mb_browser.TabIndex = 3;
			mb_browser.UserAgent = "WebKit";
			mb_browser.ZoomFactor = 1f;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(mb_browser);
			base.Name = "ucHtmlAssessmentSubmit";
			base.Load += ucHtmlAssessmentSubmit_Load;
			ResumeLayout(false);
		}
	}
}
