using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Folder;
using Newtonsoft.Json.Linq;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Folders
{
    /// <summary>
    /// The folder tree (ucFolder, here in the folder picker FrmSelectFolder) of the member signed in by the candidate
    /// fixture, driven through its own menu handlers and node tasks; the stand-in, the local folder store and the
    /// tree must agree after each step.
    /// </summary>
    [Collection("candidate")]
    public class FolderTreeTests : IDisposable
    {
        private readonly CandidateFixture fx;

        private static readonly FieldInfo Instance = typeof(FolderManage).GetField("uniqueInstance", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>The folder manager is one for the process, made for whoever was signed in when it was first used
        /// (another test's member and stand-in may have left it unsynced): each test makes its own for the fixture's member.</summary>
        public FolderTreeTests(CandidateFixture fx)
        {
            this.fx = fx;
            Instance.SetValue(null, null);
            CandidateFixture.Pump(() => FolderManage.GetInstance().IsSynchronDataAll);
        }

        /// <summary>A later test's sign-in makes its own folder manager.</summary>
        public void Dispose() => Instance.SetValue(null, null);

        private static object Get(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);

        /// <summary>The names of the folders under a node of the tree, in their order.</summary>
        private static string[] Names(DSkinTreeViewNode node) => node.Nodes.Select(n => n.Tag as FolderTreeNode_new).Where(f => f != null).Select(f => f.name).ToArray();

        private static DSkinTreeViewNode Node(DSkinTreeView tv, string name) => tv.AllNodes.FirstOrDefault(n => (n.Tag as FolderTreeNode_new)?.name == name);

        /// <summary>The stand-in's personal folders of the team under a parent (server id), in their order.</summary>
        private string[] Stored(int pid) => ((JArray)fx.State()["folders"] ?? new JArray()).Where(f => (int)f["gid"] == 7 && (int)f["type"] == 1 && (int)f["pid"] == pid)
            .OrderBy(f => (int)f["sort"]).Select(f => (string)f["folder_name"]).ToArray();

        /// <summary>The local store's personal folders under a parent (server id), in their order.</summary>
        private static string[] Local(int pid) => BLocalFolder.GetInstance().QueryFolder(501, false).Where(f => f.pid == pid).OrderBy(f => f.sort).Select(f => f.folderName).ToArray();

        /// <summary>Selects the folder and clicks a menu item of its context menu, answering a confirmation with OK.</summary>
        private static void Menu(ucFolder uc, DSkinTreeView tv, string folder, string item)
        {
            var node = Node(tv, folder);
            for (var parent = node.ParentNode as DSkinTreeViewNode; parent != null; parent = parent.ParentNode as DSkinTreeViewNode) parent.Open();
            tv.SelectedNode = node;
            var confirm = new Timer { Interval = 200 };
            confirm.Tick += (s, e) => Application.OpenForms.OfType<EVLAVAN.HR.Main.FrmMessageBox>().ToList().ForEach(f => f.DialogResult = DialogResult.OK);
            confirm.Start();
            Call(uc, item + "_Click", uc, EventArgs.Empty);
            confirm.Dispose();
        }

        [Fact]
        public void PersonalFoldersAreCreatedRenamedOrderedMovedAndDeletedAlike()
        {
            using (var form = new FrmSelectFolder())
            {
                form.Show();
                var uc = (ucFolder)Get(form, "ucFolder1");
                var tv = (DSkinTreeView)Get(uc, "tv_Chanel");
                DSkinTreeViewNode mine = null;
                CandidateFixture.Pump(() => (mine = FolderManage.GetInstance().GetNodeById(tv, "-1")) != null);
                int start = Names(mine).Length;

                // 我的简历's add button, twice: the repeated default name is made unique.
                var add = (DSkinTreeViewNodeTemplate)mine.Item.Controls[0];
                add.SendTask("OpenAddFolder", add);
                CandidateFixture.Pump(() => Names(mine).Length == start + 1);
                add.SendTask("OpenAddFolder", add);
                CandidateFixture.Pump(() => Names(mine).Length == start + 2);
                Assert.Equal(new[] { "新建文件夹", "新建文件夹(1)" }, Names(mine).Skip(start));

                // A sub-folder, then a sibling beside it.
                Menu(uc, tv, "新建文件夹", "新建子文件夹");
                CandidateFixture.Pump(() => Node(tv, "新建子文件夹") != null);
                Menu(uc, tv, "新建子文件夹", "新建文件夹");
                var first = Node(tv, "新建文件夹");
                CandidateFixture.Pump(() => Names(first).Length == 2);
                int firstId = ((FolderTreeNode_new)first.Tag).folder.id;
                Assert.Equal(new[] { "新建子文件夹", "新建文件夹" }, Stored(firstId));

                // Rename in place: an unchanged name sends nothing, a new one is kept everywhere.
                Menu(uc, tv, "新建文件夹(1)", "重命名");
                var edit = (DSkinTreeViewNodeTemplate)Node(tv, "新建文件夹(1)").Item.Controls[0];
                ((Control)Get(edit, "dui_TextBox")).Text = "Java";
                Call(edit, "Rename");
                CandidateFixture.Pump(() => Node(tv, "Java") != null);
                // A name a folder beside it has is refused and kept nowhere.
                Menu(uc, tv, "Java", "重命名");
                edit = (DSkinTreeViewNodeTemplate)Node(tv, "Java").Item.Controls[0];
                ((Control)Get(edit, "dui_TextBox")).Text = "新建文件夹";
                Call(edit, "Rename");
                Assert.Equal("Java", ((FolderTreeNode_new)Node(tv, "Java").Tag).folder.folderName);
                Assert.Equal(new[] { "新建文件夹", "Java" }, Stored(-1).Skip(start));

                // Up, down, up one level, delete.
                Menu(uc, tv, "Java", "上移");
                CandidateFixture.Pump(() => Names(mine).Skip(start).First() == "Java");
                Menu(uc, tv, "新建文件夹", "上移");
                CandidateFixture.Pump(() => Names(mine).Skip(start).First() == "新建文件夹");
                Menu(uc, tv, "新建子文件夹", "升一级");
                CandidateFixture.Pump(() => Names(mine).Length == start + 3);
                Menu(uc, tv, "Java", "删除");
                CandidateFixture.Pump(() => Node(tv, "Java") == null);

                var expected = Names(mine).Skip(start).ToArray();
                Assert.Equal(new[] { "新建文件夹", "新建子文件夹" }, expected);
                Assert.Equal(expected, Stored(-1).Skip(start));
                Assert.Equal(expected, Local(-1).Skip(start));
                Assert.Equal(new[] { "新建文件夹" }, Names(Node(tv, "新建文件夹")));
                Assert.Equal(new[] { "新建文件夹" }, Stored(firstId));

                // Deleting a folder deletes its sub-folders too.
                Menu(uc, tv, "新建子文件夹", "删除");
                Menu(uc, tv, "新建文件夹", "删除");
                CandidateFixture.Pump(() => Names(mine).Length == start);
                Assert.Equal(start, Stored(-1).Length);
                Assert.Empty(Stored(firstId));
                Assert.Equal(start, BLocalFolder.GetInstance().QueryFolder(501, false).Count);
                form.Close();
            }
        }
        /// <summary>FrmSelectFolder (as the channel and account binding open it) asks for a folder until one is chosen,
        /// then closes with it.</summary>
        [Fact]
        public void FolderPickerReturnsTheChosenFolder()
        {
            int id = (int)CandidateFixture.Api("CreatePersonalFolder", -1, "简历库", 9, Guid.NewGuid().ToString(), 501)["result"];
            Call(FolderManage.GetInstance(), "UpdatePersonalFolder", new List<int> { 501 });
            using (var form = new FrmSelectFolder())
            {
                form.Show();
                var uc = (ucFolder)Get(form, "ucFolder1");
                var tv = (DSkinTreeView)Get(uc, "tv_Chanel");
                CandidateFixture.Pump(() => Node(tv, "简历库") != null);
                Call(form, "btn_ok_Click", form, EventArgs.Empty);
                Assert.True(((Control)Get(form, "lb_msg")).Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                tv.SelectedNode = Node(tv, "简历库");
                // The picker learns of the choice from the tree's selection event.
                Assert.Equal(id, form.SelectFolder?.folder.id);
                Call(form, "btn_ok_Click", form, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(id, form.SelectFolder.folder.id);
            }
            // The folder cache is the process's: later tests of other teams start without this one.
            BLocalFolder.GetInstance().RemoveFolder(new List<int> { id });
        }
    }
}
