using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Start;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Re-parse (job 32) as the list's 重新解析 runs it (ucResumesList.SingleParse): the stand-in parses the resume's stored
    /// file again, the list's row takes the parsed name; the menu offers it only for a parsed resume (GetResumeAndFile).
    /// </summary>
    [Collection("Store")]
    public class ReParseTests
    {
        [Fact]
        public void ResumeParsedAgainFromItsFileTakesTheParsedName()
        {
            string data = Path.Combine(Path.GetTempPath(), "reparse-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(data, "files", "r"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parse", "Data", "resume.docx"), Path.Combine(data, "files", "r", "a.docx"));
            File.WriteAllText(Path.Combine(data, "state.json"), new JObject
            {
                ["ids"] = new JObject { ["resumes"] = 961, ["vernum"] = 1 },
                ["resumes"] = new JArray(new JObject { ["id"] = 961, ["gid"] = 7, ["uid"] = 501, ["name"] = "a", ["file"] = "r/a.docx", ["status"] = 1, ["k18_parse"] = 1, ["vernum"] = 1, ["file_vernum"] = 1 }),
            }.ToString());
            Process server = SignInTests.Start(data);
            try
            {
                using (var form = new LoginForm_new(new string[0]))
                {
                    _ = form.Handle;
                    SignInTests.SignIn(form, "ann", "pw-501");
                }
                var resumes = new ResumeBLL();
                Assert.True(resumes.SynchronAll(new List<RecvFileQeue> { new RecvFileQeue { id = 961, uid = 31, gid = 7, name = "a", status = 1, folder_id = -1, folder_type = 0, k18_parse = 1, client_file_id = "p1", file_vernum = 1, last_time = "2026-01-01" } }));

                var row = new ResumeList { id = 961, name = "a", k18_parse = 0 };
                using (var list = new ucResumesList())
                {
                    typeof(ucResumesList).GetMethod("SingleParse", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new object[] { new tempResumesList { RowData = row }, row } });
                    // The list's detail, filter and other panels are made with it but placed by MainForm: they go with the test.
                    foreach (var panel in typeof(ucResumesList).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => typeof(IDisposable).IsAssignableFrom(f.FieldType)))
                        ((IDisposable)panel.GetValue(list))?.Dispose();
                }
                Assert.Equal("张三", row.name);
                Assert.Equal(1, row.k18_parse);
                Assert.Equal("13812345678", (string)JObject.Parse(File.ReadAllText(Path.Combine(data, "state.json")))["resumes"][0]["mobile"]);
            }
            finally
            {
                SignInTests.Stop(server, data);
            }
        }
    }
}
