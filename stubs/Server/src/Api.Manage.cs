// Part of the server stand-in (see Program.cs): the recruitment management page (web/recruit) and the calls
// of the forms its bound methods open: collaborators and permissions, mail templates, rounds, elimination
// reasons, assessment models, salary rules, positions and person demand, in the shape each caller in 011
// reads. Each team keeps its own lists (the item's gid).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void ManageCalls()
        {
            pages["web/recruit"] = RecruitPage;
            calls["api/getcollaborator"] = (f, s) => Ok(new JArray(Team("collaborators", s).Where(c => Matches(c, Get(f, "search"), "name", "mobile", "mail"))));
            calls["api/setcollaborator"] = SetCollaborator;
            calls["api/delcollaborator"] = (f, s) => Ok(Remove("collaborators", s, Get(f, "id")));
            calls["api/getprivilege"] = (f, s) =>
            {
                // The built-in roles (config.json "privileges", gid 0) come first, then the team's own.
                var list = new JArray((Config()["privileges"] as JArray ?? new JArray()).Concat(Team("privileges", s)));
                var reply = Ok(list);
                reply["obj"] = list;
                return reply;
            };
            calls["api/setprivilege"] = (f, s) =>
            {
                var item = Int(f, "id") > 0 ? Find("privileges", s, Int(f, "id")) : null;
                if (Int(f, "id") > 0 && item == null)
                {
                    return Fail("权限不存在");
                }
                item = Put("privileges", s, item, new JObject { ["name"] = Get(f, "name"), ["action"] = Get(f, "action") });
                var reply = Ok(item["id"]);
                reply["obj"] = item["id"];
                return reply;
            };
            calls["api/delprivilege"] = (f, s) => Ok(Remove("privileges", s, Get(f, "id")));
            calls["procedure/turns"] = (f, s) => Ok(new JArray(Team("turns", s)));
            calls["procedure/turns_edit"] = EditTurns;
            calls["outreason/list_get"] = (f, s) =>
            {
                var stage = Team("outreasons", s).FirstOrDefault(r => (int)r["type"] == Int(f, "type"));
                var reasons = (stage?["reasons"] as JArray ?? new JArray()).Select(r => new JObject { ["id"] = stage["id"], ["reason"] = r, ["type"] = stage["type"] });
                return new JObject { ["ok"] = true, ["msg"] = "", ["result"] = new JObject { ["result"] = new JArray(reasons) } };
            };
            calls["outreason/save"] = (f, s) =>
            {
                var stage = Team("outreasons", s).FirstOrDefault(r => (int)r["type"] == Int(f, "type"));
                if (Int(f, "type") <= 0)
                {
                    return new JObject { ["ok"] = false, ["msg"] = "请设置阶段" };
                }
                Put("outreasons", s, stage, new JObject { ["type"] = Int(f, "type"), ["reasons"] = JArray.Parse(Get(f, "json_data")) });
                return new JObject { ["ok"] = true, ["msg"] = "" };
            };
        }

        /// <summary>The page the recruitment tab shows: what the team keeps, plainly (its script is the real site's).</summary>
        private string RecruitPage()
        {
            var body = new System.Text.StringBuilder();
            foreach (var list in new[] { "positions", "collaborators", "emailtpls", "turns", "outreasons", "assessmentmodels" })
            {
                body.Append("<h2>").Append(list).Append("</h2><ul>");
                foreach (var item in store.List(list).OfType<JObject>())
                {
                    body.Append("<li>").Append(WebUtility.HtmlEncode((string)(item["name"] ?? item["reason"] ?? item["title"]) ?? "")).Append("</li>");
                }
                body.Append("</ul>");
            }
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>招聘管理</title></head><body>" + body + "</body></html>";
        }

        private static JObject Ok(JToken data) => new JObject { ["success"] = true, ["status"] = true, ["code"] = 200, ["message"] = "", ["data"] = data };

        private static bool Matches(JObject item, string search, params string[] keys) =>
            string.IsNullOrEmpty(search) || keys.Any(k => ((string)item[k] ?? "").Contains(search));

        /// <summary>The items of a list that belong to the session's team.</summary>
        private IEnumerable<JObject> Team(string list, JObject session) =>
            store.List(list).OfType<JObject>().Where(i => (int?)i["gid"] == (int)session["gid"]);

        private JObject Find(string list, JObject session, int id) => Team(list, session).FirstOrDefault(i => (int)i["id"] == id);

        /// <summary>Updates the item with the values, or adds them as a new item of the team when item is null.</summary>
        private JObject Put(string list, JObject session, JObject item, JObject values)
        {
            if (item == null)
            {
                item = new JObject { ["id"] = store.NextId(list), ["gid"] = session["gid"], ["uid"] = session["uid"], ["create_time"] = Store.Now };
                store.List(list).Add(item);
            }
            foreach (var value in values.Properties())
            {
                item[value.Name] = value.Value;
            }
            item["update_time"] = Store.Now;
            return item;
        }

        /// <summary>Removes the team's items with the given ids (comma-separated); the count removed.</summary>
        private int Remove(string list, JObject session, string ids)
        {
            var wanted = (ids ?? "").Split(',').Select(i => int.TryParse(i.Trim(), out int id) ? id : 0).ToList();
            var gone = Team(list, session).Where(i => wanted.Contains((int)i["id"])).ToList();
            gone.ForEach(i => i.Remove());
            return gone.Count;
        }

        /// <summary>procedure/turns_edit: the team's rounds become the list sent (new ones, id 0, get an id); the list is answered.</summary>
        private JObject EditTurns(Dictionary<string, string> form, JObject session)
        {
            var sent = JArray.Parse(Get(form, "turns")).OfType<JObject>().ToList();
            var kept = new List<JObject>();
            foreach (var turn in sent)
            {
                var item = (int?)turn["id"] > 0 ? Find("turns", session, (int)turn["id"]) : null;
                kept.Add(Put("turns", session, item, new JObject { ["name"] = ((string)turn["name"] ?? "").Trim(), ["is_hide"] = turn["is_hide"] ?? 0 }));
            }
            Team("turns", session).Where(t => !kept.Contains(t)).ToList().ForEach(t => t.Remove());
            return Ok(new JArray(kept));
        }

        private JObject SetCollaborator(Dictionary<string, string> form, JObject session)
        {
            int id = Int(form, "id");
            var item = id > 0 ? Find("collaborators", session, id) : null;
            if (id > 0 && item == null)
            {
                return Fail("协作人不存在");
            }
            if (Team("collaborators", session).Any(c => c != item && (string)c["mail"] == Get(form, "email")))
            {
                return Fail("该邮箱已是协作人");
            }
            item = Put("collaborators", session, item, new JObject
            {
                ["name"] = Get(form, "name"), ["mobile"] = Get(form, "mobile"), ["mail"] = Get(form, "email"), ["privilege"] = Get(form, "privilege"),
                ["department"] = Get(form, "department"), ["department_name"] = Get(form, "department"),
            });
            return Ok(item["id"]);
        }
    }
}
