using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Team;
using Newtonsoft.Json.Linq;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Folders
{
    /// <summary>
    /// A personal folder turned in FrmSetShareDirectory into a directory shared with one other member of the team (the candidate fixture's
    /// team 7, given a second member and the shared-directory rights): the member sees it, the others of the team
    /// don't until it is set visible to all.
    /// </summary>
    [Collection("candidate")]
    public class ShareDirectoryTests
    {
        private readonly CandidateFixture fx;

        public ShareDirectoryTests(CandidateFixture fx)
        {
            this.fx = fx;
        }

        private static object Get(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>Fills FrmSetShareDirectory as a user does and presses OK; the members to check by uid (none: all see it).</summary>
        private static void Save(FrmSetShareDirectory form, string name, params int[] members)
        {
            form.Show();
            var list = (Control)Get(form, "flpnl_memberlist");
            CandidateFixture.Pump(() => list.Controls.OfType<ucTeamMemberCheck>().Count() == 3);
            ((EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon)Get(form, "txt_shareDirName")).Text = name;
            ((CheckBox)Get(form, members.Length == 0 ? "rdobtn_all" : "rdobtn_member")).Checked = true;
            foreach (var member in list.Controls.OfType<ucTeamMemberCheck>().Where(m => m.Enabled))
            {
                member.Check = members.Contains(((TeamMember)member.Tag).uid);
            }
            Call(form, "btn_ok_Click", form, EventArgs.Empty);
            CandidateFixture.Pump(() => form.DialogResult == DialogResult.OK);
        }

        /// <summary>Whether the member sees the directory in the folder list the tree is built from.</summary>
        private bool Sees(string user, string password, string name)
        {
            string own = UserToken.token;
            var login = CandidateFixture.Api("AccountLogin", user, Convert.ToBase64String(Encoding.UTF8.GetBytes(UtilityHelper.DESEncrypt(password))));
            UserToken.token = JObject.Parse(UtilityHelper.DESDecrypst(login["result"].Value<string>()))["token"].Value<string>();
            try
            {
                return CandidateFixture.Api("GetShareDirAndFolder")["result"].Any(f => (string)f["folder_name"] == name && (bool)f["has_auth"]);
            }
            finally
            {
                UserToken.token = own;
            }
        }

        [Fact]
        public void SharedDirectoryShowsToItsMembersAndAfterAnEditToAll()
        {
            string accounts = Path.Combine(fx.Data, "accounts.json"), before = File.ReadAllText(accounts);
            var file = JObject.Parse(before);
            file["accounts"][0]["per_list"] = new JArray(101, 103, 201, 203, 204, 205, 206, 207);
            ((JArray)file["accounts"]).Add(JObject.Parse("{\"uid\":502,\"username\":\"bob\",\"password\":\"pw-502\",\"nickname\":\"Bob\",\"gid\":7,\"teams\":[7]}"));
            ((JArray)file["accounts"]).Add(JObject.Parse("{\"uid\":503,\"username\":\"cat\",\"password\":\"pw-503\",\"nickname\":\"Cat\",\"gid\":7,\"teams\":[7]}"));
            File.WriteAllText(accounts, file.ToString());
            // The rights as the program takes them up when the server tells of a change.
            Type authority = typeof(FrmSetShareDirectory).Assembly.GetType("EVLAVAN.HR.Main.Common.AuthorityManage");
            object rights = authority.GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            Call(rights, "SynchronData");
            try
            {
                Share();
            }
            finally
            {
                File.WriteAllText(accounts, before);
                Call(rights, "SynchronData");
            }
        }

        private void Share()
        {

            // Two personal folders, one turned into a directory shared with bob.
            int id = (int)CandidateFixture.Api("CreatePersonalFolder", -1, "简历A", 1, Guid.NewGuid().ToString(), 501)["result"];
            int other = (int)CandidateFixture.Api("CreatePersonalFolder", -1, "简历B", 2, Guid.NewGuid().ToString(), 501)["result"];
            using (var form = new FrmSetShareDirectory(id, true))
            {
                Save(form, "共享B", 502);
            }
            var stored = fx.Stored("folders", id);
            Assert.Equal(new object[] { "共享B", 2, -1, 0, "502" }, new object[] { (string)stored["folder_name"], (int)stored["type"], (int)stored["pid"], (int)stored["see_by_all"], (string)stored["users"] });
            Assert.True(Sees("bob", "pw-502", "共享B"));
            Assert.False(Sees("cat", "pw-503", "共享B"));

            // A name taken by another shared directory is refused; the edit that opens it to all is kept.
            using (var form = new FrmSetShareDirectory(other, true))
            {
                form.Show();
                CandidateFixture.Pump(() => ((Control)Get(form, "flpnl_memberlist")).Controls.Count == 3);
                ((EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon)Get(form, "txt_shareDirName")).Text = "共享B";
                Call(form, "btn_ok_Click", form, EventArgs.Empty);
                CandidateFixture.Pump(() => ((Control)Get(form, "btn_ok")).Enabled);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var form = new FrmSetShareDirectory(id))
            {
                Save(form, "共享C");
            }
            Assert.Equal("共享C", (string)fx.Stored("folders", id)["folder_name"]);
            Assert.True(Sees("cat", "pw-503", "共享C"));
            // The folder cache is the process's: later tests of other teams start without these.
            EVLAVAN.HR.BLL.BLocalFolder.GetInstance().RemoveFolder(new System.Collections.Generic.List<int> { id, other });
        }
    }
}
