using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Program.Tests.Candidate;
using Program.Tests.Start;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Original file (job 21): a PDF uploaded from the local upload and synced back is shown in the resume detail's
    /// original-file tab: the tab is titled by its extension and upload date, the file is fetched from the storage
    /// into userfiles, and the embedded browser is pointed at it; a new window shows it too.
    /// </summary>
    [Collection("Store")]
    public class OriginalFileTests
    {
        [Fact]
        public void UploadedPdfIsFetchedAndItsPathReachesTheOriginalFileBrowser()
        {
            string data = Path.Combine(Path.GetTempPath(), "original-" + Guid.NewGuid().ToString("N"));
            Process server = SignInTests.Start(data);
            UploadResumes upload = null;
            object sync = null;
            try
            {
                var queued = UploadTests.SignInAndQueue(data, ".pdf", "m21", true);
                upload = UploadTests.StartUpload();
                sync = UploadTests.StartSync();
                UploadFileInfo uploaded = null;
                for (int i = 0; i < 90 && (uploaded == null || uploaded.rid == 0); i++, Thread.Sleep(1000))
                {
                    uploaded = new UploadFileInfoBLL().GetFile(queued.client_file_id, UserToken.UserId, UserToken.TeamId);
                }
                Assert.NotEqual(0, uploaded.rid);

                string local = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "userfiles", queued.client_file_id + ".pdf");
                using (var host = new Form())
                {
                    var detail = new ucResumeDetail_new();
                    host.Controls.Add(detail);
                    _ = host.Handle;
                    _ = detail.Handle;
                    detail.BindData(uploaded.rid, EnumMode.Write);
                    var browser = Controls.Ui.Field<BelriRio.DSkinBlinkBrowserClient>(detail, "brows_Source");
                    CandidateFixture.Pump(() => !string.IsNullOrEmpty(browser.Url), 60);
                    Assert.True(File.Exists(local));
                    Assert.EndsWith(local.ToLower(), browser.Url);
                    Assert.StartsWith(".pdf，", Controls.Ui.Field<Control>(detail, "tabItem_originalFile").Text);
                }

                // 新窗口打开 (and the detail's full screen) shows the resume in a window of its own.
                SingleResume.GetInstance().Bind(uploaded.rid, new List<int> { uploaded.rid });
                var window = Controls.Ui.Field<NewResumeForm>(SingleResume.GetInstance(), "frmFullResumeForm");
                Assert.Equal(uploaded.rid, window.ucNew_ResumeDetail.Rid);
                var own = Controls.Ui.Field<BelriRio.DSkinBlinkBrowserClient>(window.ucNew_ResumeDetail, "brows_Source");
                CandidateFixture.Pump(() => !string.IsNullOrEmpty(own.Url), 60);
                // The window's other loads (info, process, tags) reach the stand-in and come back before it stops.
                for (int i = 0; i < 50; i++, Thread.Sleep(100)) Application.DoEvents();
                window.Close();
                File.Delete(local);
            }
            finally
            {
                UploadTests.StopThreads(upload, sync);
                // A later test gets no row of this stand-in's.
                ReUploadTests.Clear("local_to_resume_table", "local_to_resume_attr_table");
                SignInTests.Stop(server, data);
            }
        }
    }
}
