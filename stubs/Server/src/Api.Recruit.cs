// Part of the server stand-in (see Program.cs): the calls of the recruiting pages and of the account
// menu — interview rounds, interviews, offers, loss reasons, outboxes, forwarding links, the job
// lists of the crawler, Excel import and export, resume edits, the client settings and the folder
// requests — in the shape each caller in 011 reads. What the client sends is kept and listed back;
// lists the stand-in has nothing for are empty. Resume pages are read by the project's own parser
// (016). The purchase check always answers "not paid".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Server
{
    internal partial class Api
    {
        private void RecruitCalls()
        {
            calls["user/get"] = UserGet;
            calls["user/client_config"] = (f, s) => SaveFor("client_configs", s, Json(f, "json_data"));
            calls["hr_api/v4/folder/count"] = FolderCount;
            calls["robot/trans_set_save"] = (f, s) => SaveFor("trans_settings", s, Json(f, "json_data"));
            calls["goods/exchange_check"] = (f, s) => new JObject { ["success"] = false, ["status"] = 0, ["message"] = "未支付" };
            calls["client/request"] = ClientRequest;
            calls["excel/fields"] = (f, s) => new JObject { ["success"] = true, ["excelFields"] = new JObject { ["resume"] = new JObject(ParsedFields.Select(k => new JProperty(k, k))) } };
            calls["html/parse"] = HtmlParse;
            calls["resumes/edit"] = ResumeEdit;
            calls["channel/feedback"] = (f, s) => { Add("feedbacks", JObject.FromObject(f), s); return new JObject { ["success"] = true, ["status"] = true }; };
            calls["jobs/add"] = JobsAdd;
            calls["resume/forward/template_list"] = ForwardTemplates;
            calls["resume/forward/weixin"] = calls["resume/forward/jump"] = calls["resume/forward/post"] = Forward;
            calls["resume/interview"] = Interview;
            calls["procedure/turns"] = (f, s) => new JObject { ["success"] = true, ["data"] = OfTeam("turns", s), ["info"] = OfTeam("turns", s) };
            calls["procedure/turns_edit"] = TurnsEdit;
            calls["interview/save"] = InterviewSave;
            calls["offer/save"] = OfferSave;
            calls["user/outbox/get"] = (f, s) => new JObject { ["success"] = true, ["data"] = Outboxes(s) };
            calls["user/outbox/edit"] = OutboxEdit;
            calls["outreason/list_get"] = OutReasons;
            calls["outreason/save"] = OutReasonSave;
            calls["resume/excel_export"] = (f, s) => Export(OfTeam("resumes", s).OfType<JObject>().Where(r => Get(f, "obj_id") == "" || Get(f, "obj_id").Split(',').Contains((string)r["id"])), s);
            calls["process/excel_export"] = (f, s) => Export(OfTeam("resumes", s).OfType<JObject>().Where(r => !string.IsNullOrEmpty((string)r["procedure_title"])), s);
            calls["job/excel_export"] = (f, s) => Export(OfTeam("jobs", s).OfType<JObject>(), s);
            socketCalls["api/excel/add"] = ExcelAdd;
            socketCalls["jobs/list"] = JobsList;
        }

        private static JToken Json(Dictionary<string, string> form, string key)
        {
            try
            {
                return JToken.Parse(Get(form, key));
            }
            catch (JsonException)
            {
                return Get(form, key);
            }
        }

        /// <summary>Keeps one value per user (client settings, forwarding settings).</summary>
        private JObject SaveFor(string map, JObject session, JToken value)
        {
            store.Map(map)[(string)session["uid"]] = value;
            return new JObject { ["success"] = true, ["status"] = true, ["data"] = value };
        }

        /// <summary>user/get: is_exist is the edition (1 = enterprise); a paid edition is never granted here.</summary>
        private JObject UserGet(Dictionary<string, string> form, JObject session)
        {
            var account = Account((int)session["uid"]) ?? new JObject();
            return new JObject { ["success"] = true, ["data"] = new JObject { ["uid"] = session["uid"], ["gid"] = session["gid"], ["username"] = account["username"], ["nickname"] = account["nickname"], ["is_exist"] = 0 } };
        }

        /// <summary>folder/count: all of the team's resumes, those parsed or taken from a job site, and those in shared folders.</summary>
        private JObject FolderCount(Dictionary<string, string> form, JObject session)
        {
            var resumes = OfTeam("resumes", session).OfType<JObject>().Where(r => (int?)r["status"] != -1).ToList();
            var shared = new HashSet<int>(OfTeam("folders", session).Where(f => (int)f["type"] == 2).Select(f => (int)f["id"]));
            return new JObject
            {
                ["success"] = true,
                ["data"] = new JObject
                {
                    ["allCount"] = resumes.Count,
                    ["localCumulative"] = resumes.Count(r => (int?)r["k18_parse"] > 0 || !string.IsNullOrEmpty((string)r["thd_type"])),
                    ["shareDirCount"] = resumes.Count(r => shared.Contains((int?)r["folder_id"] ?? 0)),
                },
            };
        }

        #region folder requests (client/request)

        /// <summary>A folder as the rows of client/request list it (all values text).</summary>
        private JObject FolderRow(JObject folder)
        {
            var owner = Account((int)folder["uid"]) ?? new JObject();
            return new JObject
            {
                ["id"] = (string)folder["id"], ["name"] = (string)folder["folder_name"], ["parent_id"] = (string)folder["pid"],
                ["resource_count"] = store.List("resumes").Count(r => (int?)r["folder_id"] == (int)folder["id"]).ToString(),
                ["updated_time"] = DateTimeOffset.FromUnixTimeSeconds((long)folder["dateline"]).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                ["type"] = (string)folder["type"], ["account_department_name"] = "", ["account_type"] = "0",
                ["account_truename"] = (string)(owner["realname"] ?? owner["nickname"]) ?? "", ["accountid"] = (string)folder["uid"], ["status"] = "1",
            };
        }

        /// <summary>client/request: className updateandMoveFolder (rename a folder) or GetNoAuthoryFolders (the other members' personal folders).</summary>
        private JObject ClientRequest(Dictionary<string, string> form, JObject session)
        {
            JObject param = Json(form, "paramJson") as JObject ?? new JObject();
            switch (Get(form, "className"))
            {
                case "updateandMoveFolder":
                    var folder = Find("folders", (int?)param["id"] ?? 0, session);
                    string name = ((string)param["name"] ?? "").Trim();
                    if (folder == null || name.Length == 0)
                    {
                        var fail = Fail(folder == null ? "文件夹不存在" : "文件夹名称不能为空");
                        fail["code"] = folder == null ? "NotExist" : "EmptyName";
                        return fail;
                    }
                    folder["folder_name"] = name;
                    return new JObject { ["success"] = true, ["data"] = new JArray(FolderRow(folder)) };
                case "GetNoAuthoryFolders":
                    var rows = OfTeam("folders", session).OfType<JObject>().Where(f => (int)f["type"] == 1 && (int)f["uid"] != (int)session["uid"]).Select(FolderRow);
                    return new JObject { ["success"] = true, ["data"] = new JArray(rows) };
            }
            return Fail("未知请求：" + Get(form, "className"));
        }

        #endregion

        #region resumes, Excel import and export

        /// <summary>The parsed fields of a resume sent by the client, into a stored resume.</summary>
        private static void CopyFields(JObject from, JObject resume)
        {
            foreach (var field in ParsedFields.Where(f => from[f] != null && from[f].Type != JTokenType.Null))
            {
                resume[field] = from[field];
            }
        }

        /// <summary>html/parse: text = Base64 of a resume page; its text goes through the project's own parser (016 TextResumeDetailParse, whose
        /// settings file Bins\PropertiesMapping.xml is found under MONO_IOMAP=all).</summary>
        private JObject HtmlParse(Dictionary<string, string> form, JObject session)
        {
            var page = new HtmlAgilityPack.HtmlDocument();
            page.LoadHtml(EVLAVAN.HR.Common.Base64.DecodeBase64(Get(form, "text")));
            // One line ("\r", as the parser splits) per text of the page, scripts and styles left out.
            string text = string.Join("\r", page.DocumentNode.Descendants().Where(n => n.NodeType == HtmlAgilityPack.HtmlNodeType.Text && n.ParentNode.Name != "script" && n.ParentNode.Name != "style")
                                                     .Select(n => System.Net.WebUtility.HtmlDecode(n.InnerText).Trim()).Where(t => t.Length > 0));
            if (text.Length == 0)
            {
                return new JObject { ["status"] = false, ["msg"] = "网页内容为空" };
            }
            var parsed = new EVLAVAN.HR.ParseEngine.TextResumeDetailParse().Parse(text);
            return new JObject { ["status"] = true, ["data"] = JObject.FromObject(parsed) };
        }

        /// <summary>resumes/edit: resume = Base64 of the parsed JSON; id 0 adds a resume, another id updates it. data = the resume id.</summary>
        private JObject ResumeEdit(Dictionary<string, string> form, JObject session)
        {
            JObject parsed;
            try
            {
                parsed = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(Get(form, "resume"))));
            }
            catch (Exception e) when (e is FormatException || e is JsonException)
            {
                return new JObject { ["status"] = false, ["flag"] = 2, ["msg"] = "简历数据无法读取" };
            }
            var resume = Int(form, "id") > 0 ? Find("resumes", Int(form, "id"), session) : null;
            if (Int(form, "id") > 0 && resume == null)
            {
                return new JObject { ["status"] = false, ["flag"] = 2, ["msg"] = "简历不存在" };
            }
            // A new one not yet confirmed (is_save 0, as the capture and the mail save send it first; the manual form, real_source 5, reads no
            // flag) whose mobile the team has: flag 1 and the repeats, which the client lists (GrabResumeRepeat, FrmEmailSaveAsSimilar).
            var same = resume == null && Get(form, "is_save") == "0" && Get(form, "real_source") != "5" && ((string)parsed["mobile"] ?? "").Length > 0
                ? OfTeam("resumes", session).Where(r => (int?)r["status"] != -1 && (string)r["mobile"] == (string)parsed["mobile"]).ToList() : new List<JToken>();
            if (same.Count > 0)
            {
                return new JObject { ["status"] = true, ["flag"] = 1, ["data"] = new JArray(same.Select(r => new JObject { ["id"] = r["id"], ["name"] = r["name"], ["mobile"] = r["mobile"], ["company"] = r["work_company"], ["job_title"] = r["job_title"] })) };
            }
            resume = resume ?? Add("resumes", new JObject { ["status"] = 1, ["is_read"] = 0, ["k18_parse"] = 1 }, session);
            CopyFields(parsed, resume);
            foreach (var key in new[] { "file", "source", "cate", "channel_id", "procedure_title", "procedure_status", "source_url", "last_time", "out_reason", "remark" })
            {
                resume[key] = Get(form, key);
            }
            resume["folder_id"] = Int(form, "folder_id");
            resume["vernum"] = resume["file_vernum"] = store.NextId("vernum");
            resume["fid"] = resume["file_id"] = resume["id"];
            return new JObject { ["status"] = true, ["flag"] = 0, ["data"] = resume["id"] };
        }

        /// <summary>Excel import (socket Api/excel/add): each row becomes a resume; a row whose mobile a team resume already has is not added.</summary>
        private JObject ExcelAdd(Dictionary<string, string> form, JObject session)
        {
            var added = new JArray();
            var samePhone = new JArray();
            JArray rows = Json(form, "resume") as JArray ?? new JArray();
            foreach (var row in rows.OfType<JObject>())
            {
                string mobile = (string)row["mobile"];
                if (!string.IsNullOrEmpty(mobile) && OfTeam("resumes", session).Any(r => (string)r["mobile"] == mobile))
                {
                    samePhone.Add(row["line"]);
                    continue;
                }
                // A sheet's row is the resume's fields already: nothing is left to parse (k18_parse 1, as the list shows parsed ones).
                var resume = new JObject { ["status"] = 1, ["is_read"] = 0, ["k18_parse"] = 1, ["filename"] = Get(form, "file_name"), ["file"] = Get(form, "file") };
                CopyFields(row, resume);
                resume["custom"] = new JObject(row.Properties().Where(p => p.Name.StartsWith("custom_")).Select(p => new JProperty(p.Name.Substring(7), p.Value)));
                foreach (var key in new[] { "cate", "procedure_title", "procedure_status", "out_reason", "remark" })
                {
                    resume[key] = Get(form, key);
                }
                resume["folder_id"] = Int(form, "folder_id");
                resume["vernum"] = resume["file_vernum"] = store.NextId("vernum");
                Add("resumes", resume, session);
                resume["fid"] = resume["file_id"] = resume["id"];
                added.Add(row["line"]);
            }
            return Info("1.0.0.24", new JObject { ["success"] = true, ["data"] = new JObject { ["success_data"] = added, ["same_phone"] = samePhone } });
        }

        /// <summary>An export: an .xls of the records (one column per field they hold) put in the file storage; data = its key.</summary>
        private JObject Export(IEnumerable<JObject> records, JObject session)
        {
            var list = records.ToList();
            var columns = list.SelectMany(r => r.Properties().Where(p => p.Value is JValue).Select(p => p.Name)).Distinct().ToList();
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(columns[c]);
            }
            for (int r = 0; r < list.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    row.CreateCell(c).SetCellValue((string)(list[r][columns[c]] as JValue) ?? "");
                }
            }
            string key = "export/" + session["gid"] + "/" + Guid.NewGuid().ToString("N") + ".xls";
            string file = FilePath("files", key);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var output = File.Create(file))
            {
                book.Write(output);
            }
            return new JObject { ["success"] = true, ["code"] = "ok", ["data"] = key };
        }

        #endregion

        #region job lists of the crawler

        /// <summary>jobs/add: the jobs the crawler read from a job-site account (json_data, one job or a list).</summary>
        private JObject JobsAdd(Dictionary<string, string> form, JObject session)
        {
            var data = Json(form, "json_data");
            var jobs = data is JArray array ? array.OfType<JObject>() : data is JObject one ? new[] { one } : Enumerable.Empty<JObject>();
            foreach (var job in jobs.ToList())
            {
                Add("jobs", (JObject)job.DeepClone(), session);
            }
            return new JObject { ["is_Success"] = data is JObject || data is JArray };
        }

        /// <summary>Socket jobs/list: a page of the stored jobs of the account (and site) given; next_id is the page sent.</summary>
        private JObject JobsList(Dictionary<string, string> form, JObject session)
        {
            int page = Math.Max(1, Int(form, "page")), size = Math.Max(1, Int(form, "pagesize"));
            var jobs = OfTeam("jobs", session).Where(j => (j["account"] == null || (string)j["account"] == Get(form, "account")) && (j["source"] == null || (string)j["source"] == Get(form, "source")));
            var reply = Info("1.0.0.22", new JObject
            {
                ["flag"] = true, ["next_id"] = page,
                ["data"] = new JObject { ["list"] = new JArray(jobs.Skip((page - 1) * size).Take(size)), ["start_type"] = Get(form, "account"), ["t"] = Int(form, "source") },
            });
            return reply;
        }

        #endregion

        #region forwarding

        private JArray Outboxes(JObject session) => new JArray(OfTeam("outboxes", session).Where(o => (int)o["uid"] == (int)session["uid"]));

        /// <summary>resume/forward/template_list: the sender's outboxes and the team's members; no message templates or reports are kept.</summary>
        private JObject ForwardTemplates(Dictionary<string, string> form, JObject session)
        {
            var members = Accounts().Where(a => InTeam(a, (int)session["gid"])).Select(a => new JObject { ["uid"] = a["uid"], ["nickname"] = a["nickname"], ["email"] = a["email"] });
            var team = Team((int)session["gid"]) ?? new JObject();
            int shares = OfTeam("forwards", session).Count(s => (string)s["obj_id"] == Get(form, "obj_id"));
            return new JObject
            {
                ["Result"] = true, ["Msg"] = "SUCCESS",
                ["Data"] = new JObject
                {
                    ["Msg"] = new JArray(), ["Collaborator"] = new JArray(members), ["Gidinfo"] = team, ["Outbox"] = Outboxes(session), ["Pri"] = new JArray(),
                    ["Report"] = ReportsOf(Get(form, "obj_id"), session), ["share_count"] = shares.ToString(), ["share_name"] = "",
                    ["url"] = ShareUrl, ["empty_procedure_count"] = Resumes(Get(form, "obj_id"), session).Count(r => Stage(r) == 0),
                },
                ["data"] = new JObject { ["email"] = Outboxes(session) },
            };
        }

        /// <summary>A forwarding (WeChat, link, e-mail): kept as sent; data = the share id.</summary>
        private JObject Forward(Dictionary<string, string> form, JObject session)
        {
            if (!(Json(form, "json_data") is JObject post))
            {
                return new JObject { ["is_Success"] = false, ["result"] = false, ["resultcode"] = 1, ["msg"] = "参数错误" };
            }
            var share = Add("forwards", (JObject)post.DeepClone(), session);
            return new JObject { ["is_Success"] = true, ["result"] = true, ["resultcode"] = 0, ["msg"] = "SUCCESS", ["data"] = ((int)share["id"]).ToString() };
        }

        #endregion

        #region interviews, offers, rounds, loss reasons, outboxes

        /// <summary>resume/interview: for each resume id, its last saved interview, else its name and contacts.</summary>
        private JObject Interview(Dictionary<string, string> form, JObject session)
        {
            var list = new JArray();
            foreach (string rid in Get(form, "rid").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id = int.TryParse(rid, out int value) ? value : 0;
                var saved = OfTeam("interviews", session).LastOrDefault(i => (int?)i["rid"] == id);
                var resume = Find("resumes", id, session);
                if (saved != null)
                {
                    var item = (JObject)saved.DeepClone();
                    item["id"] = id;
                    list.Add(item);
                }
                else if (resume != null)
                {
                    list.Add(new JObject { ["id"] = id, ["name"] = resume["name"], ["mobile"] = resume["mobile"], ["email"] = resume["email"] });
                }
            }
            return new JObject
            {
                ["success"] = true,
                ["info"] = new JObject { ["interview_list"] = list, ["company_list"] = new JArray(), ["email_tpl"] = new JArray(), ["email_list"] = new JArray(), ["sms_tpl"] = new JArray(), ["qrCode"] = "" },
            };
        }

        /// <summary>procedure/turns_edit: the team's interview rounds become the list sent (new rounds, id 0, get an id).</summary>
        private JObject TurnsEdit(Dictionary<string, string> form, JObject session)
        {
            if (!(Json(form, "turns") is JArray turns))
            {
                return new JObject { ["success"] = false, ["msg"] = "轮次数据错误" };
            }
            foreach (var old in store.List("turns").Where(t => (int)t["gid"] == (int)session["gid"]).ToList())
            {
                old.Remove();
            }
            foreach (var turn in turns.OfType<JObject>().Where(t => !string.IsNullOrEmpty((string)t["name"])))
            {
                int id = (int?)turn["id"] ?? 0;
                var kept = new JObject { ["id"] = id > 0 ? id : store.NextId("turns"), ["name"] = turn["name"], ["gid"] = session["gid"], ["uid"] = session["uid"] };
                store.List("turns").Add(kept);
            }
            return new JObject { ["success"] = true, ["data"] = OfTeam("turns", session) };
        }

        /// <summary>interview/save: one record per interview in json_data (id = resume id); last_insert_ids lists the new records.</summary>
        private JObject InterviewSave(Dictionary<string, string> form, JObject session)
        {
            if (!(Json(form, "json_data") is JArray interviews))
            {
                return new JObject { ["success"] = false, ["msg"] = "面试数据错误" };
            }
            var ids = new JArray();
            foreach (var interview in interviews.OfType<JObject>())
            {
                var record = (JObject)interview.DeepClone();
                record["rid"] = interview["id"];
                record.Remove("id");
                ids.Add(Add("interviews", record, session)["id"]);
                Record((int?)interview["id"] ?? 0, 0, "安排面试：" + (string)interview["turns"], session);
            }
            return new JObject { ["success"] = true, ["data"] = new JObject { ["last_insert_ids"] = ids } };
        }

        private JObject OfferSave(Dictionary<string, string> form, JObject session)
        {
            var offer = Json(form, "json_data");
            if (!(offer is JObject) && !(offer is JArray))
            {
                return new JObject { ["state"] = false, ["success"] = false, ["msg"] = "Offer数据错误" };
            }
            var record = Add("offers", new JObject { ["offer"] = offer, ["edit"] = Int(form, "edit") }, session);
            return new JObject { ["state"] = true, ["success"] = true, ["data"] = record["id"] };
        }

        /// <summary>user/outbox/edit: adds (id 0) or updates the user's outbox; the password is kept as the client sends it (encrypted), so
        /// that the client takes its mailboxes back from user/outbox/get at the next start.</summary>
        private JObject OutboxEdit(Dictionary<string, string> form, JObject session)
        {
            if (Get(form, "email").Trim().Length == 0)
            {
                return new JObject { ["state"] = false, ["msg"] = "邮箱不能为空" };
            }
            var outbox = Int(form, "id") > 0 ? Find("outboxes", Int(form, "id"), session) : null;
            if (outbox == null)
            {
                outbox = Add("outboxes", new JObject { ["is_default"] = Outboxes(session).Count == 0 ? 1 : 0, ["is_active"] = 1, ["is_auto"] = 0 }, session);
            }
            foreach (var item in form.Where(k => k.Key != "id" && k.Key != "signature"))
            {
                outbox[item.Key] = item.Value;
            }
            return new JObject { ["state"] = true, ["data"] = outbox["id"] };
        }

        /// <summary>outreason/list_get: the team's loss reasons of a stage, read by three forms in three shapes.</summary>
        private JObject OutReasons(Dictionary<string, string> form, JObject session)
        {
            var set = OfTeam("outreasons", session).FirstOrDefault(r => (int)r["type"] == Int(form, "type"));
            var list = new JArray((set?["reasons"] as JArray ?? new JArray()).Select(r => new JObject { ["id"] = set["id"], ["reason"] = r, ["type"] = set["type"], ["name"] = r }));
            return new JObject { ["status"] = true, ["ok"] = true, ["flag"] = true, ["data"] = new JObject { ["data"] = list }, ["result"] = new JObject { ["result"] = list } };
        }

        /// <summary>outreason/save: json_data = the reasons of the stage (type).</summary>
        private JObject OutReasonSave(Dictionary<string, string> form, JObject session)
        {
            if (!(Json(form, "json_data") is JArray reasons))
            {
                return new JObject { ["status"] = false, ["ok"] = false, ["msg"] = "原因数据错误" };
            }
            var set = OfTeam("outreasons", session).OfType<JObject>().FirstOrDefault(r => (int)r["type"] == Int(form, "type"));
            set = set == null ? Add("outreasons", new JObject { ["type"] = Int(form, "type") }, session) : Find("outreasons", (int)set["id"], session);
            set["reasons"] = reasons;
            return new JObject { ["status"] = true, ["ok"] = true, ["data"] = set["id"] };
        }

        #endregion
    }
}
