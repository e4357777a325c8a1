using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using Knote.Widgets;
using Xunit;

namespace Program.Tests.Browser
{
    /// <summary>
    /// Joins the browser the way the program does at login (IPC channel, RemoteMbClient, client port);
    /// the client starts the browser host MbServerProcess.exe itself. Pages come from 127.0.0.1.
    /// </summary>
    public class BrowserFixture : IDisposable
    {
        public const string Site = "http://127.0.0.1:18963/";
        readonly HttpListener server = new HttpListener();

        public BrowserFixture()
        {
            PageFixture.JoinBrowserHost();
            server.Prefixes.Add(Site);
            server.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    var ctx = server.GetContext();
                    string path = ctx.Request.Url.AbsolutePath;
                    if (path == "/jump")
                    {
                        ctx.Response.Redirect(Site + "list");
                        ctx.Response.Close();
                        continue;
                    }
                    string body = path == "/api/jobs" ? "{\"jobs\":[\"会计\"]}" : "<html><head><title>职位列表</title></head><body><p>招聘</p></body></html>";
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    ctx.Response.ContentType = "text/html; charset=utf-8";
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
        }

        public void Dispose()
        {
            server.Close();
            // The host that the client started (MbServerAPI keeps it; Mono does not list it by name).
            var host = (Process)typeof(BelriRio.IPC.MbServerAPI).GetField("pro", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            if (host != null && !host.HasExited)
                host.Kill();
            RemoveSockets();
        }

        /// <summary>
        /// Under Mono an IPC channel is a socket file in the temp folder, left behind when its
        /// process is killed; a later listener on the same name then fails.
        /// </summary>
        static void RemoveSockets()
        {
            foreach (string name in new[] { "galtaDex.Client", "MbServerProcess" })
                System.IO.File.Delete(System.IO.Path.Combine(System.IO.Path.GetTempPath(), name));
        }
    }

    public class BrowserTests : IClassFixture<BrowserFixture>
    {
        public BrowserTests()
        {
            mbPInvoke.mainThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MiniBlinkInit.GetInstance().GetSynchronizationContext();
        }

        static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void LoadedPageGivesBackItsSourceAndTitle()
        {
            using (var form = new Form())
            {
                var browser = new DSkinBlinkBrowserClient { Dock = DockStyle.Fill };
                form.Controls.Add(browser);
                form.Show();
                browser.Url = BrowserFixture.Site + "jump";
                Pump(() => browser.IsLoadingCompleted && browser.Title != string.Empty);
                Assert.True(browser.IsLoadingSucceeded);
                Assert.Equal("职位列表", browser.Title);
                string html = null;
                Assert.True(browser.GetHtml(s => html = s));
                Pump(() => html != null);
                Assert.Contains("<p>招聘</p>", html);
            }
        }

        [Fact]
        public void UnreachablePageIsReportedFailed()
        {
            using (var form = new Form())
            {
                var browser = new DSkinBlinkBrowserClient { Dock = DockStyle.Fill };
                LoadingFinishEventArgs finish = null;
                browser.LoadingFinish += (s, e) => finish = e;
                form.Controls.Add(browser);
                form.Show();
                browser.Url = "http://127.0.0.1:1/";
                Pump(() => finish != null);
                Assert.Equal(mbLoadingResult.Failed, finish.LoadingResult);
                Assert.True(browser.IsLoadingFailed);
            }
        }

        [Fact]
        public void DownloadHandledByThePageGoesBackToTheHost()
        {
            using (var form = new Form())
            {
                var browser = new DSkinBlinkBrowserClient { Dock = DockStyle.Fill };
                browser.Download += (s, e) => e.Handled = true;
                form.Controls.Add(browser);
                form.Show();
                // The host's side: its MbClientAPI on the client's port, called as IPCMbBrowser.OnDownload calls it.
                var host = new BelriRio.IPC.MbClientAPI(MiniBlinkInit.GetInstance().ClientPortName);
                var download = new DownloadEventArgs { Url = BrowserFixture.Site + "resume.pdf" };
                typeof(BelriRio.IPC.MbClientAPI).GetMethod("OnDownload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(host, new object[] { browser.guid, download });
                Assert.True(download.Handled);
            }
        }

        [Fact]
        public void CrawlerCollectsTheHookedResponses()
        {
            using (var crawler = new MBCrawler(null))
            {
                var data = crawler.HookRequest(BrowserFixture.Site + "api/jobs", new List<string> { "/api/" });
                Assert.Single(data);
                Assert.Equal("{\"jobs\":[\"会计\"]}", data[0].data);
            }
        }

        [Fact]
        public void EditorKeepsTheHtmlItIsGiven()
        {
            using (var form = new Form())
            {
                var editor = new NewKEditor();
                form.Controls.Add(editor);
                form.Show();
                var page = (DSkinBlinkBrowserClient)typeof(NewKEditor).GetField("kBrowser1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
                Pump(() => page.IsLoadingCompleted);
                Assert.True(page.IsLoadingSucceeded);
                editor.Html = "<p>面试通知</p>";
                Assert.Equal("<p>面试通知</p>", editor.GetHtmlContent());
            }
        }
    }
}
