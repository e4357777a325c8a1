// Part of the server stand-in (see Program.cs): the calls of the recruitment robot, the personal centre, teams and purchases, in the shape each caller in 011 reads.
// The robot's tasks are kept and listed back (the service that runs them is not rebuilt, so the run log lists only what the
// data folder's task_logs hold). Billing answers unpaid: an order is made and shown, and order/check says not paid until
// admin/pay, a test's own call, marks it paid. A team upgrade is a purchase and is refused. Products, industries and the
// phone scan of a WeChat QR code or the DingTalk binding come from the data folder (config.json "products"/"industries") and the console ("wxscan <uid> <nickname>", "ddbind <gid> <nickname>").
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void AccountCalls()
        {
            calls["task/taskstat"] = TaskStat;
            calls["task/tasks"] = Tasks;
            calls["task/tasksave"] = TaskSave;
            calls["task/taskedit"] = TaskEdit;
            calls["task/taskswitch"] = TaskSwitch;
            calls["task/taskdelete"] = TaskDelete;
            calls["api/service_api_get_task_log_list"] = TaskLog;
            calls["api/service_api_co_info"] = CoInfo;
            socketCalls["api/service_action_send_task_start_msg"] = (f, s) => null;
            calls["wx/status"] = (f, s) => Ok(new JObject { ["status"] = (int?)Profile(s)["bindwx"] ?? 0, ["nickname"] = Profile(s)["wx_nickname"] ?? "" });
            calls["wx/unbind"] = (f, s) => { Profile(s)["bindwx"] = 0; Profile(s)["wx_nickname"] = ""; return Ok(null); };
            calls["hr/enterprise/get"] = (f, s) => Ok(store.Map("enterprises")[(string)s["gid"]] ?? new JObject());
            calls["hr/enterprise/add"] = EnterpriseAdd;
            calls["hr/backpack_sms/list"] = (f, s) => Ok(Products("sms"));
            calls["hr_api/v4/call/list"] = (f, s) => Ok(Products("call"));
            calls["tbw/interview/addable"] = (f, s) => Ok(Products("quota"));
            calls["hr/buy/charge/show"] = OrderNew;
            calls["hr/buy/order/pay"] = (f, s) => Order(f, s) is JObject o ? Ok(o) : Fail("订单不存在");
            calls["hr/buy/order/check"] = (f, s) => Order(f, s) is JObject o ? Ok(new JObject { ["status"] = o["status"] }) : Fail("订单不存在");
            calls["admin/pay"] = (f, s) => { if (Order(f, s) is JObject o) o["status"] = 1; return Ok(null); };
            calls["hr_api/v4/call/set"] = CallSet;
            calls["team/industry"] = (f, s) => new JObject { ["result"] = true, ["data"] = new JObject { ["industry"] = Config()["industries"] ?? new JArray(), ["cate"] = new JArray() } };
            calls["team/establish"] = TeamCreate;
            calls["team/upgrade"] = (f, s) => new JObject { ["result"] = false, ["data"] = "升级团队版本需要购买，订单未支付" };
            calls["team/identify"] = TeamIdentify;
            calls["team/apply/join"] = TeamJoin;
            calls["team/apply/exit"] = TeamExit;
            calls["tbw/user/del"] = MembersRemove;
            calls["tbw/user/members"] = (f, s) => { var r = Members(f, s); r["ok"] = true; return r; };
            calls["tbw/user/groups"] = (f, s) => { var r = Groups(f, s); r["ret"] = true; r["data"]["list"] = r["data"]["list_Group"]; return r; };
            calls["api/service_api_userdemand_setting_get"] = DemandSettingGet;
            calls["api/service_api_userdemand_setting_save"] = DemandSettingSave;
            calls["api/service_api_dd_processcode_set"] = (f, s) => ProcessCodeSet(f, s);
            calls["api/service_api_dd_setting_get"] = (f, s) => new JObject { ["success"] = true, ["items"] = DingTalk(s) };
            calls["api/service_api_dd_unbind"] = (f, s) => { DingTalk(s)["is_bind"] = 0; DingTalk(s)["nickname"] = ""; return Ok(null); };
            calls["api/service_api_dd_startupdd_set"] = (f, s) => { DingTalk(s)[Int(f, "type") == 1 ? "job_open" : "entry_open"] = Int(f, "flag") == 1 ? 1 : 0; return Ok(null); };
        }

        /// <summary>GetCoInfo: the team's name and logo ("coname"), or the forward task's templates ("resume_forward").</summary>
        private JObject CoInfo(Dictionary<string, string> form, JObject session)
        {
            string name = (string)Team((int)session["gid"])?["name"] ?? "";
            if (Get(form, "type") == "coname")
                return new JObject { ["success"] = true, ["result"] = new JObject { ["coLogo"] = "", ["coname"] = name } };
            var scene = new JObject { ["scene_name"] = "转发", ["title_tmp"] = "[" + name + "]转发简历", ["user_tmp"] = "", ["email_suffix"] = "", ["max_num"] = 20,
                ["cont_tmp"] = "您好，" + name + "向您转发了简历，请查看附件。" };
            return Ok(new JObject { ["company_name"] = name, ["logo_url"] = "", ["tmp_message"] = new JArray(), ["receiver"] = new JArray(), ["list"] = new JArray(scene) });
        }

        /// <summary>success/status/result in every spelling the callers read, with data.</summary>
        private static JObject Ok(JToken data) => new JObject { ["success"] = true, ["status"] = true, ["result"] = true, ["ok"] = true, ["data"] = data ?? new JObject() };

        /// <summary>What the user changed about themself (avatar, WeChat binding), merged into the sign-in user JSON.</summary>
        private JObject Profile(JObject session)
        {
            var profiles = store.Map("profiles");
            string uid = (string)session["uid"];
            if (!(profiles[uid] is JObject profile))
            {
                profiles[uid] = profile = new JObject();
            }
            return profile;
        }

        #region robot tasks

        /// <summary>Task kinds: 1 save mail resumes, 2 move resumes, 3 forward resumes; each form names its kind with its own type numbers.</summary>
        private static int Kind(int type) => type == 2 || type == 20 ? 2 : type == 3 || type == 7 || type == 21 ? 3 : 1;

        private static JObject Parse(string json)
        {
            try
            {
                return JToken.Parse(json) as JObject;
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }

        private JObject TaskStat(Dictionary<string, string> form, JObject session)
        {
            var tasks = OfTeam("tasks", session).OfType<JObject>().ToList();
            var stat = new JArray(new[] { 1, 2, 3 }.Select((type, i) => new JObject
            {
                ["type"] = type, ["task_id"] = 0, ["end_num"] = 0, ["abnormal_num"] = 0,
                ["start_num"] = tasks.Count(t => (int)t["kind"] == i + 1 && (int)t["status"] == 1),
                ["stop_num"] = tasks.Count(t => (int)t["kind"] == i + 1 && (int)t["status"] != 1),
            }));
            return Ok(stat);
        }

        private JObject TaskRow(JObject task, JObject session)
        {
            var owner = Account((int)task["uid"]);
            return new JObject
            {
                ["task_id"] = task["id"], ["task_name"] = task["task_name"], ["status"] = task["status"], ["status_info"] = (int)task["status"] == 1 ? "运行中" : "已停止",
                ["user_name"] = owner?["nickname"] ?? "", ["task_myself"] = (int)task["uid"] == (int)session["uid"] ? 1 : 0, ["type"] = task["kind"],
                ["is_exclude_holiday"] = task["is_exclude_holiday"], ["receive_time"] = task["rule"]["receive_time"] ?? 0,
                ["exe_time_up"] = DateTimeOffset.FromUnixTimeSeconds((long)task["dateline"]).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss"), ["exe_time_next"] = "", ["task_cycle"] = "",
            };
        }

        /// <summary>task/tasks: one kind's tasks of the team, name filter, paged (p, rp), in the list shapes of the three list forms.</summary>
        private JObject Tasks(Dictionary<string, string> form, JObject session)
        {
            int kind = Kind(Int(form, "type")), size = Math.Max(1, Int(form, "rp")), page = Math.Max(1, Int(form, "p"));
            var all = OfTeam("tasks", session).OfType<JObject>().Where(t => (int)t["kind"] == kind && ((string)t["task_name"]).Contains(Get(form, "name"))).ToList();
            var rows = new JArray(all.Skip((page - 1) * size).Take(size).Select(t => TaskRow(t, session)));
            var reply = Ok(new JObject { ["list"] = rows, ["count"] = all.Count });
            reply["succeed"] = true;
            reply["result"] = new JObject { ["task_list"] = rows, ["page_count"] = all.Count };
            return reply;
        }

        private JObject TaskReply(bool ok, string message, JToken data = null)
        {
            var reply = ok ? Ok(data) : Fail(message);
            reply["succeed"] = reply["isSuccess"] = ok;
            reply["message"] = reply["msg"] = message;
            if (data != null)
            {
                reply["data"] = reply["base"] = data;
            }
            return reply;
        }

        /// <summary>task/taskSave: id 0 adds, else edits; the rule needs a name, a condition and a target (folder or receivers).</summary>
        private JObject TaskSave(Dictionary<string, string> form, JObject session)
        {
            int kind = Kind(Int(form, "type")), id = Int(form, "id");
            string name = Get(form, "task_name").Trim();
            var rule = Parse(Get(form, "task_rule"));
            if (name.Length == 0)
            {
                return TaskReply(false, "请输入任务名称");
            }
            bool condition = rule != null && ((rule["from_where1"]?.HasValues ?? false) || (rule["from_where2"]?.HasValues ?? false));
            if (!condition)
            {
                return TaskReply(false, "请设置任务条件");
            }
            if (!(rule["to_where1"]?.HasValues ?? false))
            {
                return TaskReply(false, kind == 3 ? "请选择接收人" : "请选择至少一个存储文件夹", new JObject { ["to_where1"] = "" });
            }
            if (OfTeam("tasks", session).Any(t => (int)t["kind"] == kind && (string)t["task_name"] == name && (int)t["id"] != id))
            {
                return TaskReply(false, "任务名称已存在");
            }
            var task = id > 0 ? Find("tasks", id, session) : Add("tasks", new JObject { ["kind"] = kind, ["status"] = 1 }, session);
            if (task == null)
            {
                return TaskReply(false, "任务不存在");
            }
            task["task_name"] = name;
            task["rule"] = rule;
            task["repeat_rule"] = Parse(Get(form, "repeat_rule")) ?? new JObject();
            task["is_exclude_holiday"] = Int(form, "is_exclude_holiday");
            return TaskReply(true, id > 0 ? "编辑成功" : "保存成功", new JObject { ["task_id"] = task["id"] });
        }

        /// <summary>task/taskEdit: the task, its rule under the names each edit form reads (condition, filter_a, conditionsetting).</summary>
        private JObject TaskEdit(Dictionary<string, string> form, JObject session)
        {
            var task = Find("tasks", Int(form, "id"), session);
            if (task == null)
            {
                return TaskReply(false, "任务不存在");
            }
            var rule = (JObject)task["rule"].DeepClone();
            rule["from_cv_receive_time"] = rule["receive_time"];
            var data = new JObject
            {
                ["id"] = task["id"], ["task_id"] = task["id"], ["task_name"] = task["task_name"], ["name"] = task["task_name"],
                ["is_exclude_holiday"] = task["is_exclude_holiday"], ["repeat_rule"] = task["repeat_rule"], ["filter_b"] = task["repeat_rule"],
                ["condition"] = rule, ["filter_a"] = rule,
                ["conditionsetting"] = new JObject
                {
                    ["folderIds"] = rule["from_where1"], ["filter"] = rule["from_where2"], ["receiver"] = rule["to_where1"], ["otherCondition"] = rule["other_filter"],
                    ["forwardSetting"] = rule["trans_setting"], ["run_time"] = rule["task_time"], ["frequency"] = task["repeat_rule"], ["exclude_others"] = task["is_exclude_holiday"],
                },
            };
            return TaskReply(true, "", data);
        }

        /// <summary>task/taskSwitch: task_status 1 runs the task, 0 stops it.</summary>
        private JObject TaskSwitch(Dictionary<string, string> form, JObject session)
        {
            var task = Find("tasks", Int(form, "id"), session);
            if (task == null)
            {
                return TaskReply(false, "任务不存在");
            }
            task["status"] = Int(form, "task_status") == 1 ? 1 : 0;
            return TaskReply(true, (int)task["status"] == 1 ? "已启动任务" : "已关闭任务");
        }

        private JObject TaskDelete(Dictionary<string, string> form, JObject session)
        {
            if (Find("tasks", Int(form, "id"), session) == null)
            {
                return TaskReply(false, "删除任务失败");
            }
            Remove("tasks", Int(form, "id"), session);
            return TaskReply(true, "删除任务成功");
        }

        /// <summary>The run log: the team's task_logs, filtered by name, type and status ("0" for all, as FrmTaskRunRecordList sends), newest first, paged.</summary>
        private JObject TaskLog(Dictionary<string, string> form, JObject session)
        {
            int size = Math.Max(1, Int(form, "pageSize")), page = Math.Max(1, Int(form, "p"));
            var logs = OfTeam("task_logs", session).OfType<JObject>().Where(l => ((string)l["tast_name"] ?? "").Contains(Get(form, "task_name"))
                && (Get(form, "task_type") == "" || Get(form, "task_type") == "0" || (string)l["task_type"] == Get(form, "task_type"))
                && (Get(form, "status") == "" || Get(form, "status") == "0" || (string)l["status"] == Get(form, "status"))).Reverse().ToList();
            return new JObject { ["Success"] = true, ["Msg"] = "", ["Data"] = new JObject { ["TotalCount"] = logs.Count, ["Data"] = new JArray(logs.Skip((page - 1) * size).Take(size)) } };
        }

        #endregion

        #region personal centre: pictures, WeChat, certification

        /// <summary>A multipart upload (WebApi.AutoUpload): the avatar or a certification picture, kept under files/pictures/.</summary>
        internal JObject Upload(string path, Dictionary<string, string> fields, string fileName, byte[] file, string token, string site)
        {
            lock (store)
            {
                var session = token == null ? null : store.Map("sessions")[token] as JObject;
                if (session == null || ReLoginCode(session, null) != 0)
                {
                    return new JObject { ["success"] = false, ["code"] = 103, ["msg"] = "登录态失效了，请重新登录", ["message"] = "登录态失效了，请重新登录" };
                }
                var form = fields.Where(k => k.Key != "sn").ToDictionary(k => k.Key, k => k.Value);
                if (!fields.TryGetValue("sn", out string sn) || !string.Equals(EVLAVAN.HR.Common.Config.GetSn(EVLAVAN.HR.Common.Config.CreateLinkString(form, false)), sn, StringComparison.OrdinalIgnoreCase))
                {
                    return new JObject { ["success"] = false, ["msg"] = "签名错误", ["message"] = "签名错误" };
                }
                try
                {
                    using (Image.FromStream(new MemoryStream(file)))
                    {
                    }
                }
                catch (ArgumentException)
                {
                    return new JObject { ["success"] = false, ["msg"] = "请上传图片文件", ["message"] = "请上传图片文件" };
                }
                string name = store.NextId("pictures") + Path.GetExtension(fileName ?? "").ToLowerInvariant();
                string local = FilePath("files", "pictures/" + name);
                Directory.CreateDirectory(Path.GetDirectoryName(local));
                File.WriteAllBytes(local, file);
                string url = site + "pictures/" + name;
                if (path.EndsWith("man_modify_headshot"))
                {
                    Profile(session)["avatar_url"] = url;
                }
                store.Save();
                return new JObject { ["success"] = true, ["msg"] = "上传成功", ["data"] = new JObject { ["url"] = url, ["filepath"] = url } };
            }
        }

        /// <summary>GET pages that are pictures: an uploaded picture, the WeChat QR code of a user (binding, or after a certification). Null for other paths.</summary>
        internal byte[] Picture(string path, string query)
        {
            if (path.StartsWith("pictures/") && path != "pictures/none")
            {
                string file = FilePath("files", path);
                return file != null && File.Exists(file) ? File.ReadAllBytes(file) : null;
            }
            // pictures/none: the icon of a team that has none (FrmJoinTeam draws it), a blank picture.
            if (path == "pictures/none" || path.EndsWith("general/wexinlogin/login") || path.EndsWith("office/getwechatqrcode"))
            {
                using (var image = new Bitmap(160, 160))
                using (var graphics = Graphics.FromImage(image))
                using (var stream = new MemoryStream())
                {
                    graphics.Clear(Color.White);
                    var bits = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(query ?? ""));
                    for (int i = 0; i < 128 && path != "pictures/none"; i++)
                    {
                        if ((bits[i / 8] >> (i % 8) & 1) == 1)
                        {
                            graphics.FillRectangle(Brushes.Black, 16 + i % 16 * 8, 16 + i / 16 * 16, 8, 16);
                        }
                    }
                    image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            return null;
        }

        /// <summary>Console "wxscan &lt;uid&gt; &lt;nickname&gt;": the user's phone scanned the QR code; binds WeChat and tells the user's clients (1.0.0.29).
        /// "ddbind &lt;gid&gt; &lt;nickname&gt;": the team's DingTalk account was bound on the DingTalk binding page.</summary>
        internal bool Command(string line)
        {
            var words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 1 && words[0] == "ddbind" && int.TryParse(words[1], out int gid))
            {
                lock (store)
                {
                    var setting = DingTalk(new JObject { ["gid"] = gid });
                    setting["is_bind"] = 1;
                    setting["nickname"] = words.Length > 2 ? words[2] : "钉钉用户";
                    store.Save();
                }
                return true;
            }
            if (words.Length < 2 || words[0] != "wxscan" || !int.TryParse(words[1], out int uid))
            {
                return false;
            }
            lock (store)
            {
                string nickname = words.Length > 2 ? words[2] : "微信用户";
                var profile = Profile(new JObject { ["uid"] = uid });
                profile["bindwx"] = 1;
                profile["wx_nickname"] = nickname;
                store.Save();
                var message = new JObject { ["result"] = true, ["data"] = new JObject { ["type"] = "scanVerify", ["status"] = 1, ["nickname"] = nickname } };
                Console.WriteLine("wxscan: told {0} client(s)", Push?.Broadcast(Info("1.0.0.29", message), s => (int)s["uid"] == uid));
            }
            return true;
        }

        /// <summary>hr/enterprise/add: name and pictures; the certification then waits for review (status 1).</summary>
        private JObject EnterpriseAdd(Dictionary<string, string> form, JObject session)
        {
            var images = Parse("{\"i\":" + Get(form, "img_url") + "}")?["i"] as JArray;
            if (Get(form, "enterprise").Trim().Length == 0 || images == null || images.Count == 0)
            {
                return Fail("企业名称和营业执照不能为空");
            }
            store.Map("enterprises")[(string)session["gid"]] = new JObject { ["status"] = 1, ["enterprise"] = Get(form, "enterprise").Trim(), ["images"] = images };
            return Ok(null);
        }

        #endregion

        #region purchases

        private JArray Products(string kind) => Config()["products"]?[kind] as JArray ?? new JArray();

        /// <summary>hr/buy/charge/show: an unpaid order for the product chosen, with its payment links.</summary>
        private JObject OrderNew(Dictionary<string, string> form, JObject session)
        {
            var product = Parse(Get(form, "product"));
            var item = Config()["products"]?.Values().OfType<JArray>().SelectMany(p => p).FirstOrDefault(p => (int?)p["id"] == (int?)product?["product_id"]);
            if (item == null)
            {
                return Fail("请选择套餐");
            }
            string no = DateTime.Now.ToString("yyyyMMddHHmmss") + store.NextId("orders");
            var order = Add("orders", new JObject { ["WIDout_trade_no"] = no, ["product"] = item, ["status"] = 0 }, session);
            order["wx_native"] = "weixin://wxpay/bizpayurl?pr=" + no;
            order["alipay_native"] = "http://127.0.0.1:8710/pay/alipay?order=" + no;
            return Ok(order);
        }

        private JObject Order(Dictionary<string, string> form, JObject session) =>
            store.List("orders").OfType<JObject>().FirstOrDefault(o => (int)o["gid"] == (int)session["gid"] && (string)o["WIDout_trade_no"] == Get(form, "WIDout_trade_no"));

        /// <summary>hr_api/v4/call/set: the caller's phone, checked with the SMS code sent to it.</summary>
        private JObject CallSet(Dictionary<string, string> form, JObject session)
        {
            string mobile = Get(form, "uphone");
            if (!smsCodes.TryGetValue(mobile, out string code) || code != Get(form, "verifycode").Trim())
            {
                return new JObject { ["Success"] = false, ["Message"] = "短信验证码错误" };
            }
            smsCodes.Remove(mobile);
            Profile(session)["call_phone"] = mobile;
            return new JObject { ["Success"] = true, ["Message"] = "设置成功" };
        }

        #endregion

        #region teams (accounts.json of the data folder)

        private JObject AccountsFile() => store.Read("accounts.json") ?? new JObject { ["teams"] = new JArray(), ["accounts"] = new JArray() };

        private void Write(JObject accounts) => File.WriteAllText(Path.Combine(store.Folder, "accounts.json"), accounts.ToString());

        /// <summary>team/establish: a new team with the user as creator and member.</summary>
        private JObject TeamCreate(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "name").Trim();
            var file = AccountsFile();
            var teams = (JArray)file["teams"];
            if (name.Length == 0)
            {
                return new JObject { ["result"] = false, ["code"] = "", ["data"] = "请输入团队名称" };
            }
            int uid = (int)session["uid"];
            if (teams.Any(t => (string)t["name"] == name && (int?)t["uid"] == uid))
            {
                return new JObject { ["result"] = false, ["code"] = "", ["data"] = "团队名称已存在" };
            }
            int gid = teams.Select(t => (int)t["id"]).DefaultIfEmpty(0).Max() + 1;
            teams.Add(new JObject { ["id"] = gid, ["name"] = name, ["type"] = 1, ["uid"] = uid, ["member_limit"] = 5, ["industry"] = Int(form, "industry"), ["code"] = (100000 + gid * 7919 % 900000).ToString() });
            ((JArray)((JArray)file["accounts"]).First(a => (int)a["uid"] == uid)["teams"]).Add(gid);
            Write(file);
            return new JObject { ["result"] = true, ["code"] = "", ["user_id"] = gid, ["data"] = "创建成功" };
        }

        private JObject TeamIdentify(Dictionary<string, string> form, JObject session)
        {
            var team = AccountsFile()["teams"].FirstOrDefault(t => (string)t["code"] == Get(form, "tag").Trim());
            if (team == null)
            {
                var fail = Fail("邀请码不存在");
                fail["statusCode"] = "1";
                return fail;
            }
            var info = Team((int)team["id"]);
            return Ok(new JObject { ["id"] = info["id"], ["name"] = info["name"], ["member_count"] = info["member_count"], ["member_limit"] = info["member_limit"], ["joinTeamIcon"] = "http://127.0.0.1:8710/pictures/none" });
        }

        private JObject TeamJoin(Dictionary<string, string> form, JObject session)
        {
            var file = AccountsFile();
            var team = Team(Int(form, "gid"));
            var account = ((JArray)file["accounts"]).First(a => (int)a["uid"] == (int)session["uid"]);
            if (team == null)
            {
                return Fail("团队不存在");
            }
            if (InTeam((JObject)account, (int)team["id"]))
            {
                return Ok(new JObject { ["joinState"] = "joined", ["message"] = "您已是该团队成员" });
            }
            if ((int)team["member_count"] >= ((int?)team["member_limit"] ?? int.MaxValue))
            {
                return Ok(new JObject { ["joinState"] = "full", ["message"] = "该团队成员已满" });
            }
            ((JArray)account["teams"]).Add((int)team["id"]);
            Write(file);
            return Ok(new JObject { ["joinState"] = "normal", ["message"] = "加入成功" });
        }

        /// <summary>team/apply/exit: leaves the session's team; its creator can't.</summary>
        private JObject TeamExit(Dictionary<string, string> form, JObject session)
        {
            var file = AccountsFile();
            int gid = (int)session["gid"];
            if ((int?)Team(gid)?["uid"] == (int)session["uid"])
            {
                return new JObject { ["ret"] = false, ["msg"] = "团队创建者不能退出团队" };
            }
            var teams = (JArray)((JArray)file["accounts"]).First(a => (int)a["uid"] == (int)session["uid"])["teams"];
            teams.Where(t => (int)t == gid).ToList().ForEach(t => t.Remove());
            Write(file);
            return new JObject { ["ret"] = true, ["msg"] = "已退出团队" };
        }

        /// <summary>tbw/user/del: the creator removes members (never themself) from the team.</summary>
        private JObject MembersRemove(Dictionary<string, string> form, JObject session)
        {
            var file = AccountsFile();
            int gid = (int)session["gid"];
            var uids = Get(form, "uids").Split(',').Select(u => int.TryParse(u, out int v) ? v : 0).ToList();
            if ((int?)Team(gid)?["uid"] != (int)session["uid"] || uids.Contains((int)session["uid"]))
            {
                return new JObject { ["ok"] = false, ["msg"] = "只有团队创建者可以移除其他成员" };
            }
            foreach (var account in ((JArray)file["accounts"]).Where(a => uids.Contains((int)a["uid"])))
            {
                account["teams"].Where(t => (int)t == gid).ToList().ForEach(t => t.Remove());
            }
            Write(file);
            return new JObject { ["ok"] = true, ["msg"] = "移除成功" };
        }

        #endregion

        #region DingTalk approval mapping

        /// <summary>The team's DingTalk settings (open platform): binding, the two approvals switched on, their codes.</summary>
        private JObject DingTalk(JObject session)
        {
            var settings = store.Map("dingtalk");
            string gid = (string)session["gid"];
            if (!(settings[gid] is JObject setting))
            {
                settings[gid] = setting = new JObject { ["company_name"] = Team((int)session["gid"])?["name"] ?? "", ["nickname"] = "", ["is_bind"] = 0, ["job_open"] = 0, ["entry_open"] = 0, ["job_process_code"] = "", ["entry_process_code"] = "" };
            }
            return setting;
        }

        /// <summary>The mapping of a DingTalk approval code: its job fields (var_data) and the form's own fields (map_data).</summary>
        private JObject DemandSettingGet(Dictionary<string, string> form, JObject session)
        {
            string code = Get(form, "FprocessCode").Trim();
            var saved = store.Map("dd_settings")[(string)session["gid"]] as JObject;
            code = code.Length > 0 ? code : (string)saved?["code"] ?? "";
            if (code.Length == 0)
            {
                return Fail("请输入审批编码");
            }
            var setting = saved != null && (string)saved["code"] == code ? saved : null;
            return Ok(new JObject { ["code"] = code, ["list"] = setting?["var_data"] ?? new JArray(), ["definedFields"] = setting?["map_data"] ?? new JArray() });
        }

        private JObject DemandSettingSave(Dictionary<string, string> form, JObject session)
        {
            var list = Parse("{\"v\":" + Get(form, "var_data") + "}")?["v"];
            if (Get(form, "FprocessCode").Trim().Length == 0 || list == null)
            {
                return Fail("请输入审批编码");
            }
            DingTalk(session)["job_process_code"] = Get(form, "FprocessCode").Trim();
            store.Map("dd_settings")[(string)session["gid"]] = new JObject { ["code"] = Get(form, "FprocessCode").Trim(), ["var_data"] = list, ["map_data"] = Parse("{\"v\":" + Get(form, "map_data") + "}")?["v"] ?? new JArray() };
            return Ok(null);
        }

        /// <summary>Api/SERVICE_API_DD_PROCESSCODE_SET: the approval code of one kind (type 2 = entry).</summary>
        private JObject ProcessCodeSet(Dictionary<string, string> form, JObject session)
        {
            string code = Get(form, "FprocessCode").Trim();
            if (code.Length == 0)
            {
                return new JObject { ["Succeed"] = false, ["msg"] = "请输入审批编码" };
            }
            DingTalk(session)[Get(form, "type") == "2" ? "entry_process_code" : "job_process_code"] = code;
            return new JObject { ["Succeed"] = true, ["msg"] = "" };
        }

        #endregion
    }
}
