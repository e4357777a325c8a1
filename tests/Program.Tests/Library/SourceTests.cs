using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Changing the source of the checked resumes (job 25) as FrmEidtSource's 确定 sends it (WebApi.ModifySource):
    /// the resumes changed come back as data.success and keep the team's source; a source the team lacks changes none (操作失败).
    /// </summary>
    [Collection("candidate")]
    public class SourceTests
    {
        private readonly CandidateFixture fixture;

        public SourceTests(CandidateFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void CheckedResumesTakeTheTeamsSourceAndAnUnknownSourceChangesNone()
        {
            var reply = CandidateFixture.Api("ModifySource", "1,2", "1");
            Assert.True((bool)reply["success"]);
            Assert.Equal(new[] { 1, 2 }, reply["data"]["success"].ToObject<int[]>());
            Assert.Equal(1, (int)fixture.Stored("resumes", 2)["source"]);

            Assert.Empty(CandidateFixture.Api("ModifySource", "3", "99")["data"]["success"]);
            Assert.Null(fixture.Stored("resumes", 3)["source"]);
        }
    }
}
