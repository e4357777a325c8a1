using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// Page capture (GrabResumeForm's 抓取): the resume page open in the in-app browser, served over HTTP on this machine,
    /// is queued by ResumeGrabManage, parsed (html/parse), saved and recorded (r_grab_recode).
    /// </summary>
    public class PageCaptureTests : IClassFixture<PageFixture>, IDisposable
    {
        readonly PageFixture server;
        readonly FrmBase host = new FrmBaseForm { Width = 900, Height = 600 };
        readonly HttpListener site = new HttpListener();

        public PageCaptureTests(PageFixture server)
        {
            this.server = server;
            PageFixture.OnTestThread();
            host.Show();
        }

        public void Dispose()
        {
            site.Close();
            host.Dispose();
        }

        [Fact]
        public void ResumePageOpenInTheBrowserIsParsedSavedAndRecorded()
        {
            byte[] page = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume.html"));
            site.Prefixes.Add("http://127.0.0.1:18733/");
            site.Start();
            new Thread(() =>
            {
                while (site.IsListening)
                {
                    try
                    {
                        HttpListenerContext c = site.GetContext();
                        c.Response.ContentType = "text/html; charset=gb2312";
                        c.Response.OutputStream.Write(page, 0, page.Length);
                        c.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();

            var browser = new DSkinBlinkBrowserClient { Dock = DockStyle.Fill };
            host.Controls.Add(browser);
            browser.Url = "http://127.0.0.1:18733/resume/1";
            Assert.True(PageScript.Pump(() => browser.IsLoadingCompleted && browser.Url.Contains("/resume/1")));

            STS.Expiration_Upload = null;
            ResumeGrabManage.GetInstance().mainCtrl = host;
            var param = new ResumeGrabParameter { folderId = "31", cate = 3, source = 7, title = "张三的简历", procedure_title = "", procedure_status = "" };
            string guid = Guid.NewGuid().ToString("N");
            // On a pool thread, as the grab control runs it: the page's HTML comes back through the UI thread's messages.
            var grab = System.Threading.Tasks.Task.Run(() => ResumeGrabManage.GetInstance().GetResume(browser, "", "", "Mozilla/5.0", param, guid));
            Assert.True(PageScript.Pump(() => grab.IsCompleted));

            Assert.True(PageScript.Pump(() => server.State["resumes"]?.Any(r => (string)r["name"] == "张三") == true), server.State.ToString());
            JObject resume = (JObject)server.State["resumes"].Last(r => (string)r["name"] == "张三");
            Assert.Equal("13812345678", (string)resume["mobile"]);
            Assert.Equal(31, (int)resume["folder_id"]);
            // 简历查重 of the same page finds the saved resume.
            System.Collections.Generic.List<GraspingRepeat> repeats = null;
            var check = System.Threading.Tasks.Task.Run(() => { bool found = ResumeGrabManage.GetInstance().CheckResume(browser, "", "", "Mozilla/5.0", param, Guid.NewGuid().ToString("N"), out var list, out _, out _); repeats = list; return found; });
            Assert.True(PageScript.Pump(() => check.IsCompleted));
            Assert.True(check.Result);
            Assert.Equal((string)resume["id"], repeats.Single().id);
            Assert.True(PageScript.Pump(() => new EVLAVAN.HR.BLL.RecodeBLL().GetLimit(UserToken.TeamId, UserToken.UserId).Any(r => r.guid == guid && r.rid == (int)resume["id"])));
        }

        [Fact]
        public void CloseOtherTabsKeepsTheSelectedTab()
        {
            using (var form = new GrabResumeForm())
            {
                form.Show();
                foreach (string page in new[] { "a", "b", "c" })
                    Assert.True(form.AddNewBrowserTab("http://127.0.0.1:18733/" + page, string.Empty));
                var bar = PageScript.Field<DSkin.Controls.DSkinTabBar>(form, "TabBar_Invite");
                Assert.Equal(3, bar.Items.Count);
                // The user picks the second tab, then 关闭其他标签页 in the tab bar's menu.
                var second = (DSkin.Controls.DSkinTabItem)bar.Items[1];
                second.SetSelect();
                ucResumeGrab kept = form.GetBrowser;
                PageScript.Field<ToolStripMenuItem>(form, "关闭其他标签页").PerformClick();
                Assert.Equal(1, bar.Items.Count);
                Assert.Same(second, bar.Items[0]);
                Assert.Equal("http://127.0.0.1:18733/b", bar.Items[0].ToolTip);
                Assert.Same(kept, form.GetBrowser);
            }
        }

        [Fact]
        public void ClearWithNothingPendingClearsTheRecords()
        {
            using (var form = new GrabResumeForm())
            {
                form.Show();
                var record = PageScript.Field<ucResumeGrabRecord>(form, "ucResumeGrabRecord1");
                var done = new ResumeGrabQueueInfo { guid = Guid.NewGuid().ToString("N"), flag = 2, time = 1800000000, param = new ResumeGrabParameter { channel_name = "内推" }, submitData = "{\"name\":\"张三\",\"mobile\":\"13800000001\"}" };
                record.DataSource = new System.ComponentModel.BindingList<ResumeGrabQueueInfo> { done };
                using (var confirm = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    confirm.Tick += (s, e) => Application.OpenForms.OfType<EVLAVAN.HR.Main.FrmMessageBox>().ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                    confirm.Start();
                    // 清空 with no capture pending asks 是否确定要清空所有的抓取记录？, answered 确定.
                    PageScript.Run(form, "btn_clear_Click");
                }
                Assert.Empty(record.DataSource);
            }
        }

        [Fact]
        public void CaptureWithoutPhoneLeftPendingOpensTheNoPhoneFormFromItsLink()
        {
            var record = new ucResumeGrabRecord { Dock = DockStyle.Fill };
            host.Controls.Add(record);
            var info = new ResumeGrabQueueInfo { guid = Guid.NewGuid().ToString("N"), flag = 3, time = 1800000000, param = new ResumeGrabParameter { channel_name = "内推" }, submitData = "{\"name\":\"王芳\",\"mobile\":\"\"}" };
            record.DataSource = new System.ComponentModel.BindingList<ResumeGrabQueueInfo> { info };
            var pending = PageScript.Field<DSkin.Controls.DSkinListBox>(record, "listbox_todo");
            // The list takes the rows' tasks once it has loaded.
            Assert.True(PageScript.Pump(() => pending.Items.Count == 1 && PageScript.Field<Delegate>(pending, "AcceptTask") != null));
            string name = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<GrabResumeNoPhone>().FirstOrDefault(f => f.Visible);
                    name = form == null ? name : PageScript.Field<DSkin.DirectUI.DuiLabel>(form, "duiLabel_FullName").Text;
                    form?.Close();
                };
                timer.Start();
                // 立即查看 (管理 for a failed one) of the pending row: the list opens the form that adds the missing phone.
                PageScript.Run(pending.Items[0], "lb_todo_MouseClick");
            }
            Assert.Equal("王芳", name);
        }

        [Fact]
        public void RepeatListLinkOpensTheNewCapture()
        {
            var record = new ucResumeGrabRecord { Dock = DockStyle.Fill };
            host.Controls.Add(record);
            var info = new ResumeGrabQueueInfo { guid = Guid.NewGuid().ToString("N"), flag = 4, time = 1800000000, param = new ResumeGrabParameter { channel_name = "内推" }, submitData = "{\"name\":\"张三\",\"mobile\":\"13800000001\"}", todoData = "[{\"id\":\"1\",\"name\":\"张三\",\"mobile\":\"13800000001\"}]" };
            record.DataSource = new System.ComponentModel.BindingList<ResumeGrabQueueInfo> { info };
            var pending = PageScript.Field<DSkin.Controls.DSkinListBox>(record, "listbox_todo");
            Assert.True(PageScript.Pump(() => pending.Items.Count == 1 && PageScript.Field<Delegate>(pending, "AcceptTask") != null));
            string shown = null;
            bool clicked = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var view = Application.OpenForms.OfType<frmResumView>().FirstOrDefault(f => f.Visible);
                    shown = view?.SubmitData ?? shown;
                    view?.Close();
                    var repeat = Application.OpenForms.OfType<GrabResumeRepeat>().FirstOrDefault(f => f.Visible);
                    if (view != null || repeat == null) return;
                    if (clicked) { repeat.Close(); return; }
                    clicked = true;
                    // The link of the list's first row, the new capture (after the tick: Mono's timer doesn't tick inside its own tick).
                    repeat.BeginInvoke(new Action(() => PageScript.Run(PageScript.Field<DSkin.Controls.DSkinListBox>(repeat, "listBox_Data").Items[0], "dui_btn_select_MouseClick")));
                };
                timer.Start();
                // 立即查看 of the pending repeat: the list of the capture and the kept resume it repeats.
                PageScript.Run(pending.Items[0], "lb_todo_MouseClick");
            }
            Assert.Equal(info.submitData, shown);
        }
    }
}
