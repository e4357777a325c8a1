/*
 * Defines the browser-control contract: navigation and history, load-state flags, cookies,
 * JavaScript execution, printing and capture to PDF, MHTML or bitmap, and synthetic mouse input,
 * plus events for page, network and dialog activity. Many operations hand their result to a System
 * Action callback and return a bool, rather than returning the data directly. Invoke, BeginInvoke
 * and Dispose share the signatures of the WinForms Control members, so a control subclass can
 * satisfy them with its inherited public methods.
 */
using System;
using System.Drawing;
namespace BelriRio
{
	public interface IDSkinBlinkBrowser
	{
		string guid { get; }
		bool CanGoBack { get; }
		bool CanGoForward { get; }
		/// <summary>
		/// Write-only; reading the page markup goes through GetHtml's callback instead.
		/// </summary>
		string HTML { set; }
		bool IsAutoFocus { get; set; }
		bool IsCanZoom { get; set; }
		bool IsLoadingCompleted { get; }
		bool IsLoadingFailed { get; }
		bool IsLoadingSucceeded { get; }
		int ResourceGcIntervalSec { get; set; }
		string Title { get; }
		string Url { get; set; }
		string UserAgent { get; set; }
		float ZoomFactor { get; set; }
		event EventHandler<AlertBoxEventArgs> AlertBox;
		event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
		event EventHandler<DocumentReadyEventArgs> DocumentReady;
		event EventHandler<DownloadEventArgs> Download;
		event EventHandler<GetPostBodyEventArgs> GetPostBodyCall;
		event EventHandler<LoadingFinishEventArgs> LoadingFinish;
		event EventHandler<LogEventArgs> Log;
		event EventHandler<NavigationEventArgs> Navigating;
		event EventHandler<NewWindowEventArgs> NewWindow;
		event EventHandler<PrintingEventArgs> Printing;
		event EventHandler<ResponseBeginEventArgs> ResponseBeginCall;
		event EventHandler<ResponseEndEventArgs> ResponseEndCall;
		event EventHandler<TitleChangedEventArgs> TitleChanged;
		event EventHandler<UrlChangedEventArgs> UrlChanged;
		IAsyncResult BeginInvoke(Delegate method);
		IAsyncResult BeginInvoke(Delegate method, params object[] args);
		void ClearCookies(string url, string domain);
		void CreateCore();
		void Dispose();
		void EditorCopy();
		bool GetCookie(Action<string> action);
		bool GetHtml(Action<string> callback);
		void GoBack();
		void GoForward();
		object Invoke(Delegate method);
		object Invoke(Delegate method, params object[] args);
		/// <summary>
		/// An optional-parameter default comes from the type the call is made through, so calls
		/// through this interface pass false even if an implementation declares a different
		/// default.
		/// </summary>
		bool InvokeJSAction(string js, Action<string> action, bool isInClosure = false);
		void InvokeJSWVoid(string js);
		void LoadUrl(string url);
		void MouseClick(int x, int y);
		void MouseMove(int x, int y);
		void OpenUrl(string Url);
		void PerformCookieCommand(mbCookieCommand command);
		bool Print();
		bool PrintPdf(BelriRio.mbPrintSettings param);
		/// <summary>
		/// Unlike PrintToBitmap, returns the captured region directly rather than through a
		/// callback.
		/// </summary>
		Bitmap PrintScreen(int x, int y, int width, int height);
		bool PrintToBitmap(Action<Bitmap> action);
		void Reload();
		bool SaveToPdf(BelriRio.mbPrintSettings param, Action<bool, object[]> action);
		void SetCookie(string url, string cookie);
		void SetFocus();
		void StopLoading();
		bool ToMHTML(Action<bool, string> action, string savePath);
		bool ToMHTML(Action<string> action);
		string GetPostData(IntPtr PostData);
	}
}
