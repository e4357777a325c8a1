using System;
using System.IO;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.WebUI.RecruitManagement;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// Backups from the recruitment page: its script's BackupsSave / BackupsDetails / BackupsManual hand the folder to
    /// BackupsResumes, which keeps the team's record in r_backups_recode (Recode.db) and shows the manual run's progress.
    /// </summary>
    public class BackupsTests : IClassFixture<PageFixture>, IDisposable
    {
        readonly FrmBase host = new FrmBaseForm { Width = 1000, Height = 700 };
        readonly ucRecruitManageMain page = new ucRecruitManageMain { Dock = DockStyle.Fill };
        readonly DSkinBlinkBrowserClient browser;

        public BackupsTests(PageFixture server)
        {
            PageFixture.OnTestThread();
            host.Controls.Add(page);
            host.Show();
            browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
        }

        public void Dispose()
        {
            host.Dispose();
        }

        [Fact]
        public void FolderSetOnThePageIsRecordedAnotherFolderStartsAgainAndTheManualRunShowsItsProgress()
        {
            string first = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N")), second = first + "-2";
            var backups = BackupsResumes.GetInstance();
            // Sign-in keeps the team's details (group_info): only the team's creator backs up.
            TeamInfo team = UserToken.teamInfor;
            UserToken.teamInfor = new TeamInfo { creater = UserToken.UserId.ToString() };
            try
            {
                PageScript.Call(browser, "rcClient_ui_mng_BackupsSave", new JObject { ["channel"] = 1, ["path"] = first }.ToString());
                var record = new RecodeBLL().GetBackupsRecode(UserToken.TeamId);
                Assert.Equal(first, record.save_path);
                Assert.Equal(1, record.is_auto);

                record.vernum = 12;
                record.finished_count = 3;
                new RecodeBLL().Update(record);
                PageScript.Call(browser, "rcClient_ui_mng_BackupsSave", new JObject { ["channel"] = 0, ["path"] = second }.ToString());
                var details = JObject.Parse(PageScript.Call(browser, "rcClient_ui_mng_BackupsDetails", ""))["data"];
                Assert.Equal(second, (string)details["save_path"]);
                Assert.Equal(0, (int)details["is_auto"]);
                Assert.Equal(0, (int)details["vernum"]);
                Assert.Equal(0, new RecodeBLL().GetBackupsRecode(UserToken.TeamId).finished_count);

                string manual = PageScript.Call(browser, "rcClient_ui_mng_BackupsManual", "", form =>
                {
                    Assert.IsType<FrmBackupsResumes>(form);
                    form.Close();
                }, confirm => confirm.DialogResult = DialogResult.OK); // closing stops the unfinished run, once confirmed
                Assert.True(JObject.Parse(manual)["result"].Value<bool>());
                // A team with nothing to back up: the backup pass counts none (and goes on waiting).
                Assert.Equal(0, new ResumeBLL().GetResumeBackupsCount(UserToken.TeamId));
            }
            finally
            {
                // Its thread ends (else it would log its abort to the stopped stand-in when the tests end).
                backups.Stop();
                UserToken.teamInfor = team;
            }
        }
    }
}
