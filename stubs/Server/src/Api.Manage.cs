// Part of the server stand-in (see Program.cs): the recruitment management page (web/recruit) and the calls
// of the forms its bound methods open (collaborators and permissions, mail templates, assessment models,
// salary rules, positions, person demand), in the shape each caller in 011 reads; rounds and elimination
// reasons are answered in Api.Recruit.cs. Each team keeps its own lists (the item's gid).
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
            calls["api/setcollaborator"] = SetCollaborator;
            calls["api/delcollaborator"] = (f, s) => Ok(Get(f, "id").Split(',').Count(id => int.TryParse(id, out int i) && Find("collaborators", i, s) != null && Remove("collaborators", i, s) != null));
            calls["api/getprivilege"] = (f, s) =>
            {
                // The built-in roles (config.json "privileges", gid 0) come first, then the team's own.
                var list = new JArray((Config()["privileges"] as JArray ?? new JArray()).Concat(OfTeam("privileges", s)));
                var reply = Ok(list);
                reply["obj"] = list;
                return reply;
            };
            calls["api/setprivilege"] = (f, s) =>
            {
                var item = Int(f, "id") > 0 ? Find("privileges", Int(f, "id"), s) : Add("privileges", new JObject(), s);
                if (item == null)
                {
                    return Fail("权限不存在");
                }
                item["name"] = Get(f, "name");
                item["action"] = Get(f, "action");
                var reply = Ok(item["id"]);
                reply["obj"] = item["id"];
                return reply;
            };
            calls["api/delprivilege"] = (f, s) => Remove("privileges", Int(f, "id"), s);
            calls["email/getemailtype"] = (f, s) => EmailTypes(s, null);
            calls["email/setemailtype"] = (f, s) => EmailTypes(s, JObject.Parse(Get(f, "data")));
            calls["api/getemailtpl"] = (f, s) => new JObject { ["status"] = true, ["data"] = new JObject { ["data"] = OfTeam("emailtpls", s), ["tplType"] = EmailTypes(s, null)["data"] } };
            calls["api/setemailtpl"] = (f, s) =>
            {
                var tpl = Int(f, "id") > 0 ? Find("emailtpls", Int(f, "id"), s) : Add("emailtpls", new JObject(), s);
                if (tpl == null || Get(f, "name").Trim().Length == 0)
                {
                    return Fail(tpl == null ? "模板不存在" : "请输入模板名称");
                }
                foreach (string key in new[] { "name", "title", "content" })
                {
                    tpl[key] = Get(f, key);
                }
                tpl["type"] = Int(f, "type");
                tpl["is_default"] = Get(f, "is_default") == "1" || Get(f, "is_default") == "True" ? 1 : 0;
                return new JObject { ["status"] = true, ["success"] = true, ["data"] = tpl["id"] };
            };
            calls["api/setemailcompany"] = SetEmailCompany;
        }

        /// <summary>The page the recruitment tab shows: what the team keeps, plainly (its script is the real site's).</summary>
        private string RecruitPage()
        {
            var body = new System.Text.StringBuilder();
            foreach (var list in new[] { "jobs", "collaborators", "emailtpls", "email_companies", "turns", "assessment_models" })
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

        /// <summary>The mail template types: the built-in ones (config.json "email_types") with the team's own (4-10), after
        /// applying the changes sent (type → name; an empty name removes the type). Read as status/data and Success/Content.</summary>
        private JObject EmailTypes(JObject session, JObject changes)
        {
            var own = store.Map("email_types")[(string)session["gid"]] as JObject ?? new JObject();
            foreach (var change in changes?.Properties() ?? Enumerable.Empty<JProperty>())
            {
                if (((string)change.Value ?? "").Trim().Length == 0)
                {
                    own.Remove(change.Name);
                }
                else
                {
                    own[change.Name] = ((string)change.Value).Trim();
                }
            }
            store.Map("email_types")[(string)session["gid"]] = own;
            var types = (Config()["email_types"] as JArray ?? new JArray()).OfType<JObject>().Where(t => own[(string)t["type"]] == null)
                .Concat(own.Properties().Select(p => new JObject { ["type"] = int.Parse(p.Name), ["name"] = p.Value })).OrderBy(t => (int)t["type"]);
            var list = new JArray(types);
            return new JObject { ["status"] = true, ["Success"] = true, ["data"] = list, ["Content"] = list };
        }

        /// <summary>Api/SetEmailCompany: the company details used in mails, named by tpl_id (unique in the team).</summary>
        private JObject SetEmailCompany(Dictionary<string, string> form, JObject session)
        {
            int id = Int(form, "id");
            var company = id > 0 ? Find("email_companies", id, session) : null;
            if (id > 0 && company == null)
            {
                return new JObject { ["Success"] = false, ["Data"] = "not_found", ["Msg"] = "公司不存在" };
            }
            if (OfTeam("email_companies", session).Any(c => (int)c["id"] != id && (string)c["tpl_name"] == Get(form, "tpl_id")))
            {
                return new JObject { ["Success"] = false, ["Data"] = "tpl_name_is_exist", ["Msg"] = "模板名称已存在" };
            }
            company = company ?? Add("email_companies", new JObject(), session);
            company["tpl_name"] = Get(form, "tpl_id");
            foreach (string key in new[] { "name", "contacts", "tel", "addr", "introduce" })
            {
                company[key] = Get(form, key);
            }
            foreach (string key in new[] { "province", "city", "area" })
            {
                company[key] = Get(form, key) == "" ? -1 : Int(form, key);
            }
            return new JObject { ["Success"] = true, ["Data"] = company["id"] };
        }

        private JObject SetCollaborator(Dictionary<string, string> form, JObject session)
        {
            int id = Int(form, "id");
            var item = id > 0 ? Find("collaborators", id, session) : null;
            if (id > 0 && item == null)
            {
                return Fail("协作人不存在");
            }
            if (OfTeam("collaborators", session).Any(c => (int)c["id"] != id && (string)c["mail"] == Get(form, "email")))
            {
                return Fail("该邮箱已是协作人");
            }
            item = item ?? Add("collaborators", new JObject(), session);
            item["name"] = Get(form, "name");
            item["mobile"] = Get(form, "mobile");
            item["mail"] = Get(form, "email");
            item["privilege"] = Get(form, "privilege");
            item["department"] = item["department_name"] = Get(form, "department");
            return Ok(item["id"]);
        }
    }
}
