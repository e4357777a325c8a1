using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Duplicate check of a local file (job 35) as the workbench's 简历查重 runs it (ResumeManage.CheckResume): the match form
    /// uploads and checks the file, a resume of the team with the same name, mobile and email is a repeat (100%), which the
    /// result form (FrmCheckResumeRepeat) lists; its row's link opens the kept resume in its own window.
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
                        // The row's link opens the kept resume in its own window.
                        var single = SingleResume.GetInstance();
                        FieldInfo main = typeof(SingleResume).GetField("_mainForm", BindingFlags.NonPublic | BindingFlags.Instance), full = typeof(SingleResume).GetField("frmFullResumeForm", BindingFlags.NonPublic | BindingFlags.Instance);
                        object had = main.GetValue(single);
                        var window = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(EVLAVAN.HR.Main.MainForm));
                        GC.SuppressFinalize(window);
                        main.SetValue(single, had ?? window);
                        try
                        {
                            // The kept resume, synced to the local library as the sync thread does.
                            Assert.True(new ResumeBLL().SynchronAll(new List<RecvFileQeue> { new RecvFileQeue { id = 1, uid = UserToken.UserId, gid = UserToken.TeamId, name = "张三", status = 1, cate = 1, folder_id = -1, folder_type = 0, client_file_id = "c1", file_vernum = 1, last_time = "2026-01-01" } }));
                            var row = Controls.Ui.All(result).OfType<tempGrabResumesList_new>().Single();
                            row.GetType().GetMethod("dui_btn_select_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { null, null });
                            var opened = (NewResumeForm)full.GetValue(single);
                            Assert.Equal(1, opened?.Rid);
                            for (int i = 0; i < 30; i++, System.Threading.Thread.Sleep(100)) Application.DoEvents();
                            opened.Close();
                        }
                        finally
                        {
                            main.SetValue(single, had);
                        }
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
