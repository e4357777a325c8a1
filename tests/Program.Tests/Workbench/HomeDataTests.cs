using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.usContrl.Home;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Workbench
{
    /// <summary>
    /// The workbench's home (首页) with a signed-in team: its counts, today's interviews and new hires, and the daily sign-in.
    /// </summary>
    public class HomeDataTests : IClassFixture<CandidateFixture>, IDisposable
    {
        readonly CandidateFixture server;
        readonly FrmBase host = new FrmBaseForm { Width = 1280, Height = 760 };
        readonly ucWorkbench workbench = new ucWorkbench { Dock = DockStyle.Fill };

        public HomeDataTests(CandidateFixture server)
        {
            this.server = server;
            PageFixture.JoinBrowserHost();
            PageFixture.OnTestThread();
            host.Controls.Add(workbench);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            Program.Tests.Email.Pop3ReceiveTests.StopHelper();
        }

        static string Count(object shortcut, string label) => PageScript.Field<DSkinLabel>(shortcut, label).Text;

        /// <summary>69: the counts follow the team's positions, candidates and coming schedules; today's interview and new hire are listed;
        /// the task list's switch picks the kind of resumes it lists.</summary>
        [Fact]
        public void HomeShowsTheTeamsCountsAndTodaysCandidates()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string interview = Config.JSONtoString(new List<InterviewInfoModel> { new InterviewInfoModel { id = 1, name = "张三", email = "u2@test.local", dateline = today + " 15:00" } });
            Assert.True(CandidateFixture.Api("SetInterview", interview, "", "<p>面试</p>", "0", "面试", "0", "0", "1", "-1", 1)["success"].Value<bool>());
            string offer = Config.JSONtoString(new List<InterviewInfoModel> { new InterviewInfoModel { id = 2, name = "李四", email = "u3@test.local", dateline = today + " 09:00:00" } });
            Assert.True(CandidateFixture.Api("SetOffer", offer, "", "<p>offer</p>", "0", "Offer", "0", "0", "0", "seaboat")["status"].Value<bool>());
            int future = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 86400;
            Assert.True(CandidateFixture.Api("EditCalendar", "", "", "约张三复试", future, future - 600, 1, 1, "1")["status"].Value<bool>());
            Assert.True(CandidateFixture.Api("EditCalendar", "", "", "已过的日程", 1600000000, 1599999000, 1, 1, "1")["status"].Value<bool>());

            var home = PageScript.Field<ucHomeMain_new>(workbench, "ucHomeMain_new_my");
            home.HomeDataInitData();
            object shortcut = PageScript.Field<ucHomeShortcut>(home, "_ucHomeShortcut");
            CandidateFixture.Pump(() => Count(shortcut, "lb_candidate_count") == "2");
            Assert.Equal("1", Count(shortcut, "lb_person_demand_count"));
            Assert.Equal("1", Count(shortcut, "lb_schedule_count"));
            var interviews = PageScript.Field<DSkinListBox>(PageScript.Field<ucInterviewList>(home, "ucInterviewList_My"), "Listbox_lb");
            var hires = PageScript.Field<DSkinListBox>(PageScript.Field<ucTodayEntry>(home, "ucTodayEntry_My"), "Listbox_lb");
            CandidateFixture.Pump(() => interviews.Items.Count == 1 && hires.Items.Count == 1);

            var tasks = PageScript.Field<ucTaskScheduleList>(home, "ucTaskScheduleList_my");
            Controls.Ui.Click(PageScript.Field<Control>(tasks, "btn_switch"));
            var kinds = PageScript.Field<DSkinListBox>(PageScript.Field<Control>(tasks, "_ucSearchItem"), "listBox_searchType");
            Controls.Ui.Click(kinds.Items.OfType<DSkinListItemTemplate>().Single(r => ((SearchTypeModel)r.RowData).name == "保存的简历"));
            Assert.Equal(2, tasks.SearchType);
            var listed = PageScript.Field<DSkinListBox>(tasks, "Listbox_lb");
            CandidateFixture.Pump(() => listed.Items.Count > 0 && listed.Items.All(r => ((EVLAVAN.HR.Main.Model.Robot.TaskScheduleModel)r.Tag).task_select == 2));
        }

        /// <summary>70: the sign-in picture's click signs in once a day and adds the day's points.</summary>
        [Fact]
        public void SignInAddsTheDaysPointsOnce()
        {
            var home = PageScript.Field<ucHomeMain_new>(workbench, "ucHomeMain_new_my");
            var shortcut = PageScript.Field<ucHomeShortcut>(home, "_ucHomeShortcut");
            home.HomeDataInitData();
            CandidateFixture.Pump(() => shortcut.SignPoint == 5);
            Assert.False(shortcut.IsSign);
            PageScript.Run(shortcut, "pic_signIn_MouseClick");
            CandidateFixture.Pump(() => Count(shortcut, "lb_integral_count") == "5");
            Assert.Single((JArray)server.State()["signs"]);
            Assert.False(PageScript.Field<DSkin.DirectUI.DuiPictureBox>(shortcut, "pic_signIn").Enabled);
            Assert.Equal("今天已经签到过了", (string)CandidateFixture.Api("Sign")["message"]);
        }
    }
}
