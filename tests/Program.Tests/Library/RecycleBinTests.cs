using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Candidate;
using Program.Tests.Start;
using Program.Tests.Store;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Delete, recycle bin, restore and purge (job 28) as the list menu's 删除 / 还原 / 彻底删除 run them (ucResumesList.ReparseAndBatch)
    /// and as the recycle bin's node (-9905, foderFlag 2) lists them.
    /// </summary>
    [Collection("Store")]
    public class RecycleBinTests
    {
        private static List<string> Names(ResumeBLL resumes, Dictionary<string, string> scope)
        {
            return resumes.GetResumesList(31, 79, 1, 20, scope, out int total, out DataTable filters)?.ConvertAll(r => r.name) ?? new List<string>();
        }

        [Fact]
        public void DeletedResumesLeaveTheirFolderForTheBinAndComeBackOrGoForGood()
        {
            var resumes = new ResumeBLL();
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue>
            {
                new RecvFileQeue { id = 901, uid = 31, gid = 79, name = "甲", status = 1, cate = 1, folder_id = -1, folder_type = 0, k18_parse = 1, client_file_id = "r901", file_vernum = 1, last_time = "2026-01-01" },
                new RecvFileQeue { id = 902, uid = 31, gid = 79, name = "乙", status = 1, cate = 1, folder_id = -1, folder_type = 0, k18_parse = 1, client_file_id = "r902", file_vernum = 2, last_time = "2026-01-02" },
            }));
            var folder = new Dictionary<string, string> { ["type"] = "0", ["uid"] = "31" };
            var bin = new Dictionary<string, string> { ["foderFlag"] = "2" };

            var deleted = new List<ResumeList>();
            Assert.Equal(1, resumes.UpdateResumesState(new List<int> { 901, 902 }, 79, 31, 0, string.Empty, 3, 1, deleted, 1));
            Assert.Equal(2, deleted.Count);
            Assert.Empty(Names(resumes, folder));
            Assert.Equal(new[] { "乙", "甲" }, Names(resumes, new Dictionary<string, string>(bin)));

            // 还原 into folder 13: back in the lists, out of the bin; a second restore of the same resume changes nothing.
            var restored = new List<ResumeList>();
            Assert.Equal(1, resumes.UpdateResumesState(new List<int> { 901 }, 79, 31, 0, "1", 3, 0, restored, 13));
            Assert.Single(restored);
            Assert.Equal(new[] { "甲" }, Names(resumes, new Dictionary<string, string> { ["serverID"] = "13" }));
            Assert.Equal(new[] { "乙" }, Names(resumes, new Dictionary<string, string>(bin)));
            restored.Clear();
            resumes.UpdateResumesState(new List<int> { 901 }, 79, 31, 0, "1", 3, 0, restored, 13);
            Assert.Empty(restored);

            // 彻底删除 (of the signed-in team's resumes): gone from the bin and the store.
            int team = UserToken.TeamId;
            UserToken.TeamId = 79;
            try
            {
                Assert.Equal(1, resumes.DeleteResumes(new List<string> { "902" }, 1));
            }
            finally
            {
                UserToken.TeamId = team;
            }
            Assert.Empty(Names(resumes, new Dictionary<string, string>(bin)));
            Assert.Equal(new[] { "甲" }, Names(resumes, new Dictionary<string, string>()));
        }

        /// <summary>The list's 删除, 彻底删除 and the bin's 清空 (ucResumesList.DeleteResumes / DeleteThoroughlyResumes / RestoreOrRecycleBin(0))
        /// reach the server too, so the next sync keeps the resumes in the bin, then gone, instead of bringing them back.</summary>
        [Fact]
        public void ListsDeletePurgeAndEmptyBinReachTheServer()
        {
            string data = Path.Combine(Path.GetTempPath(), "bin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "state.json"), new JObject
            {
                ["ids"] = new JObject { ["resumes"] = 971, ["vernum"] = 1 },
                ["resumes"] = new JArray(new JObject { ["id"] = 971, ["gid"] = 7, ["uid"] = 501, ["name"] = "丙", ["status"] = 1, ["vernum"] = 1 },
                    new JObject { ["id"] = 972, ["gid"] = 7, ["uid"] = 501, ["name"] = "丁", ["status"] = 1, ["vernum"] = 1 }),
            }.ToString());
            Process server = SignInTests.Start(data);
            try
            {
                using (var form = new LoginForm_new(new string[0]))
                {
                    _ = form.Handle;
                    SignInTests.SignIn(form, "ann", "pw-501");
                }
                Func<string> status = () => { try { return string.Join(",", JObject.Parse(File.ReadAllText(Path.Combine(data, "state.json")))["resumes"].Select(r => (int)r["status"])); } catch (Exception) { return null; } };
                using (var list = new ucResumesList())
                {
                    foreach (var (method, arg, expected) in new[] { ("DeleteResumes", (object)new List<string> { "971", "972" }, "0,0"), ("DeleteThoroughlyResumes", new List<string> { "971" }, "-1,0"), ("RestoreOrRecycleBin", 0, "-1,-1") })
                    {
                        typeof(ucResumesList).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { arg });
                        CandidateFixture.Pump(() => status() == expected);
                    }
                    foreach (var panel in typeof(ucResumesList).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => typeof(IDisposable).IsAssignableFrom(f.FieldType)))
                        ((IDisposable)panel.GetValue(list))?.Dispose();
                }
            }
            finally
            {
                SignInTests.Stop(server, data);
            }
        }
    }
}
