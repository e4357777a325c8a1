using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Resume;
using Newtonsoft.Json.Linq;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// The tag library (job 26, 标签管理: LabelManageForm): tags added with 添加 are kept by the server (Add_tag); a tag dragged to just
    /// right of another takes the place after it, and the new order goes to the server (ChangeSort).
    /// </summary>
    [Collection("candidate")]
    public class TagLibraryTests
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly CandidateFixture fixture;

        public TagLibraryTests(CandidateFixture fixture)
        {
            this.fixture = fixture;
        }

        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        private static void Mouse(Control c, string on) => typeof(Control).GetMethod(on, Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0) });

        private string Order() => string.Join(",", fixture.State()["tags"].Where(t => (int)t["gid"] == UserToken.TeamId).OrderBy(t => (int)t["sort"]).ThenBy(t => (int)t["id"]).Select(t => (string)t["tag_name"]));

        [Fact]
        public void TagDraggedNextToAnotherTakesThePlaceAfterIt()
        {
            var names = new[] { "java", "lead", "python" };
            try
            {
                using (var form = new LabelManageForm())
                {
                    form.Show();
                    var panel = Field<Control>(form, "pnl_modify_tag");
                    foreach (string name in names)
                    {
                        Field<Control>(form, "txt_tag").Text = name;
                        form.GetType().GetMethod("dSkinButton_Add_Click", Any).Invoke(form, new object[] { null, null });
                        CandidateFixture.Pump(() => panel.Controls.OfType<DSkinButton>().Any(b => b.Text == name));
                    }
                    Assert.Equal("java,lead,python", Order());

                    DSkinButton java = panel.Controls.OfType<DSkinButton>().Single(b => b.Text == "java"), python = panel.Controls.OfType<DSkinButton>().Single(b => b.Text == "python");
                    Mouse(python, "OnMouseDown");
                    Cursor.Position = panel.PointToScreen(new Point(java.Right + 5, java.Top + 2));
                    Mouse(python, "OnMouseMove");
                    Mouse(python, "OnMouseUp");
                    CandidateFixture.Pump(() => Order() == "java,python,lead");

                    // java dragged right, after lead, then back left, after python: it takes the place after python, not python's own sort.
                    foreach (var step in new[] { new[] { "lead", "python,lead,java" }, new[] { "python", "python,java,lead" } })
                    {
                        java = panel.Controls.OfType<DSkinButton>().Single(b => b.Text == "java");
                        var target = panel.Controls.OfType<DSkinButton>().Single(b => b.Text == step[0]);
                        Mouse(java, "OnMouseDown");
                        Cursor.Position = panel.PointToScreen(new Point(target.Right + 5, target.Top + 2));
                        Mouse(java, "OnMouseMove");
                        Mouse(java, "OnMouseUp");
                        CandidateFixture.Pump(() => Order() == step[1]);
                    }
                }
            }
            finally
            {
                var tags = new TagBLL();
                foreach (var tag in tags.GetTagList(UserToken.TeamId).Where(t => names.Contains(t.tag_name)).ToList())
                {
                    tags.Delete(tag.id, UserToken.TeamId);
                }
            }
        }
    }
}
