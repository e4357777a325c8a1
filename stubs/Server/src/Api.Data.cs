// Part of the server stand-in (see Program.cs): what the client stores and lists back — folders,
// tags, resumes (Add_file / sync), comments, operation records, notices — and the STS credentials
// for the file storage. Paths of the calls whose constants are missing from 011 (Api.*,
// ApiUrlConfig.*, Constant.*, WebApi_*) are the ones listed in README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private Dictionary<string, Func<Dictionary<string, string>, JObject, JObject>> socketCalls;

        private void DataCalls()
        {
            calls["hr_api/v4/folder/list"] = FolderList;
            calls["hr_api/v4/folder/create"] = (f, s) => FolderCreate(f, s, 1);
            calls["hr_api/v4/folder/add"] = (f, s) => FolderCreate(f, s, 2);
            calls["hr_api/v4/folder/rename"] = calls["hr_api/v4/folder/renameshare"] = FolderRename;
            calls["hr_api/v4/folder/delete"] = calls["hr_api/v4/folder/deleteshare"] = FolderDelete;
            calls["hr_api/v4/source/userlist"] = (f, s) => new JObject { ["success"] = true, ["result"] = OfTeam("channels", s) };
            calls["source/get"] = (f, s) => new JObject { ["success"] = true, ["rows"] = OfTeam("sources", s) };
            calls["api/tag/gettag"] = (f, s) => new JObject { ["flag"] = true, ["data"] = OfTeam("tags", s) };
            calls["api/tag/addtag"] = TagAdd;
            calls["api/tag/updatetag"] = TagUpdate;
            calls["api/tag/deltag"] = TagDelete;
            calls["api/oss/getsts"] = Sts;
            calls["hr_api/v4/comment/list"] = CommentList;
            calls["hr_api/v4/comment/add"] = CommentAdd;
            calls["hr_api/v4/comment/del"] = (f, s) => Remove("comments", Int(f, "id"), s);
            calls["hr_api/v4/record/list"] = (f, s) => new JObject { ["data"] = new JArray(OfTeam("records", s).Where(r => (int)r["rid"] == Int(f, "id")).Reverse()) };
            calls["hr_api/v4/record/add"] = RecordAdd;
            calls["hr_api/v4/home/data"] = (f, s) => new JObject { ["valid"] = true, ["data"] = new JObject { ["AgentProclamation"] = store.List("notices").LastOrDefault()?["subject"] ?? "" } };
            calls["api/talentmanagement/getstatusresume"] = (f, s) => new JObject { ["valid"] = true, ["value"] = new JObject { ["list"] = new JArray() } };
            calls["hr_api/v4/message/panel"] = (f, s) => new JObject { ["valid"] = true, ["value"] = new JObject { ["batchview"] = new JObject(), ["statuperson"] = new JArray() } };

            // Socket calls (WebApi.SendSocket): the reply is an "info" message whose type selects the handler in SocketManage.RecvData.
            socketCalls = new Dictionary<string, Func<Dictionary<string, string>, JObject, JObject>>
            {
                ["api/initdata"] = (f, s) => Info("1.0.0.8", new JObject { ["flag"] = true, ["data"] = new JObject { ["uid"] = s["uid"], ["gid"] = s["gid"] } }),
                ["api/getdata/account"] = (f, s) => Info("1.0.0.7", new JObject { ["flag"] = true, ["data"] = OfTeam("accounts", s) }),
                ["api/share/getshare"] = (f, s) => Info("1.0.0.14", new JObject { ["flag"] = true, ["data"] = OfTeam("shares", s) }),
                ["api/talentmanagement/getmanagestatus"] = (f, s) => Info("1.0.0.23", new JObject { ["success"] = true, ["data"] = new JObject { ["task_status"] = Config()["task_status"] ?? new JArray() } }),
                ["api/sysnotice/getunread"] = (f, s) => Info("1.0.0.17", Unread()),
                ["api/setdata/addfile"] = AddFile,
                ["api/getdata/filequeueandresumes"] = Resumes,
            };
        }

        private static JObject Info(string type, JToken message) => new JObject { ["action"] = "info", ["type"] = type, ["message"] = message };

        /// <summary>The stored items of a list that belong to the session's team.</summary>
        private JArray OfTeam(string list, JObject session) => new JArray(store.List(list).Where(i => (int)i["gid"] == (int)session["gid"]));

        private JObject Find(string list, int id, JObject session) => store.List(list).OfType<JObject>().FirstOrDefault(i => (int)i["id"] == id && (int)i["gid"] == (int)session["gid"]);

        private JObject Remove(string list, int id, JObject session)
        {
            Find(list, id, session)?.Remove();
            return new JObject { ["success"] = true, ["status"] = true };
        }

        private JObject Add(string list, JObject item, JObject session)
        {
            item["id"] = store.NextId(list);
            item["uid"] = item["uid"] ?? session["uid"];
            item["gid"] = session["gid"];
            item["dateline"] = Store.Now;
            store.List(list).Add(item);
            return item;
        }

        /// <summary>Tells the other clients of the team (SocketManage "pushjob") that a list changed.</summary>
        private void PushTeam(JObject session, string type, JToken message)
        {
            var msg = new JObject { ["action"] = "pushjob", ["type"] = type, ["message"] = message };
            Push?.Broadcast(msg, s => (int)s["gid"] == (int)session["gid"] && s != session);
        }

        #region folders

        /// <summary>folder/list: type 2 = personal folders of the uids given; 1 = shared folders and one's own; 3 = shared folders.</summary>
        private JObject FolderList(Dictionary<string, string> form, JObject session)
        {
            int type = Int(form, "type");
            var uids = (Get(form, "uid") == "" ? (string)session["uid"] : Get(form, "uid")).Split(',');
            var folders = OfTeam("folders", session).Where(f => type == 2 ? (int)f["type"] == 1 && uids.Contains((string)f["uid"])
                                                           : (int)f["type"] == 2 || (type == 1 && (int)f["uid"] == (int)session["uid"]));
            return new JObject { ["success"] = true, ["result"] = new JArray(folders) };
        }

        private JObject FolderCreate(Dictionary<string, string> form, JObject session, int type)
        {
            string name = Get(form, "folder_name").Trim();
            int uid = type == 1 && Int(form, "uid") > 0 ? Int(form, "uid") : (int)session["uid"];
            if (name.Length == 0 || OfTeam("folders", session).Any(f => (int)f["type"] == type && (int)f["pid"] == Int(form, "pid") && (int)f["uid"] == uid && (string)f["folder_name"] == name))
            {
                return new JObject { ["success"] = false, ["errorMsg"] = name.Length == 0 ? "文件夹名称不能为空" : "文件夹已存在" };
            }
            var folder = Add("folders", new JObject
            {
                ["uid"] = uid, ["folder_name"] = name, ["pid"] = Int(form, "pid"), ["sort"] = Int(form, "sort"),
                ["client_id"] = Get(form, "client_id"), ["type"] = type, ["has_auth"] = true,
            }, session);
            if (type == 2)
            {
                PushTeam(session, "1.0.0.17", new JObject { ["success"] = true, ["result"] = new JObject { ["uid"] = session["uid"] } });
            }
            return new JObject { ["success"] = true, ["result"] = folder["id"] };
        }

        private JObject FolderRename(Dictionary<string, string> form, JObject session)
        {
            var folder = Find("folders", Int(form, "id"), session);
            if (folder == null || Get(form, "folder_name").Trim().Length == 0)
            {
                return new JObject { ["IsSuccess"] = false, ["ErrorMsg"] = folder == null ? "文件夹不存在" : "文件夹名称不能为空" };
            }
            folder["folder_name"] = Get(form, "folder_name").Trim();
            return new JObject { ["IsSuccess"] = true, ["ErrorMsg"] = "" };
        }

        /// <summary>Deletes the folder with its sub-folders; SenderId lists the deleted ids.</summary>
        private JObject FolderDelete(Dictionary<string, string> form, JObject session)
        {
            var ids = new List<int>();
            var next = new List<int> { Int(form, "id") };
            while (next.Count > 0)
            {
                var found = next.Select(id => Find("folders", id, session)).Where(f => f != null).ToList();
                found.ForEach(f => { ids.Add((int)f["id"]); f.Remove(); });
                next = OfTeam("folders", session).Where(f => found.Any(p => (int)p["id"] == (int)f["pid"])).Select(f => (int)f["id"]).ToList();
            }
            if (ids.Count == 0)
            {
                return new JObject { ["success"] = false, ["code"] = 1, ["message"] = "文件夹不存在", ["msg"] = "文件夹不存在" };
            }
            return new JObject { ["success"] = true, ["code"] = 0, ["data"] = new JObject { ["SenderId"] = new JArray(ids), ["ReceiverId"] = new JArray() } };
        }

        #endregion

        #region tags

        private JObject TagAdd(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "name").Trim();
            if (name.Length == 0 || OfTeam("tags", session).Any(t => (string)t["tag_name"] == name))
            {
                return Fail(name.Length == 0 ? "标签名称不能为空" : "标签已存在");
            }
            var tag = Add("tags", new JObject { ["tag_name"] = name, ["sort"] = Int(form, "sort") }, session);
            PushTeam(session, "1.0.0.14", "");
            return new JObject { ["success"] = true, ["value"] = tag["id"] };
        }

        private JObject TagUpdate(Dictionary<string, string> form, JObject session)
        {
            var tag = Find("tags", Int(form, "id"), session);
            if (tag == null)
            {
                return Fail("标签不存在");
            }
            tag["tag_name"] = Get(form, "name").Trim();
            PushTeam(session, "1.0.0.14", "");
            return new JObject { ["success"] = true };
        }

        private JObject TagDelete(Dictionary<string, string> form, JObject session)
        {
            var reply = Remove("tags", Int(form, "id"), session);
            PushTeam(session, "1.0.0.14", "");
            return reply;
        }

        #endregion

        #region storage credentials

        /// <summary>Get_STS: data = Base64(DES(JSON STSModel)); the SecurityToken opens /oss/ for an hour.</summary>
        private JObject Sts(Dictionary<string, string> form, JObject session)
        {
            var issued = store.List("sts");
            foreach (var old in issued.Where(t => (long)t["expires"] < Store.Now).ToList())
            {
                old.Remove();
            }
            string token = Guid.NewGuid().ToString("N");
            var expires = DateTimeOffset.UtcNow.AddHours(1);
            issued.Add(new JObject { ["token"] = token, ["type"] = Int(form, "type"), ["expires"] = expires.ToUnixTimeSeconds() });
            var sts = new JObject
            {
                ["AccessKeyId"] = "STS." + Guid.NewGuid().ToString("N"), ["AccessKeySecret"] = Guid.NewGuid().ToString("N"),
                ["SecurityToken"] = token, ["Expiration"] = expires.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"),
            };
            string des = UtilityHelper.DESEncrypt(sts.ToString(Formatting.None));
            return new JObject { ["success"] = true, ["data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(des)) };
        }

        internal bool StsValid(string token)
        {
            lock (store) return token != null && store.List("sts").Any(t => (string)t["token"] == token && (long)t["expires"] >= Store.Now);
        }

        /// <summary>A file under a folder of the data folder; null for paths that leave it.</summary>
        internal string FilePath(string folder, string relative)
        {
            // An object key may hold empty segments ("a//b", as OSS takes them); ".." never.
            var parts = relative.Split('/', '\\').Where(p => p.Length > 0).ToArray();
            if (parts.Length == 0 || parts.Any(p => p == ".."))
            {
                return null;
            }
            return Path.Combine(store.Folder, folder, string.Join(Path.DirectorySeparatorChar.ToString(), parts));
        }

        #endregion

        #region resumes, comments, records

        private static readonly string[] ParsedFields = { "name", "sex", "age", "dob", "education", "job_year", "city", "job_title", "industry", "ex_city", "ex_salary", "ex_job_title", "ex_industry", "email", "mobile", "work_start_time", "work_end_time", "work_company", "work_job_title", "work_list" };

        /// <summary>Add_file: the uploaded (and maybe client-parsed) files become the team's resumes; a file sent again is kept once.</summary>
        private JObject AddFile(Dictionary<string, string> form, JObject session)
        {
            var added = new JArray();
            foreach (var item in JArray.Parse(Get(form, "data")).OfType<JObject>())
            {
                string clientFileId = (string)item["file_id"];
                if (store.List("resumes").Any(r => (string)r["client_file_id"] == clientFileId && (int)r["gid"] == (int)session["gid"]))
                {
                    continue;
                }
                var resume = new JObject();
                if (item["parse_result"] is JObject parsed)
                {
                    foreach (var field in ParsedFields.Where(f => parsed[f] != null && parsed[f].Type != JTokenType.Null))
                    {
                        resume[field] = parsed[field];
                    }
                }
                resume["client_file_id"] = clientFileId;
                resume["file"] = item["key_file"];
                resume["filename"] = item["file_name"];
                resume["folder_id"] = int.TryParse((string)item["serverfolderid"], out int folder) ? folder : 0;
                resume["source"] = (int?)item["source"] ?? 0;
                resume["cate"] = item["category_id"];
                resume["last_time"] = item["last_time"];
                resume["procedure_title"] = item["procedure_title"];
                resume["k18_parse"] = item["parse_result"] is JObject ? 1 : 0;
                resume["status"] = 1;
                resume["is_read"] = 0;
                resume["vernum"] = resume["file_vernum"] = store.NextId("vernum");
                Add("resumes", resume, session);
                resume["fid"] = resume["file_id"] = resume["id"];
                resume["add_time"] = resume["file_add_time"] = resume["dateline"];
                added.Add(resume["id"]);
            }
            return Info("1.0.0.2", new JObject { ["flag"] = true, ["data"] = added });
        }

        /// <summary>GetFileQueueAndResumes: the team's resumes after (vernum, rid), oldest first, a page at a time.</summary>
        private JObject Resumes(Dictionary<string, string> form, JObject session)
        {
            int vernum = Int(form, "vernum"), rid = Int(form, "rid"), size = Math.Max(1, Int(form, "pagesize"));
            var page = OfTeam("resumes", session).Where(r => (int)r["file_vernum"] > vernum || ((int)r["file_vernum"] == vernum && (int)r["id"] > rid))
                                              .OrderBy(r => (int)r["file_vernum"]).ThenBy(r => (int)r["id"]).Take(size);
            var reply = Info("1.0.0.4", "");
            reply["data"] = new JObject { ["flag"] = true, ["data"] = new JArray(page) };
            return reply;
        }

        private JObject CommentList(Dictionary<string, string> form, JObject session)
        {
            var list = new JArray(OfTeam("comments", session).Where(c => (int)c["resume_id"] == Int(form, "resume_id")).Reverse());
            return new JObject { ["status"] = true, ["data"] = list, ["Data"] = list };
        }

        private JObject CommentAdd(Dictionary<string, string> form, JObject session)
        {
            if (Get(form, "content").Trim().Length == 0 && Get(form, "tag").Trim().Length == 0)
            {
                return Fail("评价内容不能为空");
            }
            var account = Account((int)session["uid"]) ?? new JObject();
            var comment = Add("comments", new JObject
            {
                ["resume_id"] = Int(form, "resume_id"), ["content"] = Get(form, "content"), ["tag"] = Get(form, "tag"), ["style_id"] = Get(form, "color"),
                ["calendar"] = Get(form, "calendar"), ["remind"] = Get(form, "remind"), ["name"] = account["nickname"] ?? account["username"], ["status_text"] = "",
            }, session);
            comment["create_time"] = comment["dateline"];
            Record(Int(form, "resume_id"), 0, "添加评价：" + Get(form, "content"), session);
            return new JObject { ["status"] = true, ["data"] = comment };
        }

        /// <summary>SetResumeOperateLog: one record per resume id given.</summary>
        private JObject RecordAdd(Dictionary<string, string> form, JObject session)
        {
            foreach (string rid in Get(form, "rid").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Record(int.TryParse(rid, out int id) ? id : 0, Int(form, "type"), Get(form, "param"), session);
            }
            return new JObject { ["flag"] = true, ["Tstatus"] = true, ["err"] = true };
        }

        private void Record(int rid, int type, string content, JObject session)
        {
            var account = Account((int)session["uid"]) ?? new JObject();
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The detail's record filter knows kind 1 (type_id 0 posted jobs, 1 candidates) and 2 (system):
            // a member's operation on a candidate, which the callers give as 0, is kind 1, candidates.
            type = Math.Max(type, 1);
            Add("records", new JObject
            {
                ["rid"] = rid, ["type"] = type, ["type_id"] = type, ["content"] = content, ["user_realname"] = account["realname"] ?? account["nickname"],
                ["operator"] = account["nickname"], ["created_at_str"] = now, ["create_time"] = now, ["in_group"] = "0",
            }, session);
        }

        #endregion

        #region notices

        private JObject Unread()
        {
            var notices = store.List("notices");
            return new JObject { ["success"] = true, ["info"] = new JObject { ["hrNewItems"] = notices.Count, ["alternativeCount"] = 0, ["content"] = notices } };
        }

        /// <summary>Stores a system notice and pushes the unread list to every signed-in client; returns how many got it.</summary>
        internal int Notice(string subject, string url)
        {
            lock (store)
            {
                int id = store.NextId("notices");
                store.List("notices").Add(new JObject { ["id"] = id, ["msg_id"] = id, ["subject"] = subject, ["url"] = url, ["dateline"] = Store.Now });
                store.Save();
                return Push.Broadcast(Info("1.0.0.17", Unread()), s => true);
            }
        }

        #endregion
    }
}
