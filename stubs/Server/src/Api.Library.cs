// Part of the server stand-in (see Program.cs): the calls of the resume library: upload, list, search, detail and the actions on a resume, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void LibraryCalls()
        {
            // CleanMd5, sent before a local upload batch is queued: the stand-in keeps no md5 cache
            // (Add_file keeps a file once by its client file id), and the client reads no reply.
            socketCalls["api/cleanmd5"] = (f, s) => null;
            socketCalls["api/setdata/addfile"] = (f, s) => AddFile(ParseUploaded(f), s);
            socketCalls["api/getdata/filequeueandresumes"] = (f, s) => Synced(Resumes(f, s));
            calls["hr_api/v4/folder/createmul"] = (f, s) => FoldersOfUpload(f, s, 1);
            calls["hr_api/v4/folder/addmul"] = (f, s) => SharedChanged(FoldersOfUpload(f, s, 2), s);
            calls["api/getresumeinfo"] = ResumeInfo;
            calls["api/setresumesreaded"] = (f, s) => Change(f, s, r => r["is_read"] = Int(f, "is_read"));
            calls["api/deleteresumes"] = (f, s) => Change(f, s, r => r["status"] = 0);
            calls["api/restoreresumes"] = (f, s) => Change(f, s, r => { r["status"] = 1; r["folder_id"] = Int(f, "folder_id"); });
            calls["api/deletethoroughlyresumes"] = (f, s) => Change(f, s, r => r["status"] = -1);
            calls["api/recyclebin"] = RecycleBin;
            // MoveResumes: the ids moved go back; a resume already in the folder is left out (an empty list: all were there).
            calls["api/moveresumes"] = (f, s) => Change(new Dictionary<string, string>(f)
            {
                ["rid"] = string.Join(",", Get(f, "rid").Split(',').Where(r => int.TryParse(r, out int id) && (int?)Find("resumes", id, s)?["folder_id"] != Int(f, "folder_id"))),
            }, s, r => r["folder_id"] = Int(f, "folder_id"));
            calls["api/addresumetags"] = ResumeTags;
            // ChangeSort (标签管理, a tag dragged to another place): the team's tags take the sorts of the tags sent (data: JSON list).
            calls["api/customer/changesort"] = (f, s) =>
            {
                foreach (var tag in JArray.Parse(Get(f, "data").Trim().Length == 0 ? "[]" : Get(f, "data")).OfType<JObject>())
                {
                    var kept = Find("tags", (int?)tag["id"] ?? 0, s);
                    if (kept != null)
                    {
                        kept["sort"] = tag["sort"];
                    }
                }
                PushTeam(s, "1.0.0.14", "");
                return new JObject { ["success"] = true };
            };
            calls["api/search_1"] = Search;
            calls["api/suggest"] = (f, s) => new JObject
            {
                ["status"] = true,
                ["resultarray"] = new JObject { ["result"] = new JArray(Searchable(s).Select(r => (string)r["name"]).Where(n => !string.IsNullOrEmpty(n) && n.Contains(Get(f, "s").Trim())).Distinct().Take(10)) },
            };
            calls["api/searchhistory"] = (f, s) => new JObject { ["status"] = true, ["resultarray"] = new JArray(OfTeam("searches", s).Where(h => (int)h["uid"] == (int)s["uid"]).Reverse().Take(10)) };
            calls["api/historysearch/del"] = (f, s) =>
            {
                foreach (var h in OfTeam("searches", s).Where(h => (int)h["uid"] == (int)s["uid"] && (Int(f, "type") == 2 || (int)h["id"] == Int(f, "id"))).Select(h => (int)h["id"]).ToList())
                {
                    Find("searches", h, s)?.Remove();
                }
                // The keyword drop-down (ucKeyword) reads result, the history drop-down (ucHistoryKeyword) flag.
                return new JObject { ["result"] = true, ["success"] = true, ["flag"] = true };
            };
            // The evaluation's tone tags (feedback tags): one record a team; FrmVerbalTrick sends its ten names in label order and reads
            // ok, sort and tag; the evaluation form reads status, name and style_id (the tone's icon, kept as the comment's color).
            calls["2hr/tag/list"] = (f, s) => new JObject { ["status"] = true, ["ok"] = true, ["data"] = FeedbackTags(s) };
            calls["2hr/tag/edit"] = (f, s) =>
            {
                var names = JArray.Parse(Get(f, "data").Trim().Length == 0 ? "[]" : Get(f, "data"));
                FeedbackTags(s)["data"] = new JArray(names.Select((n, i) => new JObject { ["sort"] = i + 1, ["style_id"] = i + 1, ["tag"] = n, ["name"] = n }));
                return new JObject { ["status"] = true, ["ok"] = true, ["success"] = true };
            };
            calls["api/singleparse"] = SingleParse;
            // ModifySource: the resumes (rid, comma-separated) get the team's source; the ids changed go back as data.success (none: an unknown source).
            calls["tbw/person/modifysource"] = (f, s) =>
            {
                var reply = Change(OfTeam("sources", s).Any(o => (int)o["id"] == Int(f, "source")) ? f : new Dictionary<string, string>(), s, r => r["source"] = Int(f, "source"));
                reply["data"]["success"] = reply["data"]["rids"];
                return reply;
            };
            calls["tbw/calendar/tags"] = (f, s) => new JObject { ["success"] = true, ["data"] = TagsOf(Find("resumes", Int(f, "rid"), s), s) };
            // The assessment download (FrmDownLoad): for each resume of rids that has interview assessments (the team's "assessments":
            // rid, job_id, job_name, which the assessment page's script sends), one list of them; a resume without any is left out.
            calls["api/service_api_assessment_download"] = (f, s) => new JObject
            {
                ["result"] = true,
                ["list"] = new JArray(Get(f, "rids").Split(',').Select(id => new JArray(OfTeam("assessments", s).Where(a => (string)a["rid"] == id.Trim())
                    .Select(a => new JObject { ["rid"] = a["rid"], ["resume_name"] = Find("resumes", (int)a["rid"], s)?["name"], ["job_id"] = a["job_id"], ["job_name"] = a["job_name"] })))
                    .Where(l => l.Count > 0)),
            };
        }

        /// <summary>folder/createMul (personal, of uid) and addMul (shared): the folders a local upload scanned, as the client's
        /// folders (folderID, folderName, sort, sub), made under pid; folderInfo gives each client id its new id and pid.</summary>
        private JObject FoldersOfUpload(Dictionary<string, string> form, JObject session, int type)
        {
            var info = new JObject();
            void Make(JArray list, int pid)
            {
                foreach (JObject item in list)
                {
                    var folder = Add("folders", new JObject
                    {
                        ["uid"] = type == 1 && Int(form, "uid") > 0 ? Int(form, "uid") : (int)session["uid"], ["folder_name"] = item["folderName"],
                        ["pid"] = pid, ["sort"] = item["sort"], ["client_id"] = item["folderID"], ["type"] = type, ["has_auth"] = true,
                    }, session);
                    info[(string)item["folderID"]] = new JObject { ["id"] = folder["id"], ["pid"] = pid };
                    Make(item["sub"] as JArray ?? new JArray(), (int)folder["id"]);
                }
            }
            Make(JArray.Parse(Get(form, "files")), Int(form, "pid"));
            return new JObject { ["success"] = true, ["folderInfo"] = info };
        }

        /// <summary>Applies a change to each resume of the rid list that the team has; the changed ones get a new version, so
        /// GetFileQueueAndResumes brings them to the team's clients. The ids go back as data.rids / data.ids / anyType.rids, as the callers read them.</summary>
        private JObject Change(Dictionary<string, string> form, JObject session, Action<JObject> change)
        {
            var ids = new JArray();
            foreach (string rid in Get(form, "rid").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var resume = int.TryParse(rid, out int id) ? Find("resumes", id, session) : null;
                if (resume != null)
                {
                    change(resume);
                    resume["vernum"] = resume["file_vernum"] = store.NextId("vernum");
                    ids.Add(id);
                }
            }
            var data = new JObject { ["rids"] = ids, ["ids"] = ids };
            return new JObject { ["success"] = true, ["status"] = true, ["data"] = data, ["anyType"] = data };
        }

        private IEnumerable<JObject> Searchable(JObject session) => OfTeam("resumes", session).OfType<JObject>().Where(r => (int?)r["status"] == 1);

        /// <summary>Search_1: condition = the client's JSON of keywords and scope (folder, uid, sid); the team's resumes whose name, phone,
        /// email, job, company or file name hold a keyword, newest first, a page of rids and the total. The keywords go to the search history.</summary>
        private JObject Search(Dictionary<string, string> form, JObject session)
        {
            var condition = Get(form, "condition").Trim().Length == 0 ? new JObject() : JObject.Parse(Get(form, "condition"));
            string keywords = ((string)condition["keywords"] ?? "").Trim();
            var words = keywords.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var found = Searchable(session).Where(r => words.All(w => new[] { "name", "mobile", "email", "job_title", "work_company", "filename" }.Any(k => ((string)r[k] ?? "").Contains(w))))
                                           .Where(r => condition["sid"] == null || (string)r["folder_id"] == (string)condition["sid"])
                                           .Where(r => condition["uid"] == null || (string)r["uid"] == (string)condition["uid"])
                                           .Where(r => Filtered(condition, r))
                                           .OrderByDescending(r => (int)r["id"]).ToList();
            if (keywords.Length > 0 && !OfTeam("searches", session).Any(h => (int)h["uid"] == (int)session["uid"] && (string)h["keyword"] == keywords))
            {
                Add("searches", new JObject { ["keyword"] = keywords, ["str"] = keywords, ["condition"] = "{}" }, session);
            }
            int page = Math.Max(1, Int(form, "page")), size = Math.Max(1, Int(form, "pagesize"));
            var rids = new JArray(found.Skip((page - 1) * size).Take(size).Select(r => new JObject { ["id"] = r["id"] }));
            return new JObject { ["success"] = true, ["data"] = new JObject { ["totalCount"] = found.Count, ["rids"] = rids } };
        }

        /// <summary>The filter panel's conditions a search sends with its keywords, applied as the client's own list applies them
        /// without one (ResumeDAL.GetParam): any of the values given; tags: any of the ids; 已读状态 2 unread, 1 read.</summary>
        private static readonly Dictionary<string, string> SearchFilters = new Dictionary<string, string> { ["city"] = "ex_city", ["live_city"] = "city", ["Q_TEAMUSER"] = "uid", ["sex"] = "sex" };

        private static bool Filtered(JObject condition, JObject resume)
        {
            if (SearchFilters.Any(f => ((string)condition[f.Key] ?? "") != "" && !((string)condition[f.Key]).Split(',').Contains((string)resume[f.Value] ?? "")))
            {
                return false;
            }
            var tags = ((string)condition["datas.tag_list.tag_name"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string read = (string)condition["已读状态"];
            return (tags.Length == 0 || tags.Intersect(((string)resume["tags"] ?? "").Split(',')).Any())
                && (read != "1" && read != "2" || (int?)resume["is_read"] == (read == "1" ? 1 : 0));
        }

        private JObject FeedbackTags(JObject session)
        {
            var tags = OfTeam("feedback_tags", session).OfType<JObject>().FirstOrDefault();
            return tags != null ? Find("feedback_tags", (int)tags["id"], session) : Add("feedback_tags", new JObject { ["data"] = new JArray(), ["remindList"] = new JArray() }, session);
        }

        /// <summary>The library's tags that a resume has (its tags: comma-separated tag ids).</summary>
        private JArray TagsOf(JObject resume, JObject session)
        {
            var ids = ((string)resume?["tags"] ?? "").Split(',');
            return new JArray(OfTeam("tags", session).Where(t => ids.Contains((string)t["id"])));
        }

        /// <summary>RecycleBin: type 0 empties the bin (the deleted resumes go for good), 1 restores them all to folder_id.</summary>
        private JObject RecycleBin(Dictionary<string, string> form, JObject session)
        {
            var deleted = string.Join(",", OfTeam("resumes", session).Where(r => (int?)r["status"] == 0).Select(r => (string)r["id"]));
            var rids = new Dictionary<string, string>(form) { ["rid"] = deleted };
            return Int(form, "type") == 0 ? Change(rids, session, r => r["status"] = -1) : Change(rids, session, r => { r["status"] = 1; r["folder_id"] = Int(form, "folder_id"); });
        }

        /// <summary>AddResumeTags: tagJson {id: "1,2", name: "a,b"}; names without a tag in the library become new tags (data.ext), the resumes get all of them.</summary>
        private JObject ResumeTags(Dictionary<string, string> form, JObject session)
        {
            var tagJson = Get(form, "tagJson").Length == 0 ? new JObject() : JObject.Parse(Get(form, "tagJson"));
            var ids = ((string)tagJson["id"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var created = new JArray();
            foreach (string name in ((string)tagJson["name"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var tag = OfTeam("tags", session).FirstOrDefault(t => (string)t["tag_name"] == name);
                if (tag == null)
                {
                    tag = Add("tags", new JObject { ["tag_name"] = name, ["sort"] = 0 }, session);
                    created.Add(new JObject { ["id"] = tag["id"], ["name"] = name });
                }
                if (!ids.Contains((string)tag["id"]))
                {
                    ids.Add((string)tag["id"]);
                }
            }
            var reply = Change(form, session, r => r["tags"] = string.Join(",", ids));
            reply["data"]["ext"] = created;
            reply["data"]["validIds"] = reply["data"]["rids"];
            return reply;
        }

        /// <summary>GetResumeInfo: the detail's creator, comments (message), tags, operation records (task), candidate status and position;
        /// assign_type 5 (deleted) for a resume the team no longer has.</summary>
        private JObject ResumeInfo(Dictionary<string, string> form, JObject session)
        {
            int rid = Int(form, "rid");
            var resume = Find("resumes", rid, session);
            if (resume == null || (int?)resume["status"] == -1)
            {
                return new JObject { ["result"] = new JObject { ["assign_type"] = 5 } };
            }
            var creator = Account((int)resume["uid"]) ?? new JObject();
            var team = Team((int)session["gid"]) ?? new JObject();
            return new JObject
            {
                ["result"] = new JObject
                {
                    ["assign_type"] = 0,
                    ["creatorInfo"] = new JObject { ["nick"] = creator["nickname"] ?? "", ["create_group"] = team["name"] ?? "", ["head_img"] = creator["avatar_url"] ?? "" },
                    ["message"] = new JArray(OfTeam("comments", session).Where(c => (int)c["resume_id"] == rid).Reverse().Select(c => new JObject
                    {
                        ["id"] = c["id"], ["content"] = c["content"], ["add_time"] = c["dateline"], ["name"] = c["name"], ["title"] = c["status_text"] ?? "", ["login_type"] = "", ["tag"] = c["tag"] ?? "",
                    })),
                    ["tag"] = TagsOf(resume, session),
                    ["task"] = new JArray(OfTeam("records", session).Where(r => (int)r["rid"] == rid).Reverse().Select(r => new JObject
                    {
                        ["content"] = r["content"], ["assign_type"] = r["type"] ?? 0, ["type_id"] = r["type_id"] ?? 0, ["operator"] = r["operator"] ?? "", ["add_time"] = r["created_at_str"], ["createGroup"] = "1",
                    })),
                    ["resume"] = new JObject { ["candidate_status"] = int.TryParse((string)resume["procedure_status"], out int status) ? status : -1 },
                    ["position"] = Position(resume, session),
                    ["fileUserName"] = new JArray(),
                },
            };
        }

        /// <summary>The synced resumes carry folder_type 0 (the library's own, as the client's list asks) unless one is stored, and cate -1:
        /// each is a resume of the library, which the home page's 简历库 counts (ResumeDAL.GetResumeCountByUID: cate=-1; a restore marks 16 locally).
        /// The cate or category_id the client sends with a resume is its folder's category (FolderTreeNode_new.cate), not this.</summary>
        private static JObject Synced(JObject reply)
        {
            foreach (var resume in reply["data"]["data"].OfType<JObject>())
            {
                resume["folder_type"] = resume["folder_type"] ?? 0;
                resume["cate"] = -1;
            }
            return reply;
        }

        /// <summary>SingleParse (重新解析): the resume's stored file (rid DES-encrypted) is parsed again by the project's own parser (016);
        /// the parsed fields replace the resume's, which gets a new version (synced back), and go back DES-encrypted as resume (last_title: its job).</summary>
        private JObject SingleParse(Dictionary<string, string> form, JObject session)
        {
            var resume = int.TryParse(EVLAVAN.HR.Common.UtilityHelper.DESDecrypst(Get(form, "rid")), out int rid) ? Find("resumes", rid, session) : null;
            string file = resume == null ? null : FilePath("files", (string)resume["file"] ?? "");
            var parsed = file != null && File.Exists(file) ? EVLAVAN.HR.ParseEngine.ParseEngineManager.GetInstance().ParseByFilePath(file) : null;
            if (parsed == null)
            {
                return new JObject { ["success"] = false, ["msg"] = "简历文件无法解析" };
            }
            var result = JObject.FromObject(parsed);
            foreach (var field in ParsedFields.Where(f => result[f] != null && result[f].Type != JTokenType.Null))
            {
                resume[field] = result[field];
            }
            resume["k18_parse"] = 1;
            resume["vernum"] = resume["file_vernum"] = store.NextId("vernum");
            var reply = (JObject)resume.DeepClone();
            reply["last_title"] = resume["job_title"];
            return new JObject { ["success"] = true, ["resume"] = EVLAVAN.HR.Common.UtilityHelper.DESEncrypt(reply.ToString(Formatting.None)) };
        }

        /// <summary>Add_file items the client did not parse (client_parse off) are parsed here from the stored file by the project's own parser (016).</summary>
        private Dictionary<string, string> ParseUploaded(Dictionary<string, string> form)
        {
            var items = JArray.Parse(Get(form, "data"));
            foreach (var item in items.OfType<JObject>().Where(i => !(i["parse_result"] is JObject)))
            {
                string file = FilePath("files", (string)item["key_file"] ?? "");
                var parsed = file != null && File.Exists(file) ? EVLAVAN.HR.ParseEngine.ParseEngineManager.GetInstance().ParseByFilePath(file) : null;
                if (parsed != null)
                {
                    item["parse_result"] = JObject.FromObject(parsed);
                }
            }
            return new Dictionary<string, string>(form) { ["data"] = items.ToString(Formatting.None) };
        }
    }
}
