using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Model;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Download (job 29) as the list's 下载 runs it: FrmDownLoad with 原始简历 saves the resume's stored file, fetched from the
    /// storage with download credentials, into the folder given.
    /// </summary>
    [Collection("candidate")]
    public class DownloadTests
    {
        private readonly CandidateFixture server;

        public DownloadTests(CandidateFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void OriginalFileIsSavedInTheFolderGiven()
        {
            Directory.CreateDirectory(Path.Combine(server.Data, "files", "dl"));
            File.WriteAllText(Path.Combine(server.Data, "files", "dl", "wang.txt"), "王五的简历");
            Assert.True(new ResumeBLL().SynchronAll(new List<RecvFileQeue>
            {
                new RecvFileQeue { id = 3, uid = UserToken.UserId, gid = UserToken.TeamId, name = "王五", status = 1, cate = 1, folder_id = -1, folder_type = 0, k18_parse = 1, client_file_id = "m3", file_vernum = 3, last_time = "2026-01-03", file = "dl/wang.txt" },
            }));
            string folder = Path.Combine(Path.GetTempPath(), "download-" + Guid.NewGuid().ToString("N"));
            STS.Expiration_Download = null;
            try
            {
                using (var form = new FrmDownLoad(new List<string> { "3" }) { DefaultType = 2 })
                {
                    form.Show();
                    CandidateFixture.Pump(() => Controls.Ui.Field<Control>(form, "pnl_main").Visible);
                    Controls.Ui.Field<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_save_path").Text = folder;
                    form.GetType().GetMethod("btn_ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    CandidateFixture.Pump(() => form.DialogResult == DialogResult.OK);
                }
                Assert.Equal("王五的简历", File.ReadAllText(Path.Combine(folder, "wang.txt")));
            }
            finally
            {
                STS.Expiration_Download = null;
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
