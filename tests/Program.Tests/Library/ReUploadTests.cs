using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Model;
using Program.Tests.Start;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Re-upload (job 37): a queued file deleted before the upload thread reaches it fails (state 2); queued again
    /// under its own file id, as the re-upload window does, it replaces the failed row and is uploaded.
    /// </summary>
    [Collection("Store")]
    public class ReUploadTests
    {
        [Fact]
        public void MissingFileFailsAndItsReUploadReplacesTheRowAndIsStored()
        {
            string data = Path.Combine(Path.GetTempPath(), "reupload-" + Guid.NewGuid().ToString("N"));
            Process server = SignInTests.Start(data);
            UploadResumes upload = null;
            try
            {
                var queued = UploadTests.SignInAndQueue(data, ".txt", "m37", false);
                var bll = new UploadFileInfoBLL();
                upload = UploadTests.StartUpload();
                Func<int> state = () => bll.GetFile(queued.client_file_id, UserToken.UserId, UserToken.TeamId).state;
                // A missing file's first failure is state 2 (the waiting query takes state 0 only, so it stays there).
                for (int i = 0; i < 60 && state() == 0; i++) Thread.Sleep(500);
                Assert.Equal(2, state());

                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume.txt"), queued.source_path);
                Assert.True(bll.InsertIntoUploadFileInfo(new List<MDistinguish> { queued }, "", "", "", "", ""));
                upload.ContinueUpload();
                for (int i = 0; i < 120 && state() <= 0; i++) Thread.Sleep(500);
                Assert.True(state() >= 1);
                Assert.Single(bll.GetFiles("0", UserToken.TeamId));
            }
            finally
            {
                UploadTests.StopThreads(upload, null);
                Clear();
                SignInTests.Stop(server, data);
            }
        }

        /// <summary>Empties the upload queue and the given tables, so that the next test's sync and list start empty.</summary>
        internal static void Clear(params string[] tables)
        {
            using (var connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + Store.StoreFixture.DataFile("Evlavan.db")))
            {
                connection.Open();
                foreach (string table in tables.Concat(new[] { "T_UploadFileInfo" }))
                    using (var command = new System.Data.SQLite.SQLiteCommand("DELETE FROM " + table, connection))
                        command.ExecuteNonQuery();
            }
        }
    }
}
