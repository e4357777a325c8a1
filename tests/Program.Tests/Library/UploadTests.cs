using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Program.Tests.Controls;
using Program.Tests.Start;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Local upload (job 36) as the program runs it after 上传: the file queued in T_UploadFileInfo is stored by the
    /// upload thread, sent with Add_file by the submit thread, parsed by the server stand-in (client_parse off) and
    /// synced back by GetFileQueueAndResumes into the list of my resumes.
    /// </summary>
    [Collection("Store")]
    public class UploadTests
    {
        [Fact]
        public void QueuedFileIsStoredAddedParsedAndListedWithItsNamePhoneAndEmail()
        {
            string data = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
            Process server = SignInTests.Start(data);
            UploadResumes upload = null;
            object sync = null;
            try
            {
                var queued = SignInAndQueue(data, ".txt", "m1", true);
                upload = StartUpload();
                sync = StartSync();

                List<ResumeList> listed = null;
                for (int i = 0; i < 90 && listed == null; i++, Thread.Sleep(1000))
                {
                    listed = new ResumeBLL().GetResumesList(UserToken.UserId, UserToken.TeamId, 1, 20, new Dictionary<string, string> { ["uid"] = UserToken.UserId.ToString() }, out int total, out System.Data.DataTable filters);
                }
                Assert.NotNull(listed);
                ResumeList resume = Assert.Single(listed);
                Assert.Equal("张三", resume.name);
                Assert.Equal("13812345678", resume.mobile);
                Assert.Equal("zhangsan@example.com", resume.email);
                // The home page's 简历库 (job 69) counts it.
                Assert.Equal(1, new ResumeBLL().GetResumeCountByUID(UserToken.UserId, UserToken.TeamId).allCount);
                UploadFileInfo uploaded = new UploadFileInfoBLL().GetFile(queued.client_file_id, UserToken.UserId, UserToken.TeamId);
                Assert.Equal(3, uploaded.state);
                Assert.True(File.Exists(Path.Combine(data, "files", new ResumeBLL().GetResume(resume.id, UserToken.TeamId).file)));
            }
            finally
            {
                StopThreads(upload, sync);
                SignInTests.Stop(server, data);
            }
        }

        /// <summary>
        /// A folder of files uploaded from the workbench into 我的简历 (the dialog's 上传, with the tree's root node as the
        /// main window hands it): the scanned folder is made a personal folder under the root on the stand-in and locally,
        /// and its files are queued into it, stored, added and synced back there.
        /// </summary>
        [Fact]
        public void FolderOfFilesUploadedIntoMyResumesBecomesAPersonalFolderHoldingItsResumes()
        {
            string data = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
            Process server = SignInTests.Start(data);
            var folders = typeof(FolderManage).GetField("uniqueInstance", BindingFlags.NonPublic | BindingFlags.Static);
            var local = ResumeLocalUpload.GetInstance();
            UploadResumes upload = null;
            object sync = null;
            try
            {
                SignIn();
                folders.SetValue(null, null);
                string scanned = Path.Combine(data, "应届生简历");
                Directory.CreateDirectory(scanned);
                Encoding gbk = Encoding.GetEncoding(936);
                string text = gbk.GetString(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume.txt")));
                string[] names = { "李明", "王芳", "周强" };
                for (int i = 0; i < names.Length; i++)
                    File.WriteAllBytes(Path.Combine(scanned, "简历" + i + ".txt"), gbk.GetBytes(text.Replace("张三", names[i]).Replace("13812345678", "1391000000" + i).Replace("zhangsan@", "user" + i + "@")));

                local.pnl_Mask = new DSkinPanel();
                local.SelectFolder = FolderManage.GetInstance().FindSystemMenu("-1");
                local.OpenLocalUpload(new[] { scanned });
                var dialog = Ui.Find<ucLocalUpload>(local.pnl_Mask, "ucLocalUpload");
                for (int i = 0; i < 60 && Ui.Field<List<MDistinguish>>(dialog, "_list_File").Count < names.Length; i++) Thread.Sleep(500);
                Ui.Click(Ui.Find<DSkinButton>(dialog, "btn_upload"));
                MLocalFolder made = null;
                for (int i = 0; i < 60 && (made = BLocalFolder.GetInstance().Query().FirstOrDefault(f => f.folderName == "应届生简历")) == null; i++) Thread.Sleep(500);
                Assert.NotNull(made);
                Assert.True(made.serverID > 0);
                Assert.Equal(-1, made.pid);
                Assert.Equal("-1", made.folderParentId);
                Assert.Equal(1, made.type);

                upload = StartUpload();
                sync = StartSync();
                List<ResumeList> listed = new List<ResumeList>();
                for (int i = 0; i < 90 && listed.Count < names.Length; i++, Thread.Sleep(1000))
                {
                    listed = (new ResumeBLL().GetResumesList(UserToken.UserId, UserToken.TeamId, 1, 20, new Dictionary<string, string> { ["uid"] = UserToken.UserId.ToString() }, out int total, out System.Data.DataTable filters) ?? listed)
                        .Where(r => new ResumeBLL().GetResume(r.id, UserToken.TeamId).folder_id == made.serverID).ToList();
                }
                Assert.Equal(names.OrderBy(n => n), listed.Select(r => r.name).OrderBy(n => n));
                Assert.Contains(listed, r => r.name == "王芳" && r.mobile == "13910000001" && r.email == "user1@example.com");
            }
            finally
            {
                StopThreads(upload, sync);
                local.pnl_Mask = null;
                local.SelectFolder = null;
                BLocalFolder.GetInstance().RemoveFolder(BLocalFolder.GetInstance().Query().Where(f => f.folderName == "应届生简历").ToList());
                folders.SetValue(null, null);
                ReUploadTests.Clear("local_to_resume_table", "local_to_resume_attr_table");
                SignInTests.Stop(server, data);
            }
        }

        /// <summary>
        /// The sync fails every waiting file when 15 s pass without new data (UpdateErrorFile, which the main window
        /// hands the sync's HandlingErroFileInfoed). A file queued by 上传 (ResumeLocalUpload.Upload) just before that
        /// check, while the upload thread is still busy, must not be failed: it is stored, sent and accepted later.
        /// </summary>
        [Fact]
        public void FileQueuedJustBeforeTheSyncsIdleCheckIsNotFailedAndIsSent()
        {
            string data = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
            Process server = SignInTests.Start(data);
            var local = ResumeLocalUpload.GetInstance();
            UploadResumes upload = null;
            object sync = null;
            EventInfo idle = null;
            Delegate onIdle = null;
            try
            {
                SignIn();
                string file = Path.Combine(data, "简历.txt");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume.txt"), file);
                local.pnl_Mask = new DSkin.Controls.DSkinPanel();
                local.ucUploading_My = new ucUploading();
                local.OpenLocalUpload();
                // Started now, its threads are past their warm-up and idle when the file comes; the main window's
                // ContinueUpload is not joined, so the upload thread stays busy elsewhere until the test wakes it.
                upload = StartUpload();

                var ticks = new List<DateTime>();
                Action<object> tick = sender => { lock (ticks) ticks.Add(DateTime.UtcNow); local.UpdateErrorFile(); };
                sync = Sync();
                idle = sync.GetType().GetEvent("HandlingErroFileInfoed");
                onIdle = Delegate.CreateDelegate(idle.EventHandlerType, tick.Target, tick.Method);
                idle.AddEventHandler(sync, onIdle);
                StartSync();
                for (int i = 0; i < 400 && ticks.Count == 0; i++) Thread.Sleep(100);
                Assert.NotEmpty(ticks);
                // The next check comes 16 s after the first: queue the file a second before it.
                Thread.Sleep(ticks[0].AddSeconds(15) - DateTime.UtcNow);
                var queued = new MDistinguish { client_file_id = Guid.NewGuid().ToString(), file_name = "简历.txt", extension = ".txt", uid = UserToken.UserId, gid = UserToken.TeamId, client_folder_id = "-1", source_path = file, md5_value = "m36b", state = 1 };
                local.Upload(new List<MDistinguish> { queued }, "-1", "0", "0", null, null, null);
                Thread.Sleep(ticks[0].AddSeconds(17) - DateTime.UtcNow);
                upload.ContinueUpload();

                var bll = new UploadFileInfoBLL();
                Func<int> state = () => bll.GetFile(queued.client_file_id, UserToken.UserId, UserToken.TeamId)?.state ?? 0;
                for (int i = 0; i < 120 && state() >= 0 && state() < 3; i++) Thread.Sleep(500);
                Assert.Equal(3, state());
            }
            finally
            {
                if (onIdle != null) idle.RemoveEventHandler(sync, onIdle);
                StopThreads(upload, sync);
                local.ucUploading_My = null;
                local.pnl_Mask = null;
                ReUploadTests.Clear("local_to_resume_table", "local_to_resume_attr_table");
                SignInTests.Stop(server, data);
            }
        }

        /// <summary>Signs ann in.</summary>
        internal static void SignIn()
        {
            using (var form = new LoginForm_new(new string[0]))
            {
                _ = form.Handle;
                SignInTests.SignIn(form, "ann", "pw-501");
            }
        }

        /// <summary>Signs ann in and queues a file as the local upload does: the sample resume of the extension given,
        /// copied into the data folder, or (copy false) a file that isn't there.</summary>
        internal static MDistinguish SignInAndQueue(string data, string extension, string md5, bool copy)
        {
            SignIn();
            string file = Path.Combine(data, "简历" + extension);
            if (copy)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume" + extension), file);
            var queued = new MDistinguish { client_file_id = Guid.NewGuid().ToString(), file_name = "简历" + extension, extension = extension, uid = UserToken.UserId, gid = UserToken.TeamId, client_folder_id = "-1", source_path = file, md5_value = md5 };
            Assert.True(new UploadFileInfoBLL().InsertIntoUploadFileInfo(new List<MDistinguish> { queued }, "", "", "", "", ""));
            return queued;
        }

        /// <summary>The upload and submit threads, as the main window starts them.</summary>
        internal static UploadResumes StartUpload()
        {
            NetWork.IsNetWork = true;
            STS.Expiration_Upload = null;
            var upload = new UploadResumes();
            upload.Start();
            return upload;
        }

        /// <summary>The resume sync (SynchronResumes, internal), one for the process.</summary>
        private static object Sync() => typeof(UploadResumes).Assembly.GetType("EVLAVAN.HR.Main.Threads.SynchronResumes").GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        /// <summary>The resume sync (SynchronResumes, internal), as the main window starts it.</summary>
        internal static object StartSync()
        {
            object sync = Sync();
            sync.GetType().GetMethod("Start").Invoke(sync, null);
            return sync;
        }

        /// <summary>Ends the threads before the stand-in does, so that none is left calling it while the domain unloads.</summary>
        internal static void StopThreads(UploadResumes upload, object sync)
        {
            upload?.Stop();
            sync?.GetType().GetMethod("Stop").Invoke(sync, null);
            upload?.threadUploadData.Join(15000);
            upload?.threadSubmitData.Join(15000);
            ((Thread)sync?.GetType().GetField("threadFileQeueAndResumes").GetValue(sync))?.Join(30000);
            // The sync's threads start once a process: a later test gets a new one.
            sync?.GetType().GetField("uniqueInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Its handlers on the push socket, which stays for the process, go with it: left there, a later test's sync
            // replies would be stored twice, the second time over what that test changed since.
            if (sync != null)
            {
                var socket = SocketManage.GetInstance();
                foreach (FieldInfo handlers in typeof(SocketManage).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                    foreach (Delegate handler in ((Delegate)handlers.GetValue(socket))?.GetInvocationList() ?? new Delegate[0])
                        if (handler.Target == sync) handlers.SetValue(socket, Delegate.Remove((Delegate)handlers.GetValue(socket), handler));
            }
            // Storage credentials are kept for the process; those of another test's stand-in are unknown to this one.
            STS.Expiration_Upload = null;
        }
    }
}
