using System;
using System.Collections.Generic;
using System.IO;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.DAL;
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

        [Fact]
        public void OldResumeDatabaseIsRestoredFromTheDbFolder()
        {
            store.Run(RestoreOldDatabase);
        }

        [Fact]
        public void DepartmentAccountKeepsAndFindsItsCrawledResumes()
        {
            store.Run(DepartmentResumes);
        }

        private static void DepartmentResumes()
        {
            WebCrawlerPBLL crawled = new WebCrawlerPBLL();
            UserInfo ui = new UserInfo { uid = 93, gid = 77, account = "lp-dep" };
            ResumeInfoP resume = new ResumeInfoP { uid = 93, gid = 77, account = "lp-dep", resumeId = "r1", resumeType = 1, sendDate = 20240101, pageTurnFlag = "p1", dep_id = "8" };
            AccountType was = AccountInfoP.AccountType;
            AccountInfoP.AccountType = AccountType.DEP;
            try
            {
                // The second copy is found as a duplicate and not stored again.
                Assert.Equal(1, crawled.AddResumeInfoP(new List<ResumeInfoP> { resume, resume }, ui));
                Assert.Equal("r1", Assert.Single(crawled.GetResumeInfoP(1, ui, "8")).resumeId);
                Assert.Equal("8", crawled.GetSingleResumeInfoP(ui, "r1", 1, "8").dep_id);
                Assert.Equal(1, crawled.GetResumeInfoPCount("p1", 20240101, "8"));
                Assert.Equal(0, crawled.GetResumeInfoPCount("p1", 20240102, "8"));
            }
            finally
            {
                AccountInfoP.AccountType = was;
            }
        }

        private static void RestoreOldDatabase()
        {
            string data = StoreFixture.DataFile(DbName.Evlavan);
            string copy = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(data)), "DB", DbName.Evlavan);
            SQLLiteHelper helper = new SQLLiteHelper(DbName.Evlavan);
            Assert.Equal("12270", helper.PragmaData("PRAGMA user_version"));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            try
            {
                File.Copy(data, copy, true);
                helper.ExecuteSql("PRAGMA user_version = 5;", (string)null);

                // A version of 8 or less is replaced by the copy kept in the DB folder.
                Activator.CreateInstance(typeof(DatabaseEngineEvlavan), true);
                Assert.Equal("12270", helper.PragmaData("PRAGMA user_version"));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(copy), true);
            }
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
