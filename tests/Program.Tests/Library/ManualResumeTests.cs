using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Adding a resume by hand (job 24: 添加简历 → 手动编辑, FrmEditResume with Rid 0) on its 空白简历 tab: the text the editor page
    /// reports (its bound onChangeBrowser) is saved with 保存 into the chosen folder, parsed by the stand-in (html/parse), stored
    /// (resumes/edit); an empty editor is refused (简历内容不能为空).
    /// </summary>
    public class ManualResumeTests : IClassFixture<PageFixture>
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly PageFixture server;

        public ManualResumeTests(PageFixture server)
        {
            this.server = server;
            PageFixture.OnTestThread();
        }

        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any | BindingFlags.Public).GetValue(o);

        [Fact]
        public void TextTypedOnTheBlankTabIsSavedAsAResumeOfTheFolder()
        {
            using (var form = new FrmEditResume { Rid = 0, Ftnode = new FolderTreeNode_new { folderId = "32" } })
            {
                form.Show();
                var edit = Field<Control>(form, "_ucHtmlEditResume");
                Assert.True(PageScript.Pump(() => Field<Control>(edit, "cb_Path") != null && edit.GetType().GetMethod("GetFolder").Invoke(edit, null) != null));
                Field<DSkin.Controls.DSkinTabBar>(edit, "tabBar_resume").SelectedIndex = 1;
                var save = Field<Control>(form, "btn_save");
                var message = Field<Control>(form, "lb_msg");

                save.GetType().GetMethod("OnClick", Any).Invoke(save, new object[] { System.EventArgs.Empty });
                Assert.True(PageScript.Pump(() => message.Visible));
                Assert.Equal("简历内容不能为空", message.Text);

                Field<Knote.Widgets.NewKEditor>(edit, "newKEditor1").onChangeBrowser("<p>姓名：韩梅梅</p><p>手机：13922223333</p><p>邮箱：hmm@example.com</p>");
                save.GetType().GetMethod("OnClick", Any).Invoke(save, new object[] { System.EventArgs.Empty });
                Assert.True(PageScript.Pump(() => form.DialogResult == DialogResult.OK), message.Text);
            }
            var resume = server.State["resumes"].Last(r => (string)r["name"] == "韩梅梅");
            Assert.Equal("13922223333", (string)resume["mobile"]);
            Assert.Equal(32, (int)resume["folder_id"]);
        }

        /// <summary>Editing (job 23, FrmEditResume with the resume's Rid): 保存 sends what the edit page's SaveResumeInfo gives (its script,
        /// not rebuilt here) with the form's folder, source and update time (WebApi.EditResume, as EditResume does); the resume keeps them.</summary>
        [Fact]
        public void EditedResumeKeepsTheNewFieldsFolderAndSource()
        {
            int rid = ((Newtonsoft.Json.Linq.JObject)PageFixture.WebApi("EditResume", 0, 0, "{\"name\":\"李雷\"}", 0, "", 0, 0, "32", "", "", "", "", "", 0, "", "", 5, ""))["data"].ToObject<int>();
            var reply = (Newtonsoft.Json.Linq.JObject)PageFixture.WebApi("EditResume", rid, 0, "{\"name\":\"李雷雷\",\"mobile\":\"13922224444\",\"old_source_value\":2}", 0, "", 2, 0, "33", "", "", "", "", "2026-12-01 10:00:00", 0, "", "", 5, "");
            Assert.True((bool)reply["status"]);
            var resume = server.State["resumes"].Single(r => (int)r["id"] == rid);
            Assert.Equal(new[] { "李雷雷", "13922224444", "33", "2" }, new[] { (string)resume["name"], (string)resume["mobile"], (string)resume["folder_id"], (string)resume["source"] });
        }
    }
}
