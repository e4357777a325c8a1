using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class TagTests
    {
        private readonly StoreFixture store;

        public TagTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void TagsAreSetAndAppendedOnAResume()
        {
            store.Run(SetAndAppend);
        }

        private static void SetAndAppend()
        {
            TagBLL tags = new TagBLL();
            Assert.True(tags.Add(new Tag { id = 31, gid = 72, tag_name = "Java" }));
            Assert.True(tags.Add(new Tag { id = 32, gid = 72, tag_name = "急招" }));
            ResumeBLL resumes = new ResumeBLL();
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue> { ResumeTests.Resume(9101, 72) }));

            Assert.True(resumes.UpdateTags(9101, "31", 72));
            resumes.AppendTags("9101", "31,32", 72);

            string onResume = resumes.GetResumeTag(9101, 72);
            Assert.Equal("31,32", onResume);
            Assert.Equal(new[] { "Java", "急招" }, tags.GetTagList(72, onResume).Select(k => k.tag_name));

            // An id that is only part of one on the resume ("3" in "31") is still added.
            resumes.AppendTags("9101", "3", 72);
            Assert.Equal("31,32,3", resumes.GetResumeTag(9101, 72));
        }
    }
}
