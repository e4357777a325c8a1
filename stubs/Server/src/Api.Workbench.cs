// Part of the server stand-in (see Program.cs): the calls of the workbench (home, sign-in, reports, schedule, apps) and the mail page, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        /// <summary>Points a daily sign-in earns.</summary>
        private const int SignPoints = 5;

        private void WorkbenchCalls()
        {
            // Home (ucHomeMain_new): the notice bar and the user's sign-in state; Api/customer/sign signs in once a day.
            calls["hr_api/v4/home/data"] = (f, s) =>
            {
                var signs = OfTeam("signs", s).Where(x => (int)x["uid"] == (int)s["uid"]).ToList();
                return new JObject
                {
                    ["valid"] = true,
                    ["data"] = new JObject
                    {
                        ["AgentProclamation"] = store.List("notices").LastOrDefault()?["subject"] ?? "",
                        ["IsSign"] = signs.Any(x => (string)x["day"] == Today).ToString(),
                        ["SignCount"] = signs.Count * SignPoints,
                        ["UserPoint"] = SignPoints,
                        ["Days"] = signs.Count,
                        ["PersonDemandCount"] = OfTeam("jobtitles", s).Count,
                        ["CandidateCount"] = OfTeam("resumes", s).Count(r => Stage(r) > 0),
                        ["TaskScheduleCount"] = PendingCalendars(s).Count(),
                    }
                };
            };
            // Today's interviews and new hires (the candidate jobs' invitations) and the task list (date_plan); type 3 is the
            // task list alone (its switch, ucTaskScheduleList), read as status and data.msg_list.
            calls["hr_api/v4/message/panel"] = (f, s) =>
            {
                if (Int(f, "type") == 3)
                {
                    return new JObject { ["status"] = true, ["data"] = new JObject { ["msg_list"] = new JArray(DatePlan(Int(f, "task_select"), s)) } };
                }
                var interviews = Today_("interviews", s).ToList();
                return new JObject
                {
                    ["valid"] = true,
                    ["value"] = new JObject
                    {
                        ["batchview"] = new JObject { ["resumes_info"] = interviews.Count, ["list"] = new JArray(interviews) },
                        ["statuperson"] = new JArray(Today_("offersent", s)),
                        ["date_plan"] = new JArray(DatePlan(Int(f, "task_select"), s)),
                    }
                };
            };
            calls["api/talentmanagement/getstatusresume"] = (f, s) =>
            {
                var filter = JObject.Parse("{" + Get(f, "filter") + "}");
                var from = DateTime.TryParse((string)filter["offer_time"], out var a) ? a : DateTime.MinValue;
                var to = DateTime.TryParse((string)filter["view_time"], out var b) ? b : DateTime.MaxValue;
                var list = Invitations(Get(f, "status") == "80004" ? "interviews" : "offersent", s).Where(i => i.Item1 >= from && i.Item1 <= to).Select(i => i.Item2);
                return new JObject { ["valid"] = true, ["value"] = new JObject { ["list"] = new JArray(list) } };
            };
            calls["api/customer/sign"] = (f, s) =>
            {
                if (OfTeam("signs", s).Any(x => (int)x["uid"] == (int)s["uid"] && (string)x["day"] == Today))
                {
                    return new JObject { ["success"] = false, ["message"] = "今天已经签到过了" };
                }
                Add("signs", new JObject { ["day"] = Today }, s);
                return new JObject { ["success"] = true, ["message"] = "签到成功" };
            };
            // Report exports (ucHtmlReport → FrmExport): the team's records of the report between its dates, as an .xls in the file storage.
            foreach (var (name, list) in new[] { ("exportprogress", "resumes"), ("exportfunnel", "resumes"), ("exportworkload", "records"), ("exportworkloadresume", "records"),
                ("exportsource", "resumes"), ("exportrequirement", "jobtitles"), ("exportresumeadd", "resumes"), ("exportresumesource", "resumes") })
            {
                calls["hr_api/v4/report/" + name] = (f, s) => Export(Between(OfTeam(list, s).OfType<JObject>(), f)
                    .Where(r => list != "resumes" || (name != "exportprogress" && name != "exportfunnel") || Stage(r) > 0)
                    .Where(r => Get(f, "uid") == "" || (string)r["uid"] == Get(f, "uid")), s);
            }
            // The workbench's pages (UrlManage.ReportUrl, ScheduleUrl, HomeApp): plain HTML listing what they show.
            pages["web/report"] = () => ListPage("报表", "jobtitles", "resumes", "records");
            pages["web/schedule"] = () => ListPage("日程", "calendars", "calendartypes");
            pages["web/app"] = () => ListPage("应用", "included_companies");
            // Mail contacts (ContactsManage, FrmAddOrEditContact, ucHtmlEmailList): the user's own list.
            calls["hr/contacts/list"] = (f, s) => new JObject { ["code"] = "0000", ["data"] = new JArray(OfTeam("contacts", s).Where(c => (int)c["uid"] == (int)s["uid"])) };
            calls["hr/contacts/edit"] = ContactEdit;
            calls["hr/contacts/del"] = (f, s) =>
            {
                foreach (string id in Get(f, "id").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Remove("contacts", int.Parse(id), s);
                }
                return new JObject { ["status"] = true };
            };
            // Unbinding a mailbox (ucEmailLeft reads status, ucHtmlEmailList too).
            calls["hr/contacts/deloutbox"] = (f, s) => Remove("outboxes", Int(f, "id"), s);
            // Mailbox order (ucEmailLeft 上移/下移): the two outboxes swap their sort values.
            calls["tbw/user/sort"] = (f, s) =>
            {
                foreach (var (id, sort) in new[] { (Int(f, "new_id"), Int(f, "old_sort")), (Int(f, "old_id"), Int(f, "new_sort")) })
                {
                    var outbox = Find("outboxes", id, s);
                    if (outbox != null) outbox["sort"] = sort;
                }
                return new JObject { ["status"] = true };
            };
        }

        private static string Today => DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>Records made between the form's dates (start_date/end_date or time_from/time_to, the end day included).</summary>
        private static IEnumerable<JObject> Between(IEnumerable<JObject> records, Dictionary<string, string> form)
        {
            long from = DateTime.TryParse(Get(form, "start_date") + Get(form, "time_from"), out DateTime a) ? new DateTimeOffset(a).ToUnixTimeSeconds() : 0;
            long to = DateTime.TryParse(Get(form, "end_date") + Get(form, "time_to"), out DateTime b) ? new DateTimeOffset(b.Date.AddDays(1)).ToUnixTimeSeconds() : long.MaxValue;
            return records.Where(r => long.TryParse((string)r["dateline"], out long t) && t >= from && t < to);
        }

        private string ListPage(string title, params string[] lists)
        {
            var body = new System.Text.StringBuilder();
            foreach (var list in lists)
            {
                body.Append("<h2>").Append(list).Append("</h2><ul>");
                foreach (var item in store.List(list).OfType<JObject>())
                {
                    body.Append("<li>").Append(System.Net.WebUtility.HtmlEncode((string)(item["name"] ?? item["details"] ?? item["content"]) ?? "")).Append("</li>");
                }
                body.Append("</ul>");
            }
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body>" + body + "</body></html>";
        }

        /// <summary>The user's schedules (calendar/editCalendar) still to come.</summary>
        private IEnumerable<JToken> PendingCalendars(JObject session) =>
            OfTeam("calendars", session).Where(c => (int)c["uid"] == (int)session["uid"] && (long.TryParse((string)c["calendar_time"], out long t) ? t : 0) >= Store.Now);

        /// <summary>The invitations kept by SetInterview / SetOffer, each at the time its candidate was given (dateline), as StatusResume.</summary>
        private IEnumerable<Tuple<DateTime, JObject>> Invitations(string list, JObject session)
        {
            foreach (var sent in OfTeam(list, session).OfType<JObject>())
            {
                if (!DateTime.TryParse((string)sent["candidate"]?["dateline"], out DateTime time))
                {
                    continue;
                }
                var resume = Find("resumes", (int?)sent["rid"] ?? 0, session);
                long unix = new DateTimeOffset(time).ToUnixTimeSeconds();
                yield return Tuple.Create(time, new JObject
                {
                    ["id"] = sent["id"], ["rid"] = sent["rid"], ["name"] = resume?["name"] ?? sent["candidate"]["name"], ["mobile"] = resume?["mobile"] ?? sent["candidate"]["mobile"],
                    ["job_name"] = sent["candidate"]["job_name"], ["status"] = resume == null ? 0 : Stage(resume), ["view_time"] = unix.ToString(), ["offer_time"] = unix.ToString(),
                });
            }
        }

        /// <summary>Today's invitations of a list, by time.</summary>
        private IEnumerable<JObject> Today_(string list, JObject session) =>
            Invitations(list, session).Where(i => i.Item1.Date == DateTime.Today).OrderBy(i => i.Item1).Select(i => i.Item2);

        /// <summary>The home task list: 1 the resumes the team received, 2 those the user saved; newest first.</summary>
        private IEnumerable<JObject> DatePlan(int select, JObject session) =>
            OfTeam("resumes", session).OfType<JObject>().Where(r => select != 2 || (int?)r["uid"] == (int)session["uid"]).Reverse().Take(20)
                .Select(r => new JObject { ["id"] = r["id"], ["name"] = r["name"], ["type"] = 0, ["task_select"] = select, ["task_time"] = DateTimeOffset.FromUnixTimeSeconds(long.TryParse((string)r["dateline"], out long t) ? t : 0).LocalDateTime.ToString("yyyy-MM-dd HH:mm") });

        /// <summary>hr/contacts/edit: adds (id 0) or updates a contact; the reply's data is its id.</summary>
        private JObject ContactEdit(Dictionary<string, string> form, JObject session)
        {
            if (Get(form, "email").Trim().Length == 0)
            {
                return new JObject { ["result"] = false, ["msg"] = "邮箱不能为空" };
            }
            var contact = Int(form, "id") > 0 ? Find("contacts", Int(form, "id"), session) : null;
            contact = contact ?? Add("contacts", new JObject { ["create_time"] = Store.Now }, session);
            foreach (var key in new[] { "name", "email", "phone", "company", "department", "position", "remark" })
            {
                contact[key] = Get(form, key);
            }
            contact["sex"] = Int(form, "sex");
            return new JObject { ["result"] = true, ["data"] = contact["id"] };
        }
    }
}
