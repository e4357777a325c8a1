using System;
using System.IO;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Threads;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// The backup settings as the recruitment page's BackupsSave / BackupsDetails / BackupsReset hand them to
    /// BackupsResumes: the team's record in r_backups_recode (Recode.db).
    /// </summary>
    [Collection("Store")]
    public class BackupsTests
    {
        [Fact]
        public void FolderIsRecordedAndAnotherFolderStartsTheBackupAgain()
        {
            int team = UserToken.TeamId;
            UserToken.TeamId = 74;
            string first = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N")), second = first + "-2";
            var backups = BackupsResumes.GetInstance();
            try
            {
                backups.SetSavePath(first, 1);
                var record = new RecodeBLL().GetBackupsRecode(74);
                Assert.Equal(first, record.save_path);
                Assert.Equal(1, record.is_auto);

                record.vernum = 12;
                record.finished_count = 3;
                new RecodeBLL().Update(record);
                backups.SetSavePath(second, 0);
                record = new RecodeBLL().GetBackupsRecode(74);
                Assert.Equal(second, record.save_path);
                Assert.Equal(0, record.is_auto);
                Assert.Equal(0, record.vernum);
                Assert.Equal(0, record.finished_count);
                Assert.Equal(second, backups.GetRecode().save_path);
                // A team with nothing to back up: the backup pass counts none (and goes on waiting).
                Assert.Equal(0, new ResumeBLL().GetResumeBackupsCount(74));
                Assert.Equal(0, new ResumeBLL().GetResumeBackupsCountNot(74, 0));
            }
            finally
            {
                // Its thread ends (else it would log its abort to the stopped stand-in when the tests end).
                backups.Stop();
                UserToken.TeamId = team;
            }
        }
    }
}
