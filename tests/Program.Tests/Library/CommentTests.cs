using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using DSkin.DirectUI;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Comment and evaluate (job 33) as the detail's 评价 runs it: a tone (feedback tag) saved in 常用语标签设置 (FrmVerbalTrick)
    /// is offered by the evaluation form (CommentForm), whose 保存 keeps the comment with that tone and a record of it;
    /// opened again, the form lists the comment with its text and operator.
    /// </summary>
    [Collection("candidate")]
    public class CommentTests
    {
        private readonly CandidateFixture server;

        public CommentTests(CandidateFixture server)
        {
            this.server = server;
        }

        private static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        [Fact]
        public void CommentIsKeptWithAToneSavedInThePhraseTags()
        {
            using (var tones = new FrmVerbalTrick())
            {
                _ = tones.Handle;
                Controls.Ui.Field<Control>(tones, "txt_2").Text = "积极";
                Call(tones, "btn_sure_Click", null, System.EventArgs.Empty);
                CandidateFixture.Pump(() => tones.DialogResult == DialogResult.OK);
            }
            using (var form = new CommentForm { ResumeId = 2 })
            {
                form.Show();
                // Loaded: its tones, and the comment list that 保存 adds the new comment to (with none bound yet, the save fails).
                CandidateFixture.Pump(() => form.List_DataSource != null && Controls.Ui.Field<DSkin.Controls.DSkinListBox>(form, "ListBox_comment").DataSource != null);
                SearchTypeModel tone = form.List_DataSource.Single(t => t.name == "积极");
                Call(form, "UcSearchDropDownList_My_SelectChange", null, tone);
                Controls.Ui.Field<Control>(form, "dui_txt_content").Text = "沟通顺利，安排复试";
                Call(form, "btn_sure_Click", null, System.EventArgs.Empty);
                CandidateFixture.Pump(() => form.DialogResult == DialogResult.OK);
            }
            var comment = server.State()["comments"].Last();
            Assert.Equal(new object[] { 2, "沟通顺利，安排复试", "积极", "2" }, new object[] { (int)comment["resume_id"], (string)comment["content"], (string)comment["tag"], (string)comment["style_id"] });
            Assert.Contains(server.State()["records"], r => (int)r["rid"] == 2 && ((string)r["content"]).Contains("沟通顺利"));

            // Opened again, its list shows the stored comment: an entry with its text in the content box and its operator beside it.
            using (var again = new CommentForm { ResumeId = 2 })
            {
                again.Show();
                var list = Controls.Ui.Field<DSkin.Controls.DSkinListBox>(again, "ListBox_comment");
                CandidateFixture.Pump(() => again.List_DataSource != null && list.DataSource != null);
                var entry = list.Items.OfType<tempCommentList>().First(i => Controls.Ui.Field<DuiTextBox>(i, "dui_txt_content").Text.Trim() == "沟通顺利，安排复试");
                Assert.Equal("Ann", Controls.Ui.Field<DuiLabel>(entry, "dui_lb_name").Text);
            }
        }
    }
}
