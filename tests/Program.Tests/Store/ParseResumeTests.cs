using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Xunit;

namespace Program.Tests.Store
{
    [Collection("Store")]
    public class ParseResumeTests
    {
        private readonly StoreFixture store;

        public ParseResumeTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void ParseResultIsStoredUnderTheFile()
        {
            store.Run(StoreAndRead);
        }

        private static void StoreAndRead()
        {
            ParseResumeBLL parsed = new ParseResumeBLL();
            Assert.Equal(1, parsed.AddParseResume(new ParseResume { fileid = "up-9", name = "赵六", mobile = "13800000000", job_year = 5, work_experience = "[]" }));
            ParseResume read = Assert.Single(parsed.GetParseResume("up-9"));
            Assert.Equal("赵六", read.name);
            Assert.Equal(5, read.job_year);
        }
    }
}
