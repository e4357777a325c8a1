using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class RecycleBinTests
    {
        private readonly StoreFixture store;

        public RecycleBinTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void DeletedResumesAreRestoredOrEmptiedFromTheRecycleBin()
        {
            store.Run(() =>
            {
                ResumeBLL resumes = new ResumeBLL();
                Assert.True(resumes.SynchronAll(new List<RecvFileQeue> { ResumeTests.Resume(9301, 73), ResumeTests.Resume(9302, 73), ResumeTests.Resume(9303, 73) }));

                // The list's delete reports the resumes it moved into the bin; a second delete moves none.
                List<ResumeList> deleted = new List<ResumeList>();
                Assert.Equal(1, resumes.UpdateResumesState(new List<int> { 9301, 9302, 9303 }, 73, 11, 0, "", 3, 1, deleted, 1));
                Assert.Equal(3, deleted.Count);
                List<ResumeList> again = new List<ResumeList>();
                resumes.UpdateResumesState(new List<int> { 9301 }, 73, 11, 0, "", 3, 1, again, 1);
                Assert.Empty(again);
                Assert.Equal(3, resumes.GetResumeInRecycleBin(73, 11));

                // Restoring a selected resume puts it into the chosen folder and out of the bin.
                Assert.Equal(1, resumes.UpdateResumesState(new List<int> { 9301 }, 73, 11, 0, "1", 3, 0, new List<ResumeList>(), 8));
                Assert.Equal(8, resumes.GetResume(9301, 73).folder_id);
                Assert.Equal(new[] { "9302", "9303" }, resumes.GetResumeIdsInRecycleBin(73, 11).OrderBy(k => k));

                // Emptying the bin removes the rest; the restored resume stays.
                Assert.Equal(1, resumes.UpdateResumesState(73, 11, 0, 0));
                Assert.Equal(0, resumes.GetResumeInRecycleBin(73, 11));
                Assert.Equal(1, resumes.GetResumeCountByFolder(73, 8));
            });
        }
    }
}
