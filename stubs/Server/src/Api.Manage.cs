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
            // The position list and its progress list as Excel (the page's 职位管理 / 面试情况 exports).
            calls["job/excel_export"] = calls["hr/progresslist/export"] = (f, s) => Export(OfTeam("jobtitles", s).OfType<JObject>(), s);
            // The job descriptions a position can import: the job-site jobs the team's crawler stored (jobs/add).
            calls["search/thdjoblist"] = (f, s) =>
            {
                var found = OfTeam("jobs", s).OfType<JObject>().Where(j => ((string)j["job_name"] ?? "").Contains(Get(f, "job_name")) && ((string)j["company"] ?? "").Contains(Get(f, "company"))
                    && ((string)j["city"] ?? "").Contains(Get(f, "city"))).ToList();
                int page = Math.Max(Int(f, "p"), 1);
                return new JObject { ["code"] = true, ["message"] = "", ["msg"] = new JObject { ["data"] = new JArray(found.Skip((page - 1) * 10).Take(10)), ["total"] = found.Count } };
            };
            calls["license/thdsearch"] = (f, s) => new JObject
            {
                ["code"] = true,
                ["msg"] = new JArray(OfTeam("jobs", s).Select(j => (string)j["job_name"]).Where(n => n != null && n.Contains(Get(f, "word"))).Distinct().Select(n => new JObject { ["Id"] = n, ["Name"] = n })),
            };
            calls["api/service_api_salary_opt_get"] = (f, s) =>
            {
                var rule = OfTeam("salary_rules", s).OfType<JObject>().FirstOrDefault(r => (int)r["jid"] == Int(f, "id"));
                var data = rule ?? new JObject { ["salary_min"] = 0, ["salary_max"] = 0, ["is_area_open"] = 0, ["is_type_open"] = 0, ["level_json"] = new JArray() };
                data["id"] = Int(f, "id");
                data["jt_name"] = data["jt_name"] ?? (string)Find("jobtitles", Int(f, "id"), s)?["name"] ?? "";
                data["job_type"] = new JArray(OfTeam("jobtitles", s).Select(j => new JObject { ["id"] = j["id"], ["job"] = j["name"] }));
                return new JObject { ["status"] = true, ["data"] = data };
            };
            calls["api/service_api_salary_opt_save"] = (f, s) =>
            {
                if (Int(f, "salary_min") >= Int(f, "salary_max"))
                {
                    return new JObject { ["status"] = false, ["msg"] = "最小工资不能大于最大工资" };
                }
                var rule = OfTeam("salary_rules", s).OfType<JObject>().FirstOrDefault(r => (int)r["jid"] == Int(f, "id"));
                rule = rule == null ? Add("salary_rules", new JObject { ["jid"] = Int(f, "id") }, s) : Find("salary_rules", (int)rule["id"], s);
                rule["jt_name"] = Get(f, "jt_name");
                foreach (string key in new[] { "salary_min", "salary_max", "is_area_open", "is_type_open" })
                {
                    rule[key] = Int(f, key);
                }
                rule["level_json"] = Get(f, "level_json").Length > 0 ? JArray.Parse(Get(f, "level_json")) : new JArray();
                return new JObject { ["status"] = true, ["msg"] = "" };
            };
            calls["api/service_api_salary_level_get"] = (f, s) => new JObject { ["status"] = true, ["info"] = Rating(s, "salary_levels") };
            calls["api/service_api_salary_area_get"] = (f, s) => new JObject { ["status"] = true, ["data"] = Rating(s, "salary_areas") };
            calls["api/service_api_rating_table_save"] = (f, s) =>
            {
                // EnumSalaryType: 0 the areas' ratios, 1 the salary levels' scores.
                string table = Int(f, "type") == 0 ? "salary_areas" : Int(f, "type") == 1 ? "salary_levels" : null;
                if (table == null || !(Json(f, "rating_data") is JArray rows))
                {
                    return new JObject { ["status"] = false, ["msg"] = "数据错误" };
                }
                store.Map(table)[(string)s["gid"]] = rows;
                return new JObject { ["status"] = true, ["msg"] = "" };
            };
            // The companies whose jobs the team's person demand includes: added by the company's invitation code
            // (a team of accounts.json, by its "code" or id).
            calls["api/service_api_salary_include_get"] = (f, s) =>
            {
                var list = OfTeam("included_companies", s);
                return new JObject { ["Issucc"] = true, ["Msg"] = "", ["Data"] = new JObject { ["Lists"] = list, ["max_limit"] = list.Count } };
            };
            calls["api/service_api_salary_include_add"] = (f, s) =>
            {
                string code = Get(f, "name").Trim();
                var company = (store.Read("accounts.json")?["teams"] as JArray ?? new JArray()).OfType<JObject>()
                    .FirstOrDefault(t => code.Length > 0 && ((string)t["code"] == code || (string)t["id"] == code) && (int)t["id"] != (int)s["gid"]);
                if (company == null)
                {
                    return new JObject { ["success"] = false, ["message"] = "邀请码无效" };
                }
                if (OfTeam("included_companies", s).Any(c => (int)c["company_id"] == (int)company["id"]))
                {
                    return new JObject { ["success"] = false, ["message"] = "该公司已收录" };
                }
                Add("included_companies", new JObject { ["company_id"] = company["id"], ["company"] = company["name"], ["status_info"] = "已收录" }, s);
                return new JObject { ["success"] = true, ["message"] = "" };
            };
            calls["api/service_api_salary_include_del"] = (f, s) =>
                Find("included_companies", Int(f, "id"), s) == null ? new JObject { ["Issucc"] = false, ["Msg"] = "记录不存在" } : new JObject { ["Issucc"] = Remove("included_companies", Int(f, "id"), s)["success"], ["Msg"] = "" };
            calls["api/service_api_assessment_model_get"] = (f, s) =>
            {
                var model = Find("assessment_models", Int(f, "id"), s);
                if (model == null)
                {
                    return new JObject { ["success"] = false, ["msg"] = "模板不存在" };
                }
                var data = (JObject)model.DeepClone();
                data["turns"] = OfTeam("turns", s);
                return new JObject { ["success"] = true, ["data"] = data };
            };
            calls["api/service_api_assessment_model_save"] = SaveAssessmentModel;
            calls["api/service_api_assessment_model_copy"] = (f, s) =>
            {
                var source = Find("assessment_models", Int(f, "mid"), s);
                if (source == null || Get(f, "model_name").Trim().Length == 0)
                {
                    return new JObject { ["status"] = false, ["success"] = false, ["msg"] = source == null ? "模板不存在" : "请输入模板名称" };
                }
                var copy = (JObject)source.DeepClone();
                copy.Remove("id");
                copy["model_name"] = Get(f, "model_name").Trim();
                foreach (var turn in copy["turns_data"] as JArray ?? new JArray())
                {
                    turn["mtid"] = store.NextId("assessment_turns");
                }
                Add("assessment_models", copy, s);
                return new JObject { ["status"] = true, ["success"] = true, ["result"] = copy["id"], ["data"] = copy["id"] };
            };
            calls["api/service_api_assessment_model_custom_save"] = SaveAssessmentTurn;
            calls["api/service_api_assessment_model_custom_get"] = (f, s) =>
            {
                var turn = AssessmentTurn(s, Int(f, "id"));
                return turn == null ? new JObject { ["code"] = false, ["message"] = "环节不存在" } : new JObject { ["code"] = true, ["success"] = true, ["data"] = turn };
            };
            calls["api/service_api_assessment_model_delete"] = (f, s) =>
            {
                var turn = AssessmentTurn(s, Int(f, "mtid"));
                if (turn == null || (int)turn.Parent.Parent.Parent["id"] != Int(f, "mid"))
                {
                    return new JObject { ["success"] = false, ["msg"] = "环节不存在" };
                }
                turn.Remove();
                return new JObject { ["success"] = true };
            };
        }

        /// <summary>The page the recruitment tab shows: what the team keeps, plainly (its script is the real site's).</summary>
        private string RecruitPage()
        {
            var body = new System.Text.StringBuilder();
            foreach (var list in new[] { "jobtitles", "collaborators", "emailtpls", "email_companies", "turns", "assessment_models" })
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

        /// <summary>A round of an assessment model of the team (turns_data item), by its mtid.</summary>
        private JObject AssessmentTurn(JObject session, int mtid) =>
            store.List("assessment_models").OfType<JObject>().Where(m => (int)m["gid"] == (int)session["gid"])
                .SelectMany(m => m["turns_data"].OfType<JObject>()).FirstOrDefault(t => (int)t["mtid"] == mtid);

        /// <summary>SERVICE_API_ASSESSMENT_MODEL_SAVE: a new model (model_name only), or the model's name, score type, content
        /// and its rounds' rating settings (model_turns: mtid, rating_type, score_rate, turns_id).</summary>
        private JObject SaveAssessmentModel(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "model_name").Trim();
            if (name.Length == 0)
            {
                return new JObject { ["status"] = false, ["success"] = false, ["msg"] = "请输入模板名称" };
            }
            var model = Int(form, "id") > 0 ? Find("assessment_models", Int(form, "id"), session) : Add("assessment_models", new JObject { ["score_type"] = 0, ["content"] = "", ["turns_data"] = new JArray() }, session);
            if (model == null)
            {
                return new JObject { ["status"] = false, ["success"] = false, ["msg"] = "模板不存在" };
            }
            model["model_name"] = name;
            if (Int(form, "id") > 0)
            {
                model["score_type"] = Int(form, "score_type");
                model["content"] = Get(form, "content");
                foreach (var sent in (Get(form, "model_turns").Length > 0 ? JArray.Parse(Get(form, "model_turns")) : new JArray()).OfType<JObject>())
                {
                    var turn = model["turns_data"].OfType<JObject>().FirstOrDefault(t => (int)t["mtid"] == (int)sent["mtid"]);
                    if (turn != null)
                    {
                        turn["rating_type"] = sent["rating_type"];
                        turn["score_rate"] = sent["score_rate"];
                    }
                }
            }
            return new JObject { ["status"] = true, ["success"] = true, ["result"] = model["id"], ["data"] = model["id"] };
        }

        /// <summary>SERVICE_API_ASSESSMENT_MODEL_CUSTOM_SAVE: adds a round (no mtid) to model mid, or sets a round's scoring
        /// (is_score_open, max_score, score_explain, rating_form); the mtid is answered.</summary>
        private JObject SaveAssessmentTurn(Dictionary<string, string> form, JObject session)
        {
            var model = Find("assessment_models", Int(form, "mid"), session);
            var turn = Int(form, "mtid") > 0 ? AssessmentTurn(session, Int(form, "mtid")) : null;
            if (model == null || (Int(form, "mtid") > 0 && turn == null))
            {
                return new JObject { ["success"] = false, ["code"] = false, ["msg"] = "模板不存在", ["message"] = "模板不存在" };
            }
            if (turn == null)
            {
                var round = Find("turns", Int(form, "turns_id"), session);
                turn = new JObject { ["mtid"] = store.NextId("assessment_turns"), ["turns_id"] = Int(form, "turns_id"), ["self_turns_name"] = round?["name"], ["rating_type"] = 0, ["score_rate"] = 0 };
                ((JArray)model["turns_data"]).Add(turn);
            }
            turn["id"] = turn["mtid"];
            turn["is_score_open"] = Int(form, "is_score_open");
            turn["max_score"] = Int(form, "max_score");
            turn["score_explain"] = Get(form, "score_explain");
            turn["rating_form"] = Get(form, "rating_form").Length > 0 ? JToken.Parse(Get(form, "rating_form")) : new JArray();
            return new JObject { ["success"] = true, ["code"] = true, ["data"] = turn["mtid"], ["message"] = "" };
        }

        /// <summary>A rating table of the team (salary levels or areas), else the default of config.json under the same name.</summary>
        private JToken Rating(JObject session, string table) => store.Map(table)[(string)session["gid"]] ?? Config()[table] ?? new JArray();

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
