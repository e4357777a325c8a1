using System.Linq;
using EVLAVAN.HR.Main.Forms.Resume;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Operation records (job 34): what is done to a resume is recorded (SetResumeOperateLog) and OperationRecordsForm lists
    /// it on load (its list) with its operator and time.
    /// </summary>
    [Collection("candidate")]
    public class OperationRecordsTests
    {
        [Fact]
        public void RecordOfAResumeIsListedWithItsOperator()
        {
            CandidateFixture.WebApi("SetResumeOperateLog", "3", 5, "标记为已读");
            using (var form = new OperationRecordsForm(3))
            {
                form.Show();
                var list = Controls.Ui.Field<DSkin.Controls.DSkinListBox>(form, "listBox_records");
                CandidateFixture.Pump(() => list.Items.Count > 0);
                var record = form.dataList.Single(r => r.Content == "标记为已读");
                Assert.Equal("Ann", record.Operator);
                Assert.False(string.IsNullOrEmpty(record.AddTime));
            }
        }
    }
}
