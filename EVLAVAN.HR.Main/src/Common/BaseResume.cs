using System;
using System.IO;
using System.Text;
using BelriRio;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 简历生成器：打开简历页（或使用给定的 HTML），取得页面内容存为 path 处的文件，
    /// 先通知 GetHtmlCompeted(html, url)，再通知 ResumeGenerateCompeted(path)
    /// </summary>
    internal abstract class BaseResume : IDisposable
    {
        public event Action<string> ExpLog;
        public event Action<string> ResumeGenerateCompeted;
        public event Action<string, string> GetHtmlCompeted;
        public event Func<string, string, string> GetJs;
        public event Func<string, string> UploadWoff;
        public event Func<string, string, string> FontConvert;

        /// <summary>
        /// 简历的外部地址，设置时作为完成通知里的地址
        /// </summary>
        public string OutUrl { get; set; }

        private DSkinBlinkBrowserClient browser;
        private bool completed;

        /// <summary>
        /// 不用浏览器：使用给定的 HTML，没有时带 cookie 与 UserAgent 取回页面
        /// </summary>
        public bool Generator(string url, string path, string js, string html, string cookie, string userAgent)
        {
            try
            {
                if (string.IsNullOrEmpty(html))
                {
                    html = Download(url, cookie, userAgent);
                }
                if (string.IsNullOrEmpty(html))
                {
                    return false;
                }
                Complete(html, url, path);
                return true;
            }
            catch (Exception ex)
            {
                Log("Generator:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 在浏览器中打开页面，页面就绪后取得其 HTML（取不到时直接取回页面）；给定 HTML 时直接使用
        /// </summary>
        public bool Generator(DSkinBlinkBrowserClient browser, string url, string path, string js, string html, string cookie, string userAgent)
        {
            try
            {
                this.browser = browser;
                if (!string.IsNullOrEmpty(html))
                {
                    Complete(html, url, path);
                    return true;
                }
                if (string.IsNullOrEmpty(url))
                {
                    return false;
                }
                browser.DocumentReady += (sender, e) =>
                {
                    browser.GetHtml(source => Complete(string.IsNullOrEmpty(source) ? Download(url, cookie, userAgent) : source, url, path));
                };
                browser.LoadUrl(url);
                return true;
            }
            catch (Exception ex)
            {
                Log("Generator:" + ex.ToString());
                return false;
            }
        }

        private void Complete(string html, string url, string path)
        {
            lock (this)
            {
                if (completed)
                {
                    return;
                }
                completed = true;
            }
            try
            {
                if (GetHtmlCompeted != null)
                {
                    GetHtmlCompeted(html, string.IsNullOrEmpty(OutUrl) ? url : OutUrl);
                }
                File.WriteAllText(path, html ?? string.Empty, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                Log("Complete:" + ex.ToString());
            }
            if (ResumeGenerateCompeted != null)
            {
                ResumeGenerateCompeted(path);
            }
        }

        private static string Download(string url, string cookie, string userAgent)
        {
            return HttpSender.GetHtml(new HttpRequest { Url = url, Referer = url, Cookie = cookie, UserAgent = userAgent }).Html;
        }

        protected void Log(string msg)
        {
            if (ExpLog != null)
            {
                ExpLog(GetType().Name + " " + msg);
            }
        }

        public void Dispose()
        {
            if (browser != null && !browser.IsDisposed)
            {
                browser.Dispose();
            }
            browser = null;
        }
    }
}
