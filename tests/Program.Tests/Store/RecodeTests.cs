using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class RecodeTests
    {
        private readonly StoreFixture store;

        public RecodeTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void GrabAndBackupRecordsAreKept()
        {
            store.Run(GrabAndBackup);
        }

        private static void GrabAndBackup()
        {
            RecodeBLL recodes = new RecodeBLL();
            Assert.Equal(1, recodes.Add(new r_grab_recode { uid = 41, gid = 73, guid = "g-1", url = "http://127.0.0.1/resume/1", flag = 0 }));
            Assert.True(recodes.UpdateFlagByGuid("g-1", 2, "已保存", 5));
            r_grab_recode grab = Assert.Single(recodes.GetLimit(73, 41));
            Assert.Equal(2, grab.flag);
            Assert.Equal(5, grab.rid);

            Assert.Equal(1, recodes.Add(new r_backups_recode { gid = 73, is_auto = 1, save_path = "/tmp/backup" }));
            Assert.True(recodes.UpdateVernum(73, 12, 1700000000, 30, 10));
            r_backups_recode backup = recodes.GetBackupsRecode(73);
            Assert.Equal("/tmp/backup", backup.save_path);
            Assert.Equal(12, backup.vernum);
            Assert.Equal(10, backup.finished_count);
        }
    }
}
