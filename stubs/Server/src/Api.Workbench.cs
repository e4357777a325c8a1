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
                    }
                };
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
