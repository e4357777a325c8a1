// Stand-in for the miniblink browser engine (mb.dll, Windows-only native renderer) and its P/Invoke
// layer `mbPInvoke`. It renders nothing and runs no script. A web view loads the page's HTML over
// HTTP (or file://, or the HTML it is given), follows redirects, keeps cookies, and raises the load
// callbacks callers wait for: URL changed, each request begun (and, when hooked, ended with its
// body), title changed, document ready, loading finished. The page source is handed back; script
// calls answer null, except reading `document.documentElement.outerHTML`, which is the source.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace BelriRio
{
    public static class mbPInvoke
    {
        /// <summary>UI thread id, set by the program at start</summary>
        public static int mainThreadId;

        public static bool IsMainThread => Thread.CurrentThread.ManagedThreadId == mainThreadId;

        static readonly Dictionary<IntPtr, MbWebView> views = new Dictionary<IntPtr, MbWebView>();
        static int lastView;
        internal static CookieContainer Cookies = new CookieContainer();

        public static void mbInit() { }

        public static IntPtr mbCreateWebView()
        {
            lock (views)
            {
                IntPtr handle = (IntPtr)Interlocked.Increment(ref lastView);
                views[handle] = new MbWebView();
                return handle;
            }
        }

        public static MbWebView View(IntPtr webView)
        {
            lock (views)
            {
                MbWebView view;
                views.TryGetValue(webView, out view);
                return view;
            }
        }

        public static void mbDestroyWebView(IntPtr webView)
        {
            MbWebView view = View(webView);
            if (view != null) view.Stop();
            lock (views) views.Remove(webView);
        }

        // Window, painting and input belong to the renderer: nothing to draw, nothing consumed.
        public static void mbSetHandle(IntPtr webView, IntPtr hWnd) { }
        public static IntPtr mbGetLockedViewDC(IntPtr webView) => IntPtr.Zero;
        public static void mbUnlockViewDC(IntPtr webView) { }
        public static void mbSetFocus(IntPtr webView) { }
        public static void mbKillFocus(IntPtr webView) { }
        public static bool mbFireWindowsMessage(IntPtr webView, IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam, IntPtr result) => false;
        public static bool mbFireMouseWheelEvent(IntPtr webView, int x, int y, int delta, uint flags) => false;

        public static IntPtr mbUtf8StringToIntptr(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str + "\0");
            IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, ptr, bytes.Length);
            return ptr;
        }

        /// <summary>The raw response head of a network job: the stand-in keeps no native job, so it is empty</summary>
        public static string GetHead(IntPtr data) => string.Empty;
    }

    /// <summary>One page of the stand-in engine</summary>
    public class MbWebView
    {
        public string Url = string.Empty;
        public string Source = string.Empty;
        public string Title = string.Empty;
        public string UserAgent;

        /// <summary>url, job → true when the caller wants the response body (hook)</summary>
        public Func<string, IntPtr, bool> LoadUrlBegin;
        /// <summary>url, job, body</summary>
        public Action<string, IntPtr, byte[]> LoadUrlEnd;
        public Action<string> UrlChanged;
        public Action<string> TitleChanged;
        public Action DocumentReady;
        /// <summary>url, result (0 succeeded, 1 failed, 2 canceled), failed reason</summary>
        public Action<string, int, string> LoadingFinish;

        readonly List<string> history = new List<string>();
        int historyIndex = -1;
        int loadSeq;
        HttpWebRequest request;
        static int lastJob;

        public bool CanGoBack => historyIndex > 0;
        public bool CanGoForward => historyIndex < history.Count - 1;

        public void LoadUrl(string url)
        {
            history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(url);
            historyIndex = history.Count - 1;
            Navigate(url);
        }

        public void GoBack() { if (CanGoBack) Navigate(history[--historyIndex]); }
        public void GoForward() { if (CanGoForward) Navigate(history[++historyIndex]); }
        public void Reload() { if (historyIndex >= 0) Navigate(history[historyIndex]); }

        public void LoadHtml(string html, string baseUrl)
        {
            int seq = Interlocked.Increment(ref loadSeq);
            ThreadPool.QueueUserWorkItem(_ => Finish(seq, baseUrl ?? string.Empty, html, null));
        }

        public void Stop()
        {
            Interlocked.Increment(ref loadSeq);
            HttpWebRequest r = request;
            if (r != null) r.Abort();
        }

        void Navigate(string url)
        {
            Stop();
            int seq = loadSeq;
            new Thread(() => Load(seq, url)) { IsBackground = true }.Start();
        }

        void Load(int seq, string url)
        {
            Url = url;
            UrlChanged?.Invoke(url);
            try
            {
                for (int hop = 0; hop < 20; hop++)
                {
                    IntPtr job = (IntPtr)Interlocked.Increment(ref lastJob);
                    bool hook = LoadUrlBegin != null && LoadUrlBegin(url, job);
                    if (seq != loadSeq) return;
                    WebRequest req = WebRequest.Create(url);
                    request = req as HttpWebRequest;
                    if (request != null)
                    {
                        request.AllowAutoRedirect = false;
                        request.CookieContainer = mbPInvoke.Cookies;
                        if (UserAgent != null) request.UserAgent = UserAgent;
                    }
                    WebResponse resp;
                    try { resp = req.GetResponse(); }
                    catch (WebException we) when (we.Response != null) { resp = we.Response; }
                    byte[] body;
                    using (resp)
                    using (var ms = new MemoryStream())
                    {
                        resp.GetResponseStream().CopyTo(ms);
                        body = ms.ToArray();
                        var http = resp as HttpWebResponse;
                        string location = http?.Headers["Location"];
                        if (hook) LoadUrlEnd?.Invoke(url, job, body);
                        if (http != null && (int)http.StatusCode / 100 == 3 && !string.IsNullOrEmpty(location))
                        {
                            url = new Uri(new Uri(url), location).ToString();
                            Url = url;
                            UrlChanged?.Invoke(url);
                            continue;
                        }
                        if (seq == loadSeq) Finish(seq, url, Decode(body, http?.CharacterSet), null);
                        return;
                    }
                }
                throw new WebException("too many redirects");
            }
            catch (Exception ex)
            {
                if (seq == loadSeq) LoadingFinish?.Invoke(url, 1, ex.Message);
                else LoadingFinish?.Invoke(url, 2, "canceled");
            }
        }

        void Finish(int seq, string url, string html, string reason)
        {
            if (seq != loadSeq) return;
            Source = html;
            Match title = Regex.Match(html, @"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Title = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : url;
            TitleChanged?.Invoke(Title);
            DocumentReady?.Invoke();
            LoadingFinish?.Invoke(url, 0, reason);
        }

        static string Decode(byte[] body, string charset)
        {
            Match meta = Regex.Match(Encoding.ASCII.GetString(body, 0, Math.Min(body.Length, 2048)), @"<meta[^>]+charset=[""']?([\w-]+)", RegexOptions.IgnoreCase);
            if (meta.Success) charset = meta.Groups[1].Value;
            try { return Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "utf-8" : charset).GetString(body); }
            catch (ArgumentException) { return Encoding.UTF8.GetString(body); }
        }

        /// <summary>No script engine: every script answers null, reading the document's HTML gives the source</summary>
        public string RunJs(string js)
        {
            string code = js.Trim().TrimEnd(';');
            return code == "document.documentElement.outerHTML" || code == "return document.documentElement.outerHTML" ? Source : null;
        }

        /// <summary>The page serialized as MHTML: one text/html part holding the source</summary>
        public string ToMHTML()
        {
            return "MIME-Version: 1.0\r\nContent-Type: multipart/related; type=\"text/html\"; boundary=\"mb-part\"\r\n\r\n--mb-part\r\n"
                + "Content-Type: text/html; charset=\"utf-8\"\r\nContent-Location: " + Url + "\r\n\r\n" + Source + "\r\n--mb-part--\r\n";
        }

        public string GetCookie()
        {
            Uri uri;
            return Uri.TryCreate(Url, UriKind.Absolute, out uri) && uri.Scheme.StartsWith("http") ? mbPInvoke.Cookies.GetCookieHeader(uri) : string.Empty;
        }

        public void SetCookie(string url, string cookie) => mbPInvoke.Cookies.SetCookies(new Uri(url), cookie);

        /// <summary>Expires the cookies of a url, or only the named one</summary>
        public void ClearCookie(string url, string name)
        {
            foreach (Cookie c in mbPInvoke.Cookies.GetCookies(new Uri(url)))
                if (string.IsNullOrEmpty(name) || c.Name == name) c.Expired = true;
        }

        public static void ClearAllCookies() => mbPInvoke.Cookies = new CookieContainer();
    }
}
