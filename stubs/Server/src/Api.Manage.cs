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
