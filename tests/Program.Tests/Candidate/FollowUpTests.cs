using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.PhoneInvitation;
using EVLAVAN.HR.Main.Forms.RecommendReport;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using Newtonsoft.Json.Linq;
using Program.Tests.Email;
using Xunit;

namespace Program.Tests.Candidate
{
    /// <summary>Jobs 55-58: cancelling a forward, schedule reminders, calls, recommendation reports.</summary>
    [Collection("candidate")]
    public class FollowUpTests
    {
        private readonly CandidateFixture server;

        public FollowUpTests(CandidateFixture server)
        {
            this.server = server;
        }

        private static string Page(string link) => new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(link);

        /// <summary>55: the forward's link is viewed (GetShare, its page), then cancelled over the push socket: the link is dead.</summary>
        [Fact]
        public void CancelledForwardLinkIsDead()
        {
            var post = new ForwardResumePost { code = "code55", obj_id = "2", type = "2", share_name = "李四" };
            var args = new object[] { Config.JSONTToString(post), 100, 100, null };
            Assert.NotNull(CandidateFixture.WebApi("GetForwardResumeQrCode", args));
            var share = CandidateFixture.Api("GetShare", 2, "2")["id"];
            string link = (string)CandidateFixture.Api("ForwardResumeMsgTemplate", new ShareResumeModel { obj_id = "2", type = 2 })["Data"]["url"] + share["code"];
            Assert.Contains("<p>李四</p>", Page(link));
            Assert.True((bool)CandidateFixture.WebApi("CancelShareJl", share["id"].Value<int>()));
            MailServer.WaitFor(() => Page(link).Contains("该链接已失效"));
            Assert.Equal(0, CandidateFixture.Api("GetShare", 2, "2")["id"].Value<int>());
        }

        /// <summary>56: a new schedule type (a duplicate name refused), a reminder for a candidate of that type, edited and listed on its day; the type renamed and deleted.</summary>
        [Fact]
        public void ReminderWithANewScheduleTypeIsAddedEditedAndItsTypeDeleted()
        {
            var added = CandidateFixture.Api("EditCalendarType", "", "复试提醒");
            Assert.True(added["status"].Value<bool>());
            Assert.False(CandidateFixture.Api("EditCalendarType", "", "复试提醒")["status"].Value<bool>());
            string type = added["data"]["id"].ToString();
            Assert.Equal("复试提醒", (string)CandidateFixture.Api("GetCalendarEditList", "", "1")["data"]["category"].Single()["name"]);
            // The day's agenda lists its reminders in time order, also where the short time reads "9:00" (zh-CN).
            int nine = (int)Config.ConvertDateTimeToInt(new System.DateTime(2030, 3, 4, 9, 0, 0));
            CandidateFixture.Api("EditCalendar", "", type, "十点", nine + 3600, nine, 1, 1, "");
            CandidateFixture.Api("EditCalendar", "", type, "九点", nine, nine - 1000, 1, 1, "");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
            var agenda = (System.Collections.Generic.List<ScheduleModel>)CandidateFixture.WebApi("GetTodayBusinessList", "2030-03-04", "2030-03-04", -1);
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Assert.Equal(new[] { "九点", "十点" }, agenda.Select(s => s.content));

            var saved = CandidateFixture.Api("EditCalendar", "", type, "约张三复试", 1900000000, 1899999000, 1, 1, "1");
            Assert.True(saved["status"].Value<bool>());
            string id = saved["data"].ToString();
            Assert.True(CandidateFixture.Api("EditCalendar", id, type, "约张三二面", 1900003600, 1900002600, 1, 1, "1")["status"].Value<bool>());
            var edit = CandidateFixture.Api("GetCalendarEditList", id, "1")["data"];
            Assert.Equal("约张三二面", (string)edit["info"]["details"]);
            Assert.Equal(1900003600, edit["info"]["calendar_time"].Value<int>());
            Assert.Equal("张三", (string)edit["resume"].Single()["name"]);
            string day = Config.ConvertStringToDateTime("1900003600").ToString("yyyy-MM-dd");
            Assert.Equal("约张三二面", ((System.Collections.Generic.List<ScheduleModel>)CandidateFixture.WebApi("GetTodayBusinessList", day, day, -1)).Single().content);

            Assert.True(CandidateFixture.Api("EditCalendarType", type, "二面提醒")["status"].Value<bool>());
            Assert.True(CandidateFixture.Api("DelCalendarType", type)["status"].Value<bool>());
            Assert.False(CandidateFixture.Api("DelCalendarType", type)["status"].Value<bool>());
        }

        /// <summary>57: the call check gives the caller, the candidate's number and the minutes; the confirm form places the call;
        /// a candidate without number is answered "true", which the client takes for "no resume data".</summary>
        [Fact]
        public void CallIsCheckedAndPlacedAndANumberlessCandidateCaught()
        {
            var check = CandidateFixture.Api("CallCheck", "1")["info"];
            Assert.Equal("13900000000", (string)check["killme"]);
            Assert.Equal("13800000001", (string)check["attention"]);
            Assert.Equal(30, check["rest"].Value<int>());
            Assert.Equal("true", (string)CandidateFixture.Api("CallCheck", "3")["info"]["attention"]);
            using (var confirm = new FrmCallConfirm { Rid = "1", CallNum = "13800000001", CallName = "张三" })
            {
                _ = confirm.Handle;
                confirm.GetType().GetMethod("ucButton_OK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(confirm, new object[] { confirm, System.EventArgs.Empty });
                CandidateFixture.Pump(() => confirm.DialogResult == DialogResult.OK);
            }
            Assert.Equal("13800000001", (string)server.State()["calls"].Single()["callee"]);
            Assert.False(CandidateFixture.Api("CallSend", "3")["success"].Value<bool>());
        }

        /// <summary>58: a report template is saved, a report made from it for a resume and saved; the detail's report page fills what the report left open.</summary>
        [Fact]
        public void ReportIsMadeFromATemplateAndItsPageFilled()
        {
            int tpl = CandidateFixture.Api("SaveResumeTpl", 0, "简版", "<p>${姓名}/${学历}</p><for data-source=\"work\"><var data-change=\"work\">${公司}</var></for>", "")["data"].Value<int>();
            Assert.Contains(CandidateFixture.Api("GetResumeTplLists")["data"], t => (int)t["id"] == tpl);
            Assert.Equal("简版", (string)CandidateFixture.Api("GetResumeTplDetail", tpl)["data"]["tplname"]);

            var job = CandidateFixture.Api("GetResumeAndTpl", "1", tpl);
            var match = job["data"]["match"].ToObject<System.Collections.Generic.List<ResumeReportColMatching>>();
            string html = (string)typeof(FrmCreateRecomReport).GetMethod("FillReport", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { match, job["data"]["list"].Single(), job["data"]["info"]["content"].Value<string>() });
            Assert.Contains("<p>张三/本科</p>", System.Net.WebUtility.HtmlDecode(html));
            var saved = CandidateFixture.Api("SaveRecomReport", "[{\"rid\":1,\"name\":\"简版_1\",\"file_url\":\"report/1.html\",\"tid\":" + tpl + ",\"id\":0}]");
            int report = saved["data"]["1"].Value<int>();
            var reports = CandidateFixture.Api("GetResumeReport", "1")["custom"]["custom"].Single()["file_urls"];
            Assert.Equal(report, reports.Single()["id"].Value<int>());

            string page = (string)typeof(FrmCreateRecomReport).Assembly.GetType("EVLAVAN.HR.Main.Common.RecommendReport.RecommendReportManage")
                .GetMethod("CreateResumeReportHtml", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { 1, "<p>${姓名} ${手机}</p>" });
            Assert.Contains("<p>张三 13800000001</p>", System.Net.WebUtility.HtmlDecode(page));
            Assert.StartsWith("<!doctype html>", page);
        }
    }
}
