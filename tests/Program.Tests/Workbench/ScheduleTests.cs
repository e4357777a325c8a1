using System;
using System.Linq;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.WebUI.App;
using EVLAVAN.HR.Main.WebUI.Schedule;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Workbench
{
    /// <summary>
    /// The workbench's schedule (日程) and app (应用) pages: what their bound methods open, as the pages' scripts call them.
    /// </summary>
    public class ScheduleTests : IClassFixture<CandidateFixture>, IDisposable
    {
        readonly CandidateFixture server;
        readonly FrmBase host = new FrmBaseForm { Width = 1000, Height = 700 };

        public ScheduleTests(CandidateFixture server)
        {
            this.server = server;
            PageFixture.JoinBrowserHost();
            PageFixture.OnTestThread();
            host.Show();
        }

        public void Dispose() => host.Dispose();

        DSkinBlinkBrowserClient Page(Control page)
        {
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            return PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
        }

        /// <summary>72: the page's 添加日程 opens the schedule form for the resumes given; a resume removed from its list (the row's
        /// button) is left out, the schedule is kept with the other.</summary>
        [Fact]
        public void SchedulePageAddsAScheduleForItsResume()
        {
            var browser = Page(new ucHtmlSchedule());
            string reply = PageScript.Call(browser, "rcClient_ui_mng_AddOrEidtSchedule", "{\"id\":\"0\",\"data\":[{\"id\":1,\"name\":\"张三\"},{\"id\":2,\"name\":\"李四\"}]}",
                form =>
                {
                    var rows = PageScript.Field<DSkin.Controls.DSkinListBox>(form, "listBox_resumes");
                    Assert.True(PageScript.Pump(() => rows.Items.Count == 2));
                    PageScript.Run(rows.Items.Last(), "btn_lb_ClickButton");
                    PageScript.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_details").Text = "约张三面谈";
                    PageScript.Run(form, "btn_ok_Click");
                });
            Assert.True((bool)JObject.Parse(reply)["result"]);
            var calendar = ((JArray)server.State()["calendars"]).Single(c => (string)c["details"] == "约张三面谈");
            Assert.Equal("1", (string)calendar["resumes"]);
        }

        /// <summary>73: the app list's 职位收录 opens the job-site job import, and 简历查重 asks for the resume file to check.</summary>
        [Fact]
        public void AppListOpensJobInclusionAndDuplicateCheck()
        {
            var browser = Page(new ucHtmlAppList());
            string opened = null;
            PageScript.Call(browser, "rcClient_ui_mng_JobIncluded", "{}", form => { opened = form.GetType().Name + " " + form.Text; form.Close(); });
            Assert.Equal("FrmImportWebsiteJob 发布", opened);
            PageScript.Call(browser, "rcClient_ui_mng_CheckResume", "{}", form => { opened = form.GetType().FullName; form.Close(); });
            Assert.Contains("DialogForm", opened);
        }
    }
}
