using System;
using System.Linq;
using System.Reflection;
using EVLAVAN.HR.Main.usContrl;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Mark read / unread (job 22) as the list's 标记为未读 / 标记为已读 (and the multi-resume view's 标记已读) send the checked
    /// resumes' ids (ucResumesList's SetUnReaded / SetReaded workers): the server keeps their read state.
    /// </summary>
    [Collection("candidate")]
    public class ReadTests
    {
        private readonly CandidateFixture fixture;

        public ReadTests(CandidateFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void CheckedResumesAreMarkedUnreadThenRead()
        {
            using (var list = new ucResumesList())
            {
                foreach (var (worker, read) in new[] { ("SetUnReaded", 0), ("SetReaded", 1) })
                {
                    typeof(ucResumesList).GetMethod(worker, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object) }, null).Invoke(list, new object[] { "1,2" });
                    Assert.Equal(new int?[] { read, read }, new[] { 1, 2 }.Select(id => (int?)fixture.Stored("resumes", id)["is_read"]).ToArray());
                }
                foreach (var panel in typeof(ucResumesList).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => typeof(IDisposable).IsAssignableFrom(f.FieldType)))
                    ((IDisposable)panel.GetValue(list))?.Dispose();
            }
        }
    }
}
