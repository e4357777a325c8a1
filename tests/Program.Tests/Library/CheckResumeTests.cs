using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Resume;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Duplicate check of a local file (job 35) as the workbench's 简历查重 runs it (ResumeManage.CheckResume): the match form
    /// uploads and checks the file, a resume of the team with the same name, mobile and email is a repeat (100%), which the
    /// result form (FrmCheckResumeRepeat) lists.
    /// </summary>
    [Collection("candidate")]
    public class CheckResumeTests
    {
        [Fact]
        public void FileOfAKeptCandidateIsFoundAsARepeat()
        {
            string file = Path.Combine(Path.GetTempPath(), "check-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "姓名：张三\r\n电话：13800000001\r\n邮箱：u2@test.local\r\n", Encoding.GetEncoding("GBK"));
            STS.Expiration_Upload = null;
            try
            {
                using (var match = new FrmCheckResumeMatch { IsBrowerCheck = false, FilePath = file })
                {
                    match.Show();
                    CandidateFixture.Pump(() => match.DialogResult == DialogResult.OK, 60);
                    var repeat = Assert.Single(match.ListSource);
                    Assert.Equal(new[] { "1", "张三", "100%" }, new[] { repeat.id, repeat.name, repeat.similarity });
                    Assert.Empty(match.ListSimilar);
                    using (var result = new FrmCheckResumeRepeat { ListSource = match.ListSource, ListSimilar = match.ListSimilar })
                    {
                        result.Show();
                        Assert.Single(result.ListSource);
                    }
                }
            }
            finally
            {
                STS.Expiration_Upload = null;
                File.Delete(file);
            }
        }
    }
}
