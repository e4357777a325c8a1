using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class ResumeTests
    {
        private readonly StoreFixture store;

        public ResumeTests(StoreFixture store)
        {
            this.store = store;
        }

        internal static RecvFileQeue Resume(long id, int gid)
        {
            return new RecvFileQeue { id = id, uid = 11, gid = gid, name = "张三", status = 1, cate = -1, folder_id = 3, file = "resume/" + id + ".pdf", filename = "张三.pdf", client_file_id = "f" + id, file_vernum = 1 };
        }

        [Fact]
        public void ResumeIsStoredReadCountedMovedAndDeleted()
        {
            store.Run(StoreReadCountMoveDelete);
        }

        private static void StoreReadCountMoveDelete()
        {
            ResumeBLL resumes = new ResumeBLL();
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue> { Resume(9001, 70), Resume(9002, 70) }));

            Resume read = resumes.GetResume(9001, 70);
            Assert.Equal("张三", read.name);
            Assert.Equal("resume/9001.pdf", read.file);
            Assert.Equal("张三.pdf", read.filename);
            Assert.Equal(9001, Assert.Single(resumes.GetResumeAndFile("9001", 70)).id);

            Assert.Equal(2, resumes.GetResumeCountByUID(11, 70).allCount);

            Assert.Equal(1, resumes.Move(70, "9001", 8, 11, 1, 0));
            Assert.Equal(8, resumes.GetResume(9001, 70).folder_id);

            Assert.True(resumes.DeleteResumes("9001", 70));
            Assert.Null(resumes.GetResume(9001, 70));
        }
    }
}
