// Part of the server stand-in (see Program.cs): the calls of resumes from Excel, job sites, page capture, mailboxes and backups, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        /// <summary>The fields an Excel column can be matched to: code (as the client's import checks them), name, resume field.</summary>
        private static readonly string[][] ExcelFields =
        {
            new[] { "644_name", "姓名", "name" }, new[] { "644_cellphone", "手机号", "mobile" }, new[] { "644_cellphone2", "手机号2", "custom_手机号2" },
            new[] { "644_email", "邮箱", "email" }, new[] { "644_sex", "性别", "sex" }, new[] { "644_age", "年龄", "age" },
            new[] { "644_education", "学历", "education" }, new[] { "644_job_year", "工作年限", "job_year" }, new[] { "644_city", "现居住地", "city" },
            new[] { "644_job_title", "职位", "job_title" }, new[] { "644_work_company", "公司", "work_company" },
        };

        private void IntakeCalls()
        {
            calls["excel/fields"] = (f, s) => new JObject
            {
                ["success"] = true,
                ["excelFields"] = new JObject { ["基本信息"] = new JObject(ExcelFields.Select(x => new JProperty(x[0], x[1]))), ["其他"] = new JObject { ["custom"] = "自定义字段" } },
            };
            calls["api/matchexcelfield"] = MatchExcelField;
            socketCalls["api/excel/add"] = (f, s) => ExcelAdd(ExcelRowsToFields(f), s);
            calls["api/getgroupfolder"] = (f, s) => new JObject
            {
                // The backup's folder tree: the team's shared folders (type 2), roots under pid -1.
                ["success"] = true,
                ["data"] = new JArray(OfTeam("folders", s).Where(x => (int)x["type"] == 2).Select(x => new JObject
                { ["id"] = x["id"], ["uid"] = x["uid"], ["folder_name"] = x["folder_name"], ["pid"] = (int)x["pid"] == 0 ? -1 : (int)x["pid"], ["type"] = 2 })),
            };
            var htmlParse = calls["html/parse"];
            calls["html/parse"] = (f, s) => Get(f, "text").Length == 0 && Get(f, "file").Length > 0 ? ParseStoredFile(Get(f, "file")) : htmlParse(f, s);
            calls["api/http/checkresumerepeat"] = CheckResumeRepeat;
            // The job sites' page scripts and capture settings are the real service's: the stand-in has none (the capture takes the page's HTML).
            calls["api/getjs"] = (f, s) => new JObject { ["success"] = true, ["retcode"] = false, ["results"] = new JArray(), ["data"] = new JArray(), ["body"] = new JArray() };
            var resumeEdit = calls["resumes/edit"];
            calls["resumes/edit"] = (f, s) => resumeEdit(PhoneAsMobile(f), s);
            socketCalls["api/save_account"] = SaveAccount;
            socketCalls["api/delete_account"] = DeleteAccount;
            // My channels (the channel node of the folder tree, FrmMyChannel's page): the team's channels in their order.
            calls["hr_api/v4/source/userlist"] = (f, s) => new JObject { ["success"] = true, ["result"] = new JArray(OfTeam("channels", s).OrderBy(c => (int?)c["sort"] ?? 0)) };
            pages["web/channel"] = () => ListPage("我的渠道", "channels");
            // The page's add: its script (the real site's) posts the channel here and hands the reply's result to rcClient_ui_AddChannelSuccess.
            calls["hr_api/v4/source/add"] = AddChannel;
            calls["hr_api/v4/source/del"] = (f, s) => Find("channels", Int(f, "channel_id"), s) == null ? Fail("渠道不存在") : Remove("channels", Int(f, "channel_id"), s);
            calls["thd/movechannel"] = (f, s) =>
            {
                // 上移 / 下移: the two channels swap their places.
                JObject from = Find("channels", Int(f, "source_id"), s), to = Find("channels", Int(f, "target_id"), s);
                if (from == null || to == null)
                {
                    return Fail("渠道不存在");
                }
                from["sort"] = Int(f, "target_sort");
                to["sort"] = Int(f, "source_sort");
                return new JObject { ["success"] = true, ["status"] = true };
            };
        }

        /// <summary>A channel of the team (name, url; source_id: the resume source its resumes get), placed last; a name it already has is refused.</summary>
        private JObject AddChannel(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "name").Trim();
            if (name.Length == 0 || OfTeam("channels", session).Any(c => (string)c["name"] == name))
            {
                return Fail(name.Length == 0 ? "请输入渠道名称" : "渠道已存在");
            }
            var channels = OfTeam("channels", session);
            var channel = Add("channels", new JObject
            {
                ["name"] = name, ["url"] = Get(form, "url"), ["source_id"] = Int(form, "source_id"), ["account_status"] = 0, ["folder_id"] = 0,
                ["sort"] = channels.Count == 0 ? 1 : channels.Max(c => (int?)c["sort"] ?? 0) + 1,
            }, session);
            channel["channel_id"] = Int(form, "channel_id") > 0 ? Int(form, "channel_id") : (int)channel["id"];
            return new JObject { ["success"] = true, ["status"] = true, ["result"] = channel };
        }

        /// <summary>html/parse of an uploaded resume file (a mail's attachment: file = its storage key, no page text), by the project's own parser (016).</summary>
        private JObject ParseStoredFile(string key)
        {
            string file = FilePath("files", key);
            var parsed = file != null && System.IO.File.Exists(file) ? EVLAVAN.HR.ParseEngine.ParseEngineManager.GetInstance().ParseByFilePath(file) : null;
            return parsed == null ? new JObject { ["status"] = false, ["msg"] = "简历文件无法解析" } : new JObject { ["status"] = true, ["data"] = JObject.FromObject(parsed) };
        }

        /// <summary>api/http/checkResumeRepeat: the resume (ResumePath = an uploaded file's key, else ResumeText = Base64 of its page) is parsed as
        /// html/parse does; repeat_data = the team's resumes with its mobile (similarity 100%), or with its name where it has no mobile.</summary>
        private JObject CheckResumeRepeat(Dictionary<string, string> form, JObject session)
        {
            JObject parse = calls["html/parse"](new Dictionary<string, string> { ["file"] = Get(form, "ResumePath"), ["text"] = Get(form, "ResumeText") }, session);
            if (parse["status"]?.Value<bool>() != true)
            {
                return new JObject { ["status"] = false, ["msg"] = parse["msg"] };
            }
            string mobile = (string)parse["data"]["mobile"] ?? "", name = (string)parse["data"]["name"] ?? "";
            var same = OfTeam("resumes", session).Where(r => (int?)r["status"] != -1 && (mobile.Length > 0 ? (string)r["mobile"] == mobile : name.Length > 0 && (string)r["name"] == name));
            return new JObject
            {
                ["status"] = true,
                // similarity: 100% for the same mobile (a repeat), less for the same name only (a similar resume).
                ["data"] = new JObject { ["time_diff"] = 0, ["repeat_data"] = new JArray(same.Select(r => new JObject
                {
                    ["id"] = r["id"], ["name"] = r["name"], ["mobile"] = r["mobile"], ["sex"] = r["sex"], ["age"] = r["age"], ["job_year"] = r["job_year"], ["education"] = r["education"],
                    ["ex_city"] = r["city"], ["job_title"] = r["job_title"], ["company"] = r["work_company"], ["similarity"] = mobile.Length > 0 ? "100%" : "50%",
                })) },
            };
        }

        /// <summary>The no-phone forms (FrmEmailSaveAsNoPhone) send the number typed as the resume's "phone": it is the resume's mobile.</summary>
        private static Dictionary<string, string> PhoneAsMobile(Dictionary<string, string> form)
        {
            JObject resume;
            try
            {
                resume = JObject.Parse(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Get(form, "resume"))));
            }
            catch (Exception)
            {
                return form;
            }
            if (resume["phone"] == null || resume["phone"].Type != JTokenType.String || (string)resume["phone"] == "")
            {
                return form;
            }
            resume["mobile"] = resume["phone"];
            return new Dictionary<string, string>(form) { ["resume"] = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(resume.ToString(Newtonsoft.Json.Formatting.None))) };
        }

        /// <summary>Save_account: a job-site account of the user (one per site type) is kept, with its two folders under the
        /// folder given (account_type 1: resumes sent to the site's jobs, 2: resumes downloaded), which the reply lists.</summary>
        private JObject SaveAccount(Dictionary<string, string> form, JObject session)
        {
            var account = store.List("accounts").OfType<JObject>().FirstOrDefault(a => (int)a["gid"] == (int)session["gid"] && (int)a["uid"] == (int)session["uid"] && (string)a["type"] == Get(form, "type"))
                          ?? Add("accounts", new JObject { ["uid"] = session["uid"], ["type"] = Int(form, "type") }, session);
            foreach (var key in new[] { "account", "member", "name", "password" })
            {
                account[key] = Get(form, key);
            }
            var folders = new JArray();
            for (int accountType = 1; accountType <= 2; accountType++)
            {
                var folder = OfTeam("folders", session).OfType<JObject>().FirstOrDefault(f => (int?)f["account_id"] == (int)account["id"] && (int)f["account_type"] == accountType)
                             ?? Add("folders", new JObject
                             {
                                 ["uid"] = session["uid"], ["folder_name"] = accountType == 1 ? "投递简历" : "下载简历", ["pid"] = Int(form, "folder_id"), ["sort"] = accountType,
                                 ["type"] = 1, ["has_auth"] = true, ["account_id"] = account["id"], ["account_type"] = accountType,
                             }, session);
                folders.Add(folder);
            }
            account["folder_id"] = Int(form, "folder_id");
            return Info("1.0.0.34", new JObject { ["success"] = true, ["result"] = new JObject { ["tp"] = folders, ["map_ctid"] = new JObject() } });
        }

        /// <summary>Delete_account: the user's account of the site type given is removed.</summary>
        private JObject DeleteAccount(Dictionary<string, string> form, JObject session)
        {
            var account = store.List("accounts").OfType<JObject>().FirstOrDefault(a => (int)a["gid"] == (int)session["gid"] && (int)a["uid"] == (int)session["uid"] && (string)a["type"] == Get(form, "type"));
            if (account != null)
            {
                Remove("accounts", (int)account["id"], session);
            }
            return Info("1.0.0.6", new JObject { ["flag"] = account != null, ["status"] = account != null });
        }

        /// <summary>Api/MatchExcelField: field = the sheet's column names; data maps each column whose name is a field's name to [code, name].</summary>
        private JObject MatchExcelField(Dictionary<string, string> form, JObject session)
        {
            var data = new JObject();
            foreach (string column in Get(form, "field").Split(','))
            {
                var field = ExcelFields.FirstOrDefault(x => x[1] == column.Trim());
                if (field != null && data[column] == null)
                {
                    data[column] = new JArray(field[0], field[1]);
                }
            }
            return new JObject { ["success"] = true, ["data"] = data };
        }

        /// <summary>The import's rows are keyed by field codes: into the resume fields that ExcelAdd keeps.</summary>
        private static Dictionary<string, string> ExcelRowsToFields(Dictionary<string, string> form)
        {
            var rows = Json(form, "resume") as JArray ?? new JArray();
            foreach (var row in rows.OfType<JObject>())
            {
                foreach (var field in ExcelFields.Where(x => row[x[0]] != null))
                {
                    row[field[2]] = row[field[0]];
                    row.Remove(field[0]);
                }
            }
            return new Dictionary<string, string>(form) { ["resume"] = rows.ToString() };
        }
    }
}
