// Part of the server stand-in (see Program.cs): the calls of folders and shared directories, in the shape each caller in 011 reads.
// FrmSetShareDirectory and ucFolder read some keys through hidden strings, which the client's stand-in gives as their
// numbers: 252 the success flag, 120 the data, 9474 the message, 1152 the code (0 done), 362132 the members,
// 499040 the directory (361206 its name, 369598 visible to all), 407400 the folders and 261578 the resumes converted,
// 22512 the resume count.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void FolderCalls()
        {
            calls["hr_api/v4/folder/list"] = (f, s) => WithAuth(FolderList(f, s), s);
            calls["hr_api/v4/folder/sort"] = calls["hr_api/v4/folder/sortshare"] = FolderSort;
            calls["hr_api/v4/folder/move"] = calls["hr_api/v4/folder/moveshare"] = FolderMove;
            calls["hr_api/v4/folder/isresumes"] = FolderIsResumes;
            calls["hr_api/v4/folder/getcreatesharedata"] = ShareData;
            calls["hr_api/v4/folder/createshare"] = (f, s) => ShareSave(f, s, null);
            calls["hr_api/v4/folder/updateshare"] = (f, s) => ShareSave(f, s, Find("folders", Int(f, "fid"), s));
            calls["hr_api/v4/folder/transtosharedir"] = ShareFromPersonal;
            calls["hr_api/v4/folder/moveallresume"] = MoveAllResume;
            var rename = calls["hr_api/v4/folder/renameshare"];
            calls["hr_api/v4/folder/renameshare"] = (f, s) => NameTaken(f, s) ?? SharedChanged(rename(f, s), s);
            calls["hr_api/v4/folder/rename"] = (f, s) => NameTaken(f, s) ?? rename(f, s);
            var delete = calls["hr_api/v4/folder/deleteshare"];
            calls["hr_api/v4/folder/deleteshare"] = (f, s) => SharedChanged(delete(f, s), s);
        }

        private static JObject Done(bool ok, string message = "") =>
            new JObject { ["success"] = ok, ["IsSuccess"] = ok, ["252"] = ok, ["errorMsg"] = message, ["ErrorMsg"] = message, ["9474"] = message };

        /// <summary>A shared directory shows to its owner, to all when it is visible to all, else to the members given.</summary>
        private static bool Sees(JObject folder, int uid) => (int)folder["type"] != 2 || (int)folder["uid"] == uid
            || (int?)folder["see_by_all"] != 0 || ((string)folder["users"] ?? "").Split(',').Contains(uid.ToString());

        private JObject WithAuth(JObject reply, JObject session)
        {
            foreach (JObject folder in (JArray)reply["result"])
            {
                folder["has_auth"] = Sees(folder, (int)session["uid"]);
            }
            return reply;
        }

        /// <summary>folder/rename and renameShare: a name that a folder beside it (same parent, kind and, for personal
        /// folders, owner) already has is refused, in the shape the tree's rename reads (IsSuccess, ErrorMsg).</summary>
        private JObject NameTaken(Dictionary<string, string> form, JObject session)
        {
            var folder = Find("folders", Int(form, "id"), session);
            string name = Get(form, "folder_name").Trim();
            bool taken = folder != null && OfTeam("folders", session).Any(f => (int)f["id"] != (int)folder["id"] && (int)f["type"] == (int)folder["type"]
                && (int)f["pid"] == (int)folder["pid"] && ((int)folder["type"] != 1 || (int)f["uid"] == (int)folder["uid"]) && (string)f["folder_name"] == name);
            return taken ? new JObject { ["IsSuccess"] = false, ["ErrorMsg"] = "文件夹名称已存在" } : null;
        }

        /// <summary>Tells the team's other clients (SocketManage 1.0.0.17) that the shared directories changed.</summary>
        private JObject SharedChanged(JObject reply, JObject session)
        {
            PushTeam(session, "1.0.0.17", new JObject { ["success"] = true, ["result"] = new JObject { ["uid"] = session["uid"] } });
            return reply;
        }

        /// <summary>folder/sort: the folder fid takes the place fsort, the one it swaps with (tid) takes tsort.</summary>
        private JObject FolderSort(Dictionary<string, string> form, JObject session)
        {
            JObject from = Find("folders", Int(form, "fid"), session), to = Find("folders", Int(form, "tid"), session);
            if (from == null || to == null)
            {
                return Done(false, "文件夹不存在");
            }
            from["sort"] = Int(form, "fsort");
            to["sort"] = Int(form, "tsort");
            return (int)from["type"] == 2 ? SharedChanged(Done(true), session) : Done(true);
        }

        /// <summary>folder/move: the folder fid goes under tid (-1 or 0: the top) at place tsort; not under itself.</summary>
        private JObject FolderMove(Dictionary<string, string> form, JObject session)
        {
            var folder = Find("folders", Int(form, "fid"), session);
            int to = Int(form, "tid") <= 0 ? -1 : Int(form, "tid");
            if (folder == null || (to > 0 && Find("folders", to, session) == null) || SubTree(folder, session).Contains(to))
            {
                return Done(false, folder == null ? "文件夹不存在" : "目标文件夹不存在");
            }
            folder["pid"] = to;
            folder["sort"] = Int(form, "tsort");
            return (int)folder["type"] == 2 ? SharedChanged(Done(true), session) : Done(true);
        }

        /// <summary>The ids of a folder and all its sub-folders.</summary>
        private List<int> SubTree(JObject folder, JObject session)
        {
            var ids = new List<int> { (int)folder["id"] };
            for (int i = 0; i < ids.Count; i++)
            {
                ids.AddRange(OfTeam("folders", session).Where(f => (int)f["pid"] == ids[i]).Select(f => (int)f["id"]));
            }
            return ids;
        }

        /// <summary>folder/isResumes: how many resumes the folder and its sub-folders hold.</summary>
        private JObject FolderIsResumes(Dictionary<string, string> form, JObject session)
        {
            var folder = Find("folders", Int(form, "id"), session);
            if (folder == null)
            {
                return Done(false, "文件夹不存在");
            }
            var ids = SubTree(folder, session);
            int count = OfTeam("resumes", session).Count(r => ids.Contains((int?)r["folder_id"] ?? 0));
            var reply = Done(true);
            reply["Entries"] = new JObject { ["childrenCount"] = count };
            reply["120"] = new JObject { ["22512"] = count };
            return reply;
        }

        /// <summary>folder/getCreateShareData: the team's members to pick (the owner always in), and the directory's
        /// own settings when an id is given.</summary>
        private JObject ShareData(Dictionary<string, string> form, JObject session)
        {
            var folder = Find("folders", Int(form, "id"), session);
            int owner = folder == null ? (int)session["uid"] : (int)folder["uid"];
            var users = folder == null ? new string[0] : ((string)folder["users"] ?? "").Split(',');
            var members = new JArray(Accounts().Where(a => InTeam(a, (int)session["gid"])).Select(a => new JObject
            {
                ["uid"] = a["uid"], ["nickname"] = a["nickname"], ["avatar"] = a["avatar"] ?? "", ["role_name"] = a["role_name"] ?? "",
                ["default_check"] = (int)a["uid"] == owner, ["check"] = users.Contains((string)a["uid"]),
            }));
            var reply = Done(true);
            reply["120"] = new JObject { ["362132"] = members };
            if (folder != null)
            {
                reply["120"]["499040"] = new JObject { ["361206"] = folder["folder_name"], ["369598"] = folder["see_by_all"] ?? 1 };
            }
            return reply;
        }

        /// <summary>folder/createShare and updateShare: a top shared directory with its name, visibility and members.</summary>
        private JObject ShareSave(Dictionary<string, string> form, JObject session, JObject folder)
        {
            string name = Get(form, "name").Trim();
            if (name.Length == 0 || (folder == null && Get(form, "fid") != ""))
            {
                return Done(false, name.Length == 0 ? "目录名称不能为空" : "共享目录不存在");
            }
            if (OfTeam("folders", session).Any(f => (int)f["type"] == 2 && (int)f["pid"] == -1 && (string)f["folder_name"] == name && (int)f["id"] != ((int?)folder?["id"] ?? 0)))
            {
                return Done(false, "共享目录已存在");
            }
            if (folder == null)
            {
                int sort = OfTeam("folders", session).Where(f => (int)f["type"] == 2 && (int)f["pid"] == -1).Select(f => (int)f["sort"]).DefaultIfEmpty(0).Max() + 1;
                folder = Add("folders", new JObject { ["pid"] = -1, ["sort"] = sort, ["client_id"] = Get(form, "client_id"), ["type"] = 2 }, session);
            }
            folder["folder_name"] = name;
            folder["see_by_all"] = Int(form, "list_auth") == 1 ? 1 : 0;
            folder["users"] = Get(form, "users");
            folder["user_auth"] = Get(form, "users").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
            var reply = Done(true);
            reply["120"] = reply["result"] = folder["id"];
            return SharedChanged(reply, session);
        }

        /// <summary>folder/transToShareDir: a personal folder with its sub-folders becomes a top shared directory.</summary>
        private JObject ShareFromPersonal(Dictionary<string, string> form, JObject session)
        {
            var folder = Find("folders", Int(form, "fid"), session);
            if (folder == null || (int)folder["type"] != 1)
            {
                return Done(false, "文件夹不存在");
            }
            var ids = SubTree(folder, session);
            var reply = ShareSave(form, session, folder);
            if (!(bool)reply["success"])
            {
                return reply;
            }
            // It goes after the team's other top shared directories.
            folder["sort"] = OfTeam("folders", session).Where(f => (int)f["type"] == 2 && (int)f["pid"] == -1).Select(f => (int)f["sort"]).DefaultIfEmpty(0).Max() + 1;
            folder["pid"] = -1;
            foreach (var f in OfTeam("folders", session).Where(f => ids.Contains((int)f["id"])))
            {
                Find("folders", (int)f["id"], session)["type"] = 2;
            }
            var resumes = OfTeam("resumes", session).Where(r => ids.Contains((int?)r["folder_id"] ?? 0)).Select(r => (int)r["id"]);
            reply["1152"] = 0;
            reply["120"] = new JObject { ["407400"] = new JArray(ids), ["261578"] = new JArray(resumes) };
            return reply;
        }

        /// <summary>folder/moveAllResume: every resume of the folder fromid goes to toid.</summary>
        private JObject MoveAllResume(Dictionary<string, string> form, JObject session)
        {
            if (Find("folders", Int(form, "fromid"), session) == null || (Int(form, "toid") > 0 && Find("folders", Int(form, "toid"), session) == null))
            {
                return Done(false, "文件夹不存在");
            }
            var moved = store.List("resumes").OfType<JObject>().Where(r => (int)r["gid"] == (int)session["gid"] && ((int?)r["folder_id"] ?? 0) == Int(form, "fromid")).ToList();
            foreach (var resume in moved)
            {
                resume["folder_id"] = Int(form, "toid");
                resume["vernum"] = resume["file_vernum"] = store.NextId("vernum");
            }
            var reply = Done(true);
            reply["data"] = moved.Count;
            return reply;
        }
    }
}
