using System.Collections.Generic;
using System.IO;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class StoreErrorTests
    {
        private readonly StoreFixture store;

        public StoreErrorTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void MissingDatabaseFileIsCreatedAgainFromTheSchema()
        {
            store.Run(MissingFile);
        }

        [Fact]
        public void ResumeSyncedAgainReplacesItsRow()
        {
            store.Run(DuplicateResume);
        }

        private static void MissingFile()
        {
            RecodeBLL recodes = new RecodeBLL();
            Assert.Equal(1, recodes.Add(new r_grab_recode { uid = 42, gid = 75, guid = "g-old" }));
            File.Delete(StoreFixture.DataFile(StaticHelper.DbSqlitePath_Recode));

            Assert.Equal(1, recodes.Add(new r_grab_recode { uid = 42, gid = 75, guid = "g-new" }));
            Assert.Equal("g-new", Assert.Single(recodes.GetLimit(75, 42)).guid);
        }

        private static void DuplicateResume()
        {
            ResumeBLL resumes = new ResumeBLL();
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue> { ResumeTests.Resume(9201, 76) }));
            RecvFileQeue again = ResumeTests.Resume(9201, 76);
            again.name = "李雷";

            // A later version of a resume (edited, moved) comes back from GetFileQueueAndResumes under its id.
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue> { ResumeTests.Resume(9202, 76), again }));
            Assert.Equal("李雷", resumes.GetResume(9201, 76).name);
            Assert.Equal("张三", resumes.GetResume(9202, 76).name);
        }
    }
}
