/*
 * Hosts an embedded Blink browser that fills the control and lets the surrounding form steer it by
 * URL and by injected HTML. The constructor first builds the browser in InitializeComponent, then
 * hands the control to it as its script global object, creates the core, and subscribes to
 * LoadingFinish so IsLoadFinished reflects the most recent load. IsLoaded turns true once the
 * control's Load event fires. SetContent writes into the page only after the browser reports
 * loading completed.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.WebUI.Resume
{
	public class ucHtmlAsseessmentView : WebUIBase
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
				// Re-assigning the current URL does nothing, so the page is not reloaded; a
				// different URL navigates at once when the browser exists.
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
		public ucHtmlAsseessmentView()
		{
			_isLoadFinished = false;
			_isLoaded = false;
			components = null;
			EventHandler<BelriRio.LoadingFinishEventArgs> loadingFinishHandler = null;
			InitializeComponent();
			// The control is handed to the browser before CreateCore, so the core is built with it
			// as its global object.
			mb_browser.GlobalObjectJs = this;
			mb_browser.CreateCore();
			BelriRio.DSkinBlinkBrowserClient browser = mb_browser;
			if (loadingFinishHandler == null)
			{
				loadingFinishHandler = delegate(object obj, BelriRio.LoadingFinishEventArgs ee)
				{
					// This records whether the load succeeded, not merely that it ended, so a
					// failed load sets the flag back to false.
					IsLoadFinished = mb_browser.IsLoadingSucceeded;
				};
			}
			browser.LoadingFinish += loadingFinishHandler;
			Browser = mb_browser;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ucHtmlAsseessmentView_Load(object sender, EventArgs e)
		{
			_isLoaded = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetContent(string content)
		{
			// Before loading completes this call does nothing, and the content is lost. The
			// content is JavaScript-string encoded so quotes and line breaks stay inside the
			// single-quoted literal.
			if (mb_browser != null && mb_browser.IsLoadingCompleted)
			{
				mb_browser.InvokeJSWVoid(string.Format("document.getElementById('RecordInfo_EveluationBrother').innerHTML=decodeURIComponent('{0}')", HttpUtility.JavaScriptStringEncode(content)));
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
			mb_browser.TabIndex = 2;
			mb_browser.UserAgent = "WebKit";
			mb_browser.ZoomFactor = 1f;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(mb_browser);
			base.Name = "ucHtmlAsseessmentView";
			base.Load += ucHtmlAsseessmentView_Load;
			ResumeLayout(false);
		}
	}
}
